/*
 * Records a history entry with id 5408 in the Info class when one of the printers for an EMD
 * refund cannot be designated. The record methods copy the printers context field by field into
 * Data, together with the session's GDS type. They pass null instead of the session to the base
 * recorder. ShowDetails rebuilds a report for each printer that has a value set, marking it OK or
 * showing the single shared Error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdPrinterError : HistoryItemBase
    {
        private const int Id = 5408;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdPrinterError()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession session, PrintersContext printers)
        {
            // Both session and printers are dereferenced here, so both must be non-null. The GDS
            // type is kept only inside Data.
            return HistoryItemBase.Record(context, Id, ItemClass, null, new Data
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

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, PrintersContext printers, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, null, new Data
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

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            if (data == null)
                return null;

            var sb = new System.Text.StringBuilder();
            // hasError makes the shared Error message appear at most once. After the first printer
            // that is not set, the later printers show only their address, with no status line.
            bool hasError = false;

            // The ticket printer block appears if either the country code or the address is
            // present. Its status is judged by IsTicketPrinterSet even when only the country is
            // given.
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode) ||
                !string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
                {
                    sb.AppendFormat("Ticket printer country: {0}", data.TicketPrinterCountryCode);
                }

                if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
                {

                    // A line break is added only between items, so the report never starts with a
                    // newline. Status lines are prefixed with "\n\t" rather than written with
                    // AppendLine.
                    if (sb.Length > 0) sb.AppendLine();
                    sb.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
                }

                if (data.IsTicketPrinterSet)
                    sb.Append("\n\tOK");
                else
                {
                    sb.AppendFormat("\n\tError: {0}", data.Error);
                    hasError = true;
                }
            }

            // The hard copy and invoice printers are listed only when they have an address; their
            // flag alone is never shown.
            if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);

                if (!hasError)
                {
                    if (data.IsHardcopyPrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                        hasError = true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);

                // The invoice printer is checked last, so its failure does not need to set
                // hasError.
                if (!hasError)
                {
                    if (data.IsInvoicePrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                    }
                }
            }

            // Example: ticket address set and OK, hard copy address set but not set, invoice
            // address present. The result is the ticket address with OK, then the hard copy
            // address with "Error: ...", then the invoice address with no status.
            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string TicketPrinterCountryCode { get; set; }
            public string TicketPrinterAddress { get; set; }
            public string HardCopyPrinterAddress { get; set; }
            public string InvoiceItineraryPrinterAddress { get; set; }
            public string Error { get; set; }
            public bool IsTicketPrinterSet { get; set; }
            public bool IsHardcopyPrinterSet { get; set; }
            public bool IsInvoicePrinterSet { get; set; }
        }
    }
}
