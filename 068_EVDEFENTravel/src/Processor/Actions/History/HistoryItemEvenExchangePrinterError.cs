/*
 * Records and renders an info history event for a failure to set up the ticket, hard-copy and
 * invoice itinerary printers. Record and RecordAsync copy the addresses, the set flags and the
 * single error text out of a PrintersContext into a flat Data payload, so the event keeps a
 * snapshot of those values. ShowDetails prints one block for each printer that has an address and
 * can put an OK or error status under it.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangePrinterError : HistoryItemBase
    {
        private const int Id = 5112;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


        public HistoryItemEvenExchangePrinterError() : base(Id, ItemClass) { }

        /// <summary>
        /// No session is passed to the base Record, but session.GDSType is read, so session and
        /// printers must both be non-null.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession session, PrintersContext printers)
        {
            return Record(context, Id, ItemClass, null, new Data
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
            return RecordAsync(context, Id, ItemClass, null, new Data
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
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            bool errorInd = false;
            // The ticket printer block appears when either the country code or the address is
            // non-blank, and this block always gets a status line.
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode) ||
                !string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
                {
                    sb.AppendFormat("Ticket printer country: {0}", data.TicketPrinterCountryCode);
                }

                if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
                {
                    // A line break is added only when something is already written, so the output
                    // never starts with a blank line.
                    if (sb.Length > 0)
                        sb.AppendLine();

                    sb.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
                }

                if (data.IsTicketPrinterSet)
                    sb.Append("\n\tOK");
                else
                {
                    sb.AppendFormat("\n\tError: {0}", data.Error);
                    // Only one error text is stored. Once it has been printed, errorInd stops
                    // every later block from printing any status.
                    errorInd = true;
                }
            }

            if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);
                // Example: if the ticket printer failed, the output is its address, a tab-indented
                // Error line, and then the hard-copy address with no status. If the ticket printer
                // was OK, the hard-copy block prints its own OK or Error line.
                if (!errorInd)
                {
                    if (data.IsHardcopyPrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                        errorInd = true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);
                if (!errorInd)
                {
                    if (data.IsInvoicePrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        // The flag is not set here because no printer block follows this one.
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                    }
                }
            }

            return sb.ToString();
        }

        #region Public classes

        /// <summary>
        /// Flat copy of the PrintersContext values taken at recording time. Each Is...Set flag
        /// decides OK or error for its printer, and Error is the one message shared by all three
        /// printers.
        /// </summary>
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



        #endregion
    }
}
