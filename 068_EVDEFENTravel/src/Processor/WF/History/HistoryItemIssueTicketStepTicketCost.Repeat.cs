/*
 * Records and renders an informational step event that summarises the cost of tickets issued by a
 * ticket-issue step. Record stores the step id, the overall total and one TicketInfo per ticket
 * through FastRecord with the GDS session. ShowTitle prints the total with a currency symbol, and
 * ShowDetails lists each stored ticket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepTicketCost : HistoryItemStepBase
{
    private const int Id                         = 3092;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueTicketStepTicketCost() : base(Id, ItemClass) { }

    /// <summary>
    /// tickets is enumerated once, at record time, into an array, so later changes to the source
    /// sequence do not reach the stored event.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, IEnumerable<GdsTicketTiny> tickets)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data
                   {
                       StepId  = step.Id,
                       Total   = ticketsTotal,
                       Tickets = tickets.Select(x => new TicketInfo(x.DisplayTicketNo, x.Issued, x.Total)).ToArray()
                   });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // If the payload or the total is missing, the amount after "is" is empty.
        return $"Ticket total value is {data?.Total.ToMoneyString(MoneyStyles.WithSymbol)}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null payload or a null ticket list yields no details.
        if (data?.Tickets is null) return null;
        // A blank line separates the tickets. A missing issue date or total prints as empty text,
        // for example "123-4567890123:  $10.00".
        return string.Join("\n\n", data.Tickets.Select(x => $"{x.TicketNo}: {x.Issued} {x.Total?.ToMoneyString(MoneyStyles.WithSymbol)}"));
    }
    
    public class TicketInfo
    {
        /// <summary>
        /// The properties are get-only, so deserialization must go through this constructor, whose
        /// parameter names match the property names.
        /// </summary>
        [JsonConstructor]
        public TicketInfo(string ticketNo, DateTime? issued, MoneyValue total)
        {
            TicketNo = ticketNo;
            Issued   = issued;
            Total    = total;
        }
        public string    TicketNo { get; }
        public DateTime? Issued   { get; }
        public MoneyValue Total    { get; }
    }
    
    /// <summary>
    /// Total is supplied by the caller and is not recomputed from the stored tickets.
    /// </summary>
    public class Data : DataBase
    {
        public MoneyValue   Total   { get; set; }
        public TicketInfo[] Tickets { get; set; }
        public Data() { }
    }
}
