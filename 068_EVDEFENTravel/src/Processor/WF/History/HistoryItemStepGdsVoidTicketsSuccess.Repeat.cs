/*
 * Builds the Info-class history entry with id 3065 for a void step that succeeded. It stores the
 * voided ticket numbers, then shows one ticket in the title or several as an indented details
 * list.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsSuccess : HistoryItemStepBase
    {
        private const int Id = 3065;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public string[] Voided { get; set; }
        }

        public HistoryItemStepGdsVoidTicketsSuccess()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Only a synchronous recorder is offered for this entry.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] voided)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, Voided = voided });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // Exactly one voided ticket is named inline. Zero, several, or a null payload or array
            // all give the plural title ending in a colon. The || short-circuit on the condition
            // means Voided[0] is read only when the length is 1.
            return title + (data?.Voided?.Length != 1 ? ": Tickets are voided:" : ": Ticket " + data.Voided[0] + " is voided.");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            // Zero or one ticket gives null details, because a single ticket is already shown in
            // the title. Voided is read here without a null check.
            if (data.Voided.Length <= 1)
                return null;
            // For ["A","B"] this gives "\tA\r\n\tB", one tab-indented ticket per line.
            return "\t" + string.Join("\r\n\t", data.Voided);
        }
    }
}
