/*
 * Records an error entry when a GDS action step runs without a GdsBooking object, storing only the
 * step id and passing null for the session. ShowTitle looks up the step title from the stored id
 * against the event's scheme. When the data cannot be read the title is null, and the quotes in
 * the message come out empty because string concatenation treats null as empty.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsActionStepNoBooking : HistoryItemStepBase
    {
        private const int Id = 3122;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsActionStepNoBooking() : base(Id, ItemClass) { }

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

            return "There is no \"GdsBooking\" class on executing the \"" + stepTitle + "\" step.";
        }



        public class Data : DataBase
        {

        }
    }
}
