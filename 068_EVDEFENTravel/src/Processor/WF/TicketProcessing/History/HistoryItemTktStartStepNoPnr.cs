/*
 * Records an Info-class event when a ticket reaches the step without a reservation locator. It
 * stores the step id and the ticket's display number. The title names the ticket, and the details
 * name the instance through the event's history session.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktStartStepNoPnr : HistoryItemStepBase
    {
        private const int Id = 8002;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepNoPnr()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            /// <summary>
            /// Filled from DisplayTicketNo, not from a raw ticket number.
            /// </summary>
            public string? TicketNo { get; set; }
        }

        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] SchemeInstance instance, [NotNull] GdsTicket ticket, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                TicketNo = ticket.DisplayTicketNo
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Missing Data leaves an empty gap: "Ticket  does not have reservation locator (PNR)."
            return "Ticket " + data?.TicketNo + " does not have reservation locator (PNR).";
        }

        /// <summary>
        /// The instance id is read from the event's history session, not from the stored Data.
        /// </summary>
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent) => "Instance id: '" + historyEvent.GetHistorySession(context).WorkItemId + "'.";
    }
}
