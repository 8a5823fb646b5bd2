/*
 * Records an informational event for a reservation with no car segments. FastRecordAsync gets null
 * as its data, so only the fixed title can be shown.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemCarVoucherIssueNoSegments : HistoryItemBase
    {
        private const int Id = 5520;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// The same Id and ItemClass constants feed both the base constructor and the record call.
        /// </summary>
        public HistoryItemCarVoucherIssueNoSegments() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, session, null, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No car segments in the reservation.";
        }

    }
}
