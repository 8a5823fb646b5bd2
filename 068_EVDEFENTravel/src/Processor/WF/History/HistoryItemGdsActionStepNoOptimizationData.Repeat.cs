/*
 * Records an error entry when an optimization action step runs without optimization data, storing
 * only the step id and passing no GDS session. ShowTitle looks up the step title by that id in the
 * event's scheme. If the data cannot be read, the title is null and the quotes in the message end
 * up empty, since string concatenation treats null as empty.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoOptimizationData : HistoryItemStepBase
    {
        private const int Id = 3124;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoOptimizationData() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsOptimizationActionStepBase step)
        {
            return Record(context, Id, ItemClass, null, new Data
            {
                StepId = step.Id
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return "No optimization data on executing the \"" + stepTitle + "\" step.";
        }



        public class Data : DataBase
        {

        }
    }
}
