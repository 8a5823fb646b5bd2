/*
 * Records and renders an Error history event for an EMD void step that found no EMDs in the
 * reservation; only the step id is stored, and the title puts the step's title from the event's
 * scheme before a fixed message.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdNoEmds : HistoryItemStepBase
    {
        private const int Id = 3180;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsVoidEmdNoEmds() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsActionStepBase step)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            // A null stepTitle concatenates as empty, leaving ": No EMDs in the reservation."
            return stepTitle + ": No EMDs in the reservation.";
        }
    }
}
