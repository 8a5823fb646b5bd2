/*
 * History entry noting that no BackofficeId was available to fetch related PNRs, under event id
 * 5505; it carries no data and its title is a fixed string.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemStartSchemeNoBackofficeId : HistoryItemBase
    {
        private const int Id = 5505;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Processing;

        public HistoryItemStartSchemeNoBackofficeId() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static void Record(DataContext context)
        {
            // The payload is an empty Data object, so the stored event keeps no details.
            Data data = new Data();
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"No BackofficeId to get related PNRs.";
        }

        public class Data
        {
        }
    }
}
