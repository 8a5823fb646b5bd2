/*
 * Records and renders an Info history event for a step that removed the form of payment from the
 * reservation; it stores only the step id, so the fixed title is all it shows and ShowDetails is
 * not overridden.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardClearFopOk : HistoryItemStepBase
    {
        private const int Id = 3103;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemStepCancelVCardClearFopOk() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Declares no fields, so only the inherited StepId is stored.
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
            return
                "FOP removed from the PNR";
        }
    }
}
