/*
 * Records an info entry that a reservation was left on the GDS queue because Test mode is enabled.
 * Record attaches both the session and the scheme instance with an empty Data object. ShowTitle
 * returns a fixed sentence, so nothing is read back from the stored data.
 */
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

        public HistoryItemGdsQueueCandidateNoRemoveDryRun() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, SchemeInstance instance)
        {
            FastRecord(context, Id, ItemClass, gdsSession, instance, new Data());
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation cannot be removed from the GDS queue because Test mode is enabled in system settings.";
        }


        public class Data
        { }
    }
}
