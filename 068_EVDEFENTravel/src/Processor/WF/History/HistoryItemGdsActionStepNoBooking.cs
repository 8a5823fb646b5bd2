/*
 * Records an error-class step history event for an action step that ran without a "GdsBooking"
 * object. Only the step Id is stored. The title resolves the step's display name from the event's
 * scheme.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoBooking : HistoryItemStepBase
    {
        private const int Id = 3122;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoBooking() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionStepBase step, CancellationToken ct = default)
        {
            // Null is passed where other items take a session, so the event carries just the step
            // Id.
            return RecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If Data is null, stepTitle is null. Concatenation then puts an empty string between
            // the quotes.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return "There is no \"GdsBooking\" class on executing the \"" + stepTitle + "\" step.";
        }

        public class Data : DataBase
        {
        }
    }
}
