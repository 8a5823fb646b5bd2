/*
 * Records an informational history event with no payload. Only the fixed title is ever shown,
 * because no Data is stored and ShowDetails is not overridden here.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemRestoreHxSegmentsNoSC : HistoryItemBase
    {
        private const int Id = 3161;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRestoreHxSegmentsNoSC() : base(Id, ItemClass, 0) {}

        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // Null data: the event carries only its id, its class and the session.
            FastRecord(context, Id, ItemClass, gdsSession, null);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There is no schedule changes for restoring HX segments.";
        }

    }
}
