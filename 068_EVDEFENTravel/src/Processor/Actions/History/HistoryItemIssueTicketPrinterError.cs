/*
 * Records a Warning history event when printers cannot be designated for ticket issue, keeping the
 * printer settings that were tried and the session's last error. RecordAsync copies these into
 * Data and calls the base RecordAsync, returning the stored HistoryEvent. OnGetShortError,
 * ShowTitle and ShowDetails all read that Data back for display.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketPrinterError: HistoryItemBase
{
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string TicketPrinterCountryCode { get; set; }
		public string TicketPrinterAddress { get; set; }
		public string HardCopyPrinterAddress { get; set; }
		public string InvoiceItineraryPrinterAddress { get; set; }
		public string Error { get; set; }
	}


	private const int Id = 5069;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketPrinterError(): base(Id, ItemClass)
	{
	}


	public static Task<HistoryEvent> RecordAsync(DataContext context,
	                                             GdsSession session,
	                                             string ticketPrinterCountryCode,
	                                             string ticketPrinterAddress,
	                                             string hardCopyPrinterAddress,
	                                             string invoiceItineraryPrinterAddress,
	                                             CancellationToken ct = default)
	{
		// The error text is read from session.LastCommandError when this runs, so it reflects
		// whichever command the session executed last before the call.
		Data data = new()
		{
			Gds = session.GDSType,
			TicketPrinterCountryCode = ticketPrinterCountryCode,
			TicketPrinterAddress = ticketPrinterAddress,
			HardCopyPrinterAddress = hardCopyPrinterAddress,
			InvoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress,
			Error = session.LastCommandError
		};
		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}


	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A blank or missing error falls back to a generic message; otherwise the error is
		// prefixed, so error "X" gives "Tkt printer-X".
		return string.IsNullOrWhiteSpace(data?.Error) ? "Set ticket printer error" : "Tkt printer-" + data.Error;
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot designate printers.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return null;
		// Each field below is appended only when it is not blank. A line break goes before a field
		// only when something is already written, so the text never starts or ends with a break.
		// For example, with only ticket printer address "A" and error "E" set, the result is
		// "Ticket printer address: A", a newline, then "Error: E". When every field is blank the
		// method returns an empty string, not null.
		var x = new StringBuilder();
		if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
		{
			x.AppendFormat
			("Ticket printer country: {0}", data.TicketPrinterCountryCode);
		}
		if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
		{
			if (x.Length > 0) x.AppendLine();
			x.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
		}
		if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
		{
			if (x.Length > 0) x.AppendLine();
			x.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);
		}
		if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
		{
			if (x.Length > 0) x.AppendLine();
			x.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);
		}
		if (!string.IsNullOrWhiteSpace(data.Error))
		{
			if (x.Length > 0) x.AppendLine();
			x.AppendFormat("Error: {0}", data.Error);
		}

		return x.ToString();
	}
}
