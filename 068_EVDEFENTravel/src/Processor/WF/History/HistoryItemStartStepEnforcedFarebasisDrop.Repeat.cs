/*
 * Records an Info history entry, Id 3107, noting that the specific fare basis was left out of the
 * pricing command. Record returns the created HistoryEvent, and the payload is an empty Data
 * object, so the fixed title is all that is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History.Doc;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepEnforcedFarebasisDrop : HistoryItemBase
    {
        private const int Id = 3107;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepEnforcedFarebasisDrop()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data());
        }

        public class Data
        {
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The specific fare basis is ignored in the pricing command.";
        }
    }
}
