/*
 * Records and renders an error step event for a GDS action step whose reservation changes could
 * not be committed before an EMD void. Record stores the step id and the error lines through
 * FastRecord. ShowTitle prefixes the step's title, resolved through the event's scheme, and
 * ShowDetails lists the errors.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// Blocking entry written when committing reservation changes fails, so the EMD void does not
    /// proceed.
    /// </summary>
    public class HistoryItemStepGdsVoidEmdNoCommitBefore : HistoryItemStepBase
    {
        private const int Id = 3187;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsVoidEmdNoCommitBefore() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string[] Errors { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] errors)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Errors = errors
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // GetTitle on DataBase maps the stored step id to a title within the scheme. With no
            // payload the prefix is empty, and the title starts with a colon.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return stepTitle + ": Cannot commit reservation changes before EMD void.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Each stored error goes on its own line with CRLF separators.
            return data == null
                ? default
                : string.Join("\r\n", data?.Errors);
        }
    }
}
