/*
 * Records a fatal history event when an even exchange finds no tickets to work on. It keeps the
 * coupon-check results, all reservation segments, a coupon summary for each ticket and the
 * exchange attempts. ShowDetails rebuilds a report from that snapshot in sections: failed
 * exchanges, coupon-check results, segments, then tickets with their coupons.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;
using TicketResult = EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition.TicketResult;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeNoWork: HistoryItemBase
{
    private const int Id = 5107;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemEvenExchangeNoWork()
        : base(Id, ItemClass)
    { }

    public class Data
    {
        public TicketResult[]                Results           { get; set; }
        public GdsFlightSegment[]            AllSegments       { get; set; }
        public TicketCouponsInfo[]           Tickets           { get; set; }
        public TicketForExchange[]           TicketsForExchange  { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, TicketResult[] results,
                                    GdsFlightSegment[] allSegments, GdsTicket[] tickets, TicketForExchange[] ticketsForExchange)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Results = results,
            AllSegments = allSegments,
            Tickets = tickets.Select(x => new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray(),
            TicketsForExchange = ticketsForExchange
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets for even exchange.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Details need the ticket summary; when it is null nothing is shown, even if the other
        // fields were stored.
        if (data?.Tickets == null)
            return null;

        StringBuilder sb = new StringBuilder();

        // The exchange section runs only when at least one entry reports Exchanged as false.
        if (data.TicketsForExchange?.Any(x => x.Exchanged == false) == true)
        {
            foreach (var ticket in data.TicketsForExchange)
            {
                sb.AppendFormat("\tError: {0}", ticket.Error);
                // A ticket is printed only when it was not exchanged and carries an error; every
                // other entry moves on to the next.
                if (ticket.Exchanged != false || ticket.Error == null)
                    continue;

                sb.AppendLine(ticket.Ticket.ToString(true));
                sb.AppendLine();
            }
        }

        sb.AppendLine("The result of the coupons check:");
        // Results come from the mismatched-coupons check and use the same formatter as that
        // condition's history item.
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);

        sb.AppendLine();
        sb.AppendLine("Reservation flights segments:");
        if (data.AllSegments?.Length > 0)
        {
            foreach (var segment in data.AllSegments)
            {
                sb.AppendLine(segment.ToString());
            }
        }
        else
        {
            sb.AppendLine("No segments.");
        }

        sb.AppendLine();
        sb.AppendLine("Reservation tickets:");
        // A null ticket summary has already returned early, so the else branch is reached only for
        // an empty array, which prints "No tickets."
        if (data.Tickets?.Length > 0)
        {
            foreach (var ticket in data.Tickets)
            {
                sb.AppendFormat("#{0}\n", ticket.TicketNo);

                // Each coupon is written through its own string conversion, tab-indented under its
                // ticket number.
                foreach (var coupon in ticket.Coupons)
                {
                    sb.AppendFormat("\t{0}\n", coupon);
                }
            }
        }
        else
        {
            sb.AppendLine("No tickets.");
        }

        return sb.ToString();
    }
}
