/*
 * Records an informational event for a successful commission re-entry. The payload is empty and
 * only the fixed title is rendered.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemComissionsReenterSuccess : HistoryItemBase
    {
        public class Data
        {
        }

        private const int Id = 4090;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemComissionsReenterSuccess() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, CancellationToken ct)
        {
            // An empty Data object is stored rather than null, although the class has no fields.
            return FastRecordAsync(context, Id, ItemClass, session, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Commission successfully re-entered.";
        }
    }
}
