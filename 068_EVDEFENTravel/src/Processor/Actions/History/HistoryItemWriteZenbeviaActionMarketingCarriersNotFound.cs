/*
 * Records a warning that no marketing carriers were found for a ZENBEVIA write, through either a
 * blocking call or a task-returning call, with fixed title and details texts.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteZenbeviaActionMarketingCarriersNotFound : HistoryItemBase
    {
        private const int Id = 5368;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemWriteZenbeviaActionMarketingCarriersNotFound() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession)
        {
            FastRecord(context, Id, ItemClass, gdsSession, null);
        }

        public static Task RecordAsync(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, CancellationToken ct = default)
        {
            // Stores no payload, matching Record, and hands the cancellation token to
            // FastRecordAsync.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, null, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Marketing carriers not found.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The text is constant and states that ZENBEVIA will be written for the YY carrier
            // instead.
            return "ZENBEVIA will be written for YY carrier";
        }
    }
}
