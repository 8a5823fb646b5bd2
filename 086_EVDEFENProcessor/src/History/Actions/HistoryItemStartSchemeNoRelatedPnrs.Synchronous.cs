/*
 * History entry noting that no related PNRs currently exist, under event id 5506; it stores an
 * empty payload and always shows the same fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemStartSchemeNoRelatedPnrs : HistoryItemBase
    {
        private const int Id = 5506;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Processing;

        public HistoryItemStartSchemeNoRelatedPnrs() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static void Record(DataContext context)
        {
            // Nothing varies per event, so an empty Data instance is recorded.
            Data data = new Data();
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"There are currently no related PNRs in the system.";
        }

        public class Data
        {
        }
    }
}
