/*
 * Records and renders a history event for a start step that found tickets with an invalid coupon
 * status or partial use. Record stores the step id and the ticket array through the base Record
 * call, and the two Show methods read that payload back to build a title and a detail list with
 * one line per ticket.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Linq;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using EVDEFEN.Processor.History.WF;
using BrivoLio.History;
using EVDEFEN.Processor.History;

public class HistoryItemStartStepHasSemiUsedTickets: HistoryItemStepBase
{
    private const int Id = 3067;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepHasSemiUsedTickets(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsTicket[] tickets)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Tickets = tickets,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The singular wording appears only when exactly one ticket is stored. A missing payload
        // or array compares as not equal to 1 and gets the plural title, as does an empty array.
        return data?.Tickets?.Length!=1 ? "Tickets with invalid coupon status or partially used. " : "Ticket with invalid coupon status or partially used.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Tickets == null)
            return null;

        // Each ticket is rendered with ToString(true), one per line, after the fixed explanation.
        return "Pricing valuation is not possible with a partially used ticket or an invalid status of one of the ticket coupons." + "\n" + string.Join("\r\n", data.Tickets.Select(x => x.ToString(true)));
    }

    public class Data: DataBase
    {
        public GdsTicket[] Tickets { get; set; }
    }
}
