/*
 * Records and renders an Info history event for a step stopped by an external interruption. Record
 * returns the HistoryEvent from the base Record rather than using FastRecord. ShowDetails looks up
 * the interrupted step's title through the event's scheme.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelled : HistoryItemStepBase
    {
        private const int Id = 3076;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemStepCancelled() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
        }

        public static HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            return
                "Processing was interrupted by an external request.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If data is null, the null-conditional skips GetTitle and its argument, so GetScheme
            // is not called and stepTitle is null.
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            // A null stepTitle prints as empty quotes ''.
            return
                $"Most likely, a handler stop is requested. Processing will be transferred to the new handler as soon as possible.\n\n" +
                $"Interrupted on the step '{stepTitle}'";
        }
    }
}
