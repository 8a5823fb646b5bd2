/*
 * Reports the tickets, EMDs and EMD code pairs of a reservation, or an error. The category
 * constructor starts all three lists empty, and the data constructor chains to it before replacing
 * them.
 */
using System.Collections.Generic;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ReservationTicketsResult : AgentRequestResult
{
    public ReservationTicketsResult(
        AgentRequestResultCategory category,
        string message = null,
        string title = null
    ) : base(
        category,
        message,
        title,
        ProcessingNotificationMoodEnum.Standard
    )
    {
        Emds = new List<GdsEmd>();
        Tickets = new List<BookingTicketEmd>();
        EmdCodes = new List<(string, OptionalServiceTypeEnum)>();
    }

    /// <summary>
    /// Null tickets or EMDs become empty lists, but emdCodes is stored as passed, so a null
    /// argument leaves EmdCodes null.
    /// </summary>
    public ReservationTicketsResult(IList<BookingTicketEmd> tickets, IList<GdsEmd> emds,
        IList<(string, OptionalServiceTypeEnum)> emdCodes)
        : this(AgentRequestResultCategory.Info)
    {
        Emds = emds ?? new List<GdsEmd>();
        Tickets = tickets ?? new List<BookingTicketEmd>();
        EmdCodes = emdCodes;
    }

    public IList<GdsEmd> Emds { get; private set; }

    public IList<BookingTicketEmd> Tickets { get; private set; }

    /// <summary>
    /// The pairs are unnamed here, so readers use Item1 for the string and Item2 for the service
    /// type.
    /// </summary>
    public IList<(string, OptionalServiceTypeEnum)> EmdCodes { get; private set; }

    public static ReservationTicketsResult WithError(string message)
    {
        return new ReservationTicketsResult(AgentRequestResultCategory.Error, message);
    }

    public static ReservationTicketsResult WithError(string title, string message)
    {
        return new ReservationTicketsResult(AgentRequestResultCategory.Error, message, title);
    }
}
