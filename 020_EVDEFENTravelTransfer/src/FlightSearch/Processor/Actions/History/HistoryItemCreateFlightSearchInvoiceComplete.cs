/*
 * Writes history item 16002, of UserIn class, against a GDS session once an invoice for a booking
 * is issued. It keeps the invoice number, booking number and PNR. ShowTitle formats these into one
 * line and uses a short fallback when the event holds no readable data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16002: Create FlightSearch History Invoice: Complete</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceComplete : HistoryItemBase
    {
        private const int Id = 16002;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.UserIn;

        public HistoryItemCreateFlightSearchInvoiceComplete()
            : base(Id, ItemClass, 0)
        {
        }

        /// <summary>
        /// Argument order is booking, then invoiceNo; swapping them mislabels both numbers in the
        /// title.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, int booking, int invoiceNo, string pnr,
            CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Booking = booking, InvoiceNo = invoiceNo, Pnr = pnr}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Invoice issued.";

            // Example: invoice 500, booking 1234 and PNR ABC123 give "Invoice 500 for booking
            // 1234(ABC123) is issued and payment is created.".
            return $"Invoice {data.InvoiceNo} for booking {data.Booking}({data.Pnr}) is issued and payment is created.";
        }

        public class Data
        {
            public int InvoiceNo { get; set; }
            public int Booking { get; set; }
            public string? Pnr { get; set; }
        }
    }
}
