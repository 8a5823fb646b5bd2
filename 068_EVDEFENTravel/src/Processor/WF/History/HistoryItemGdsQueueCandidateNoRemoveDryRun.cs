/*
 * Records an informational event, tied to a scheme instance, whose fixed title says the
 * reservation could not be removed from the GDS queue because test mode is enabled. It stores no
 * payload beyond an empty Data object.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsQueueCandidateNoRemoveDryRun : HistoryItemBase
    {
        private const int Id = 3125;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemGdsQueueCandidateNoRemoveDryRun() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, SchemeInstance instance, CancellationToken ct)
        {
            // This FastRecordAsync overload also takes the SchemeInstance, and an empty Data is
            // still supplied.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, instance, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation cannot be removed from the GDS queue because Test mode is enabled in system settings.";
        }

        /// <summary>
        /// Data has no members. The title is fixed, so nothing is needed to display it.
        /// </summary>
        public class Data
        {
        }
    }
}
