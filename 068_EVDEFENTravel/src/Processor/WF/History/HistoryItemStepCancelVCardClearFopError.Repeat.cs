/*
 * Records and renders an Error history event for a step that failed to remove the form of payment
 * from the reservation, keeping the session's last command error as its only detail.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepCancelVCardClearFopError : HistoryItemStepBase
    {
        private const int Id = 3104;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepCancelVCardClearFopError() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string Error { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step)
        {
            // Error is read from the session when Record runs, so the call belongs right after the
            // failing command.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                Error = gdsSession.LastCommandError
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            return
                "Cannot remove FOP from the PNR.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when no data was stored, otherwise the saved error text unchanged.
            return data?.Error;
        }
    }
}
