/*
 * Records an error-class step history event for an action step that ran without a GDS session. It
 * stores the step Id and builds the title from the step's display name.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoSession : HistoryItemStepBase
    {
        private const int Id = 3123;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoSession() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionStepBase step, CancellationToken ct = default)
        {
            // The session argument is null because there is none to attach.
            return RecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The step title is looked up through the event's scheme. If Data is missing, the
            // quotes enclose an empty string.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return "No GDS session on executing the \"" + stepTitle + "\" step.";
        }

        public class Data : DataBase
        {
        }
    }
}
