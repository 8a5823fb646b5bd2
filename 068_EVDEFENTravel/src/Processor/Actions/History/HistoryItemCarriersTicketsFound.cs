/*
 * Records and renders an info history event listing tickets in a reservation that were issued by
 * the carrier and cannot be processed by the system. Four Record and RecordAsync overloads accept
 * either GdsTicket or GdsTicketTiny arrays, keep only each ticket's display number and return the
 * created event. ShowTitle and ShowDetails then work only from those numbers.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemCarriersTicketsFound : HistoryItemBase
    {
        private const int Id = 5388;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarriersTicketsFound()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public string[] TicketNos { get; set; }
        }

        /// <summary>
        /// Both ticket types have sync and async overloads; all four build the same payload, so the
        /// event looks the same whichever type was passed.
        /// </summary>
        public static HistoryEvent Record(BrivoLio.DataContext context, GdsTicket[] tkts)
        {
            return Record(context, Id, ItemClass, null, new Data
            {
                TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray(),
            });
        }

        public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsTicket[] tkts, CancellationToken ct = default)
        {
            // Returns the task from the base RecordAsync and passes the cancellation token
            // through.
            return RecordAsync(context, Id, ItemClass, null, new Data
            {
                TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray(),
            }, ct);
        }
        public static HistoryEvent Record(BrivoLio.DataContext context, GdsTicketTiny[] tkts)
        {
            return Record(context, Id, ItemClass, null, new Data
            {
                TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray(),
            });
        }

        public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsTicketTiny[] tkts, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, null, new Data
            {
                TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray(),
            }, ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Exactly one number gives the singular title; zero, several, or a missing payload
            // give the plural.
            if (data?.TicketNos?.Length == 1)
                return "The reservation contains ticket issued by carrier. The system cannot process the ticket.";
            return "The reservation contains tickets issued by carrier. The system cannot process that tickets.";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.TicketNos?.Length > 0)
                return "\r\n\t"+string.Join("\r\n\t", data.TicketNos);
            return null;
        }
    }
}
