/*
 * Records an error entry when a GDS action step runs without a GDS session, so null is passed for
 * the session and only the step id is stored. ShowTitle gets the step's title from the event's
 * scheme and puts it in quotes. If the stored data is missing, the quotes are left empty.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoSession : HistoryItemStepBase
    {
        private const int Id = 3123;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoSession() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsActionStepBase step)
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

            return "No GDS session on executing the \"" + stepTitle + "\" step.";
        }



        public class Data : DataBase
        {

        }
    }
}
