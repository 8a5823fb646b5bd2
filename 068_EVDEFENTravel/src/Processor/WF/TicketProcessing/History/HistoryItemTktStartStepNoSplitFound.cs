/*
 * Records an Info-class event when a ticket is found neither in its own PNR nor in any split
 * reservation. It stores the step id, the ticket's display number and the ticket's PNR. The title
 * names both values, and the details show the instance id from the history session.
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
    public class HistoryItemTktStartStepNoSplitFound : HistoryItemStepBase
    {
        private const int Id = 8009;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepNoSplitFound()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            /// <summary>
            /// Both values are taken from the ticket when the event is recorded.
            /// </summary>
            public string TicketNo { get; set; }
            public string Pnr { get; set; }
        }

        public static Task<HistoryEvent> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] GdsTicket ticket, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                TicketNo = ticket.DisplayTicketNo,
                Pnr = ticket.PNR
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // For example, TicketNo "0001" and Pnr "XY12AB" give "Ticket 0001 was not found in the
            // ticket PNR XY12AB or in the split reservations." A missing value interpolates as
            // empty.
            return $"Ticket {data?.TicketNo} was not found in the ticket PNR {data?.Pnr} or in the split reservations.";
        }

        /// <summary>
        /// The instance id comes from the history session, not from the stored Data.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent) => $"Instance id: '{historyEvent.GetHistorySession(context).WorkItemId}'.";
    }
}
