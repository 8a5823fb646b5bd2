/*
 * Writes history item 16005, of Error class, against a GDS session to report that the booking has
 * to be ticketed before invoicing. The payload is empty, so the entry shows just its fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16005: Create FlightSearch History Invoice: Error Non-Ticketed</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceErrorNonTicketed : HistoryItemBase
    {
        private const int Id = 16005;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemCreateFlightSearchInvoiceErrorNonTicketed()
            : base(Id, ItemClass, 0)
        {
        }

        /// <summary>
        /// Only the session and cancellation token vary between calls; nothing about the booking
        /// itself goes into the payload.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Booking have to be ticketed";
        }

        public class Data
        {
            // no data
        }
    }
}
