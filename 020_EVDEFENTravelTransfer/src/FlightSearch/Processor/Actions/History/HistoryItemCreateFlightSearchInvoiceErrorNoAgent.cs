/*
 * Writes history item 16004, of Error class, against a GDS session when no agent is found during
 * FlightSearch invoice creation. It stores an empty payload, so the entry shows only the fixed
 * title "Agent not found.".
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16004: Create FlightSearch History Invoice: Error No Agent</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceErrorNoAgent : HistoryItemBase
    {
        private const int Id = 16004;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemCreateFlightSearchInvoiceErrorNoAgent()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Agent not found.";
        }

        /// <summary>
        /// Empty payload type handed to FastRecordAsync; the entry carries nothing beyond its id
        /// and class.
        /// </summary>
        public class Data
        {
            // no data
        }
    }
}
