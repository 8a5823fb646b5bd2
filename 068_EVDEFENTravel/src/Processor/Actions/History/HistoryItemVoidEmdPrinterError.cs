/*
 * Builds an error history entry for a printer that could not be designated, capturing the ticket,
 * hard copy and invoice itinerary printer settings. Record and RecordAsync copy the printer
 * addresses, their set flags and one shared error message from a PrintersContext, plus the
 * session's GDS type, into a Data payload handed to the base class. ShowTitle and ShowDetails
 * later read that payload back through GetData. In the details, the error text appears under the
 * first printer that reports as not set, and later printers then show only their address.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemVoidEmdPrinterError : HistoryItemBase
{
    /// <summary>
    /// Event identifier given to the base constructor and to every Record call, so recorded events
    /// and this renderer share one id.
    /// </summary>
    private const int Id = 5144;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemVoidEmdPrinterError()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Keeps only GDSType from the session and copies every printer field as it stands at call
    /// time. Both session and printers must be non-null, since their properties are read directly.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession session, PrintersContext printers)
    {
        return Record(context, Id, WorkHistoryItemClassEnum.Error, null, new Data
        {
            Gds = session.GDSType,
            TicketPrinterCountryCode = printers.TicketPrinterCountryCode,
            TicketPrinterAddress = printers.TicketPrinterAddress,
            IsTicketPrinterSet = printers.IsTicketPrinterSet,
            HardCopyPrinterAddress = printers.HardcopyPrinterAddress,
            IsHardcopyPrinterSet = printers.IsHardcopyPrinterSet,
            InvoiceItineraryPrinterAddress = printers.InvoiceItineraryPrinterAddress,
            IsInvoicePrinterSet = printers.IsInvoicePrinterSet,
            Error = printers.Error
        });
    }

    /// <summary>
    /// Builds the same payload as Record and forwards the cancellation token to the base
    /// RecordAsync.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, PrintersContext printers, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, WorkHistoryItemClassEnum.Error, null, new Data
        {
            Gds = session.GDSType,
            TicketPrinterCountryCode = printers.TicketPrinterCountryCode,
            TicketPrinterAddress = printers.TicketPrinterAddress,
            IsTicketPrinterSet = printers.IsTicketPrinterSet,
            HardCopyPrinterAddress = printers.HardcopyPrinterAddress,
            IsHardcopyPrinterSet = printers.IsHardcopyPrinterSet,
            InvoiceItineraryPrinterAddress = printers.InvoiceItineraryPrinterAddress,
            IsInvoicePrinterSet = printers.IsInvoicePrinterSet,
            Error = printers.Error
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Unable to designate one of the printers.";
    }

    /// <summary>
    /// Returns null when no payload can be read. Otherwise it returns one block per printer with a
    /// non-blank address, or an empty string when all addresses are blank.
    /// </summary>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        // Keeps the shared Error text from repeating: once it is printed under one printer, later
        // printers show their address with no OK or Error line.
        var errorShown = false;
        // The ticket block needs only a country code or an address. If both are blank,
        // IsTicketPrinterSet is never shown, even when it is false.
        if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode)
            || !string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
        {
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
            {
                sb.AppendFormat("Ticket printer country: {0}", data.TicketPrinterCountryCode);
            }

            if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
            }

            // Example: ticket address T1 with IsTicketPrinterSet false, plus hard copy address H1,
            // gives the T1 line, a tab-indented Error line, then the H1 line with no status
            // beneath it.
            if (data.IsTicketPrinterSet) sb.Append("\n\tOK");
            else
            {
                sb.AppendFormat("\n\tError: {0}", data.Error);
                errorShown = true;
            }
        }

        if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
        {
            // Newlines go only between blocks, so whichever block comes first has no leading line
            // break.
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);
            if (!errorShown)
            {
                if (data.IsHardcopyPrinterSet) sb.Append("\n\tOK");
                else
                {
                    sb.AppendFormat("\n\tError: {0}", data.Error);
                    errorShown = true;
                }
            }
        }

        // This is the last block, so errorShown is not updated after an error is printed here.
        if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
        {
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);
            if (!errorShown)
            {
                if (data.IsInvoicePrinterSet) sb.Append("\n\tOK");
                else
                {
                    sb.AppendFormat("\n\tError: {0}", data.Error);
                }
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Payload read back by GetData in ShowDetails. Every field comes from PrintersContext except
    /// Gds, which comes from the session.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }

        public string? TicketPrinterCountryCode { get; set; }

        public string? TicketPrinterAddress { get; set; }

        public string? HardCopyPrinterAddress { get; set; }

        public string? InvoiceItineraryPrinterAddress { get; set; }
        /// <summary>
        /// One message shared by all three printers; ShowDetails prints it under whichever printer
        /// first reports as not set.
        /// </summary>
        public string? Error { get; set; }

        public bool IsTicketPrinterSet { get; set; }

        public bool IsHardcopyPrinterSet { get; set; }

        public bool IsInvoicePrinterSet { get; set; }
    }
}
