/*
 * Records and renders an Info history event for a cancellation step that found no virtual cards to
 * cancel; only the step id is stored, and the title is a fixed sentence that never reads it.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardNoCard : HistoryItemStepBase
    {
        private const int Id = 3105;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
        public HistoryItemStepCancelVCardNoCard() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Declares no fields, so the event carries only the inherited StepId.
        /// </summary>
        public new class Data : DataBase
        {
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            return "No virtual cards to cancel.";
        }
    }
}
