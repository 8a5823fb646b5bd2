/*
 * Records a warning history event when one of the printers could not be designated for a refund,
 * and renders that event back as text. Record copies the GDS type, each printer's address and set
 * flag, and one shared error string from a PrintersContext into a Data payload. ShowTitle returns
 * a fixed message. ShowDetails reads the same Data back and lists each printer that has an
 * address, marking it OK or with the error. The Id and ItemClass constants are shared by the
 * constructor and Record, so the registered item and each recorded event carry the same values.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketPrinterError : HistoryItemBase
{
    private const int Id = 5234;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemRefundTicketPrinterError()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    /// <summary>
    /// Takes the printer state as it is at call time. Only one Error string is kept for all three
    /// printers, so ShowDetails attaches that one message to whichever printer it reports as
    /// failed.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession session, PrintersContext printers)
    {
        return Record(context, Id, ItemClass, data: new Data()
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

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Unable to designate one of the printers.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // GetData can yield null, which is checked below; in that case no details are shown.
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var sb = new StringBuilder();

        // hasError keeps the shared Error text to at most one appearance. Once a printer reports
        // it, later printers are listed by address only, with neither OK nor Error.
        var hasError = false;
        // The ticket printer block is entered if either the country code or the address is
        // present. For example, a country code with no address prints only the country line,
        // followed by the status.
        if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode) || !string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
        {
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
            {
                sb.Append("Ticket printer country: ")
                    .Append(data.TicketPrinterCountryCode);
            }
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                // Puts the address under a preceding country line. With no country line, the
                // address starts the text directly.
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append("Ticket printer address: ")
                    .Append(data.TicketPrinterAddress);
            }
            // The status goes on a new tab-indented line under the ticket printer lines, using
            // "\n" rather than AppendLine.
            if (data.IsTicketPrinterSet)
                sb.Append("\n\tOK");
            else
            {
                sb.Append("\n\tError: ").Append(data.Error);
                hasError = true;
            }
        }

        if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
        {
            if (sb.Length > 0)
                sb.AppendLine();
            sb.Append("Hard copy printer address: ")
                .Append(data.HardCopyPrinterAddress);
            // If the ticket printer already reported the error, the hard copy printer gets no
            // status line at all, not even OK.
            if (!hasError)
            {
                if (data.IsHardcopyPrinterSet)
                    sb.Append("\n\tOK");
                else
                {
                    sb.Append("\n\tError: ").Append(data.Error);
                    hasError = true;
                }
            }
        }

        if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
        {
            if (sb.Length > 0)
                sb.AppendLine();
            sb.Append("Invoice itinerary printer address: ")
                .Append(data.InvoiceItineraryPrinterAddress);
            if (!hasError)
            {
                if (data.IsInvoicePrinterSet)
                    sb.Append("\n\tOK");
                else
                {
                    sb.Append("\n\tError: ").Append(data.Error);
                }
            }
        }

        // Returns an empty string, not null, when no printer has an address.
        return sb.ToString();
    }

    /// <summary>
    /// Payload stored with the event; Record writes these properties and ShowDetails reads them
    /// back by the same names.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }

        public string? TicketPrinterCountryCode { get; set; }
        public string? TicketPrinterAddress { get; set; }
        public string? HardCopyPrinterAddress { get; set; }
        public string? InvoiceItineraryPrinterAddress { get; set; }
        
        public string? Error { get; set; }
        public bool IsTicketPrinterSet { get; set; }
        public bool IsHardcopyPrinterSet { get; set; }
        public bool IsInvoicePrinterSet { get; set; }
    }
}
