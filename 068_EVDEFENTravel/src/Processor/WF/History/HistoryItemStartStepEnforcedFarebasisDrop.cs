/*
 * Records and renders an info event saying that the specific fare basis was left out of the
 * pricing command. Unlike the step items beside it, it derives from HistoryItemBase, stores an
 * empty Data object with no step id, and passes SpecialIndicatorEnum.None to the base.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepEnforcedFarebasisDrop : HistoryItemBase
    {
        public class Data
        {

        }

        private const int Id = 1301 + 1806; // HistoryItemStartStepEnforcedFarebasisDrop
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        public HistoryItemStartStepEnforcedFarebasisDrop() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            // The recorded event is handed back to the caller.
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed, since the stored data holds nothing to show.
            return $"The specific fare basis is ignored in the pricing command.";
        }
    }
}
