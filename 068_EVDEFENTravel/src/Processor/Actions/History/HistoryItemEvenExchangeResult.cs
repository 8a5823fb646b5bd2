/*
 * Records and renders a warning history event with the outcome of an even exchange, storing the
 * exchange candidates and all tickets. The title sums up the result from each candidate's
 * Exchanged flag and error text. The details list the candidates through the shared
 * HistoryItemEvenExchangeToExchange helper, then every ticket.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangeResult : HistoryItemBase
    {
        private const int Id = 5110;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning | WorkHistoryItemClassEnum.Warning;


        public HistoryItemEvenExchangeResult() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, GdsTicket[] tickets) =>
            Record(context, Id, ItemClass, gdsSession, new Data
            {
                ToExchange = toExchange,
                Tickets = tickets
            });

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, GdsTicket[] tickets, CancellationToken ct = default) =>
            RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ToExchange = toExchange,
                Tickets = tickets
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // An empty or missing candidate list falls through to the neutral title.
            if (data?.ToExchange?.Length > 0)
            {
                // Success needs every candidate to be exchanged. Otherwise errors are reported
                // only when a candidate with Exchanged false has non-blank error text. Example:
                // with two candidates, one exchanged and one with Exchanged false and error text,
                // the title reads completed with errors; with blank error text it reads completed.
                if (data.ToExchange.All(x => x.Exchanged == true))
                    return "Even exchange completed successfully.";
                if (data.ToExchange
                    .Any(x => x.Exchanged == false && !string.IsNullOrWhiteSpace(x.Error)))
                    return "Even exchange completed with errors.";
            }
            return "Even exchange completed.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.ToExchange == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("To exchange:");
            HistoryItemEvenExchangeToExchange.DisplayTicketForExchange(sb, data.ToExchange, true);

            sb.AppendLine("All tickets:");
            // Only ToExchange is checked for null above, so Tickets must be present whenever
            // candidates were stored.
            foreach (var ticket in data.Tickets)
            {
                sb.AppendLine(ticket.ToString(true));
            }

            return sb.ToString();
        }

        #region Public classes

        public class Data
        {
            public TicketForExchange [] ToExchange { get; set; }
            public GdsTicket [] Tickets { get; set; }
        }

        #endregion
    }
}
