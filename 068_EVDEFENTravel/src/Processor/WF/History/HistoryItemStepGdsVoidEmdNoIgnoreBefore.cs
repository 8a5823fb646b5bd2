/*
 * Records and renders an Error history event for an EMD void step that could not close the
 * reservation before voiding. Record stores the list of error strings passed in by the caller.
 * ShowTitle puts the step title from the scheme before a fixed message, and ShowDetails lists the
 * errors one per line.
 */
using System.Linq;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdNoIgnoreBefore : HistoryItemStepBase
    {
        private const int Id = 3188;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsVoidEmdNoIgnoreBefore() : base(Id, ItemClass)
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
            // When data is null, GetScheme is not called and the title starts with ": Cannot
            // close".
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return stepTitle + ": Cannot close reservation before EMD void.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Null data gives null. Otherwise the errors are joined with "\r\n", so ["E1","E2"]
            // shows as two lines and an empty array as an empty string.
            return data == null
                ? default
                : string.Join("\r\n", data.Errors);
        }
    }
}
