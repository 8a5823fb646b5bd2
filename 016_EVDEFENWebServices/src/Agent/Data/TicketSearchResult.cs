/*
 * Wraps ticket lookups from a GDS into an agent request result that carries a list of ticket
 * summaries plus the GDS they came from. The base constructor always builds an empty list, and the
 * other constructors chain to it with the Info category before filling it. The error factories
 * return a result with no tickets and the default Gds value.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Agent.Data;

public class TicketSearchResult : AgentRequestResult
{
    public TicketSearchResult(AgentRequestResultCategory category, string? message = null, string? title = null)
        : base(category, message, title, ProcessingNotificationMoodEnum.Standard)
    {
        Tickets = new List<TicketSearchInfo>();
    }

    /// <summary>
    /// Replaces the empty list from the chained constructor with one summary per tiny ticket,
    /// keeping their order.
    /// </summary>
    public TicketSearchResult(GdsTicketTiny[] tickets, GdsEnum gds)
        : this(AgentRequestResultCategory.Info)
    {
        Tickets = tickets.Select(n => new TicketSearchInfo(n.TicketNo)
        {
            GdsBookingId = n.GdsBookingId,
            PCC = n.PCC,
            CarrierCode = n.CarrierCode,
            IssuedDate = n.Issued
        }).ToList();
        Gds = gds;
    }

    /// <summary>
    /// Tickets.Add relies on the chained constructor having already created the list, and the
    /// result holds exactly one ticket.
    /// </summary>
    public TicketSearchResult(GdsTicket ticket, GdsEnum gds)
        : this(AgentRequestResultCategory.Info)
    {
        Tickets.Add(new TicketSearchInfo(ticket.TicketNo)
        {
            GdsBookingId = ticket.GdsBookingId,
            PCC = ticket.PCC,
            CarrierCode = ticket.CarrierCode,
            IssuedDate = ticket.IssuedDate
        });
        Gds = gds;
    }

    public GdsEnum Gds { get; set; }

    public List<TicketSearchInfo> Tickets { get; private set; }

    /// <summary>
    /// The title-less overload leaves the title null.
    /// </summary>
    public static TicketSearchResult WithError(string message) => new (AgentRequestResultCategory.Error, message);

    public static TicketSearchResult WithError(string title, string message) => new(AgentRequestResultCategory.Error, message, title);

}
