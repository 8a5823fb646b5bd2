/*
 * Builds the Info-class history entry with id 3060 for a void step that found no tickets still
 * needing a void. It stores only the step id and shows a fixed title and a fixed hint.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsNothing : HistoryItemStepBase
    {
        private const int Id = 3060;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
        }

        public HistoryItemStepGdsVoidTicketsNothing()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step)
        {
            // FastRecord and FastRecordAsync are used, so no HistoryEvent comes back to the
            // caller.
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // The title does not depend on any payload field beyond what GetTitle reads.
            return title + ": No actual tickets to void.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The details are the same constant text for every event; the payload is not read.
            return "Perhaps you should check the actual status of the tickets earlier in the scheme.";
        }
    }
}
