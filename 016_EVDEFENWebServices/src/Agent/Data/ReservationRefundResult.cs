/*
 * Carries the outcome of a reservation refund. It is either an Info result holding ticket refunds
 * or an Error with a message and an optional title, and every result uses the Standard mood.
 */
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ReservationRefundResult : AgentRequestResult
{
    public ReservationRefundResult(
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
    }

    /// <summary>
    /// Chains to the category constructor as an Info result with no message or title, then stores
    /// the refunds array as given.
    /// </summary>
    public ReservationRefundResult(TicketRefund[] refunds) : this(
        AgentRequestResultCategory.Info,
        null,
        null
    )
    {
        Refunds = refunds;
    }

    public TicketRefund[] Refunds { get; set; }

    public static ReservationRefundResult WithError(string message)
    {
        return new ReservationRefundResult(AgentRequestResultCategory.Error, message);
    }

    /// <summary>
    /// The title comes first here but is passed after the message, matching the constructor's
    /// order.
    /// </summary>
    public static ReservationRefundResult WithError(string title, string message)
    {
        return new ReservationRefundResult(AgentRequestResultCategory.Error, message, title);
    }
}
