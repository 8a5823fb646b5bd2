/*
 * Builds the Error-class history entry with id 3062, raised when the reservation cannot be closed
 * before a ticket void. It keeps the step id and the error lines, and shows them under a fixed
 * title.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsNoIgnoreBefore : HistoryItemStepBase
    {
        private const int Id = 3062;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data : DataBase
        {
           public string[] Errors { get; set; }
        }

        public HistoryItemStepGdsVoidTicketsNoIgnoreBefore()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Uses the FastRecord path, so neither overload returns the created event to the caller.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] errors)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, Errors = errors });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] errors, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, Errors = errors }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // The title text is fixed; the stored errors appear only in the details.
            return title + ": Cannot close reservation before ticket void.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            // Errors are joined one per line with CRLF. The details are null only when no payload
            // can be read.
            return string.Join("\r\n", data.Errors);
        }
    }
}
