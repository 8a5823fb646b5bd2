/*
 * Reports a ticket found for an agent together with its GDS and, when one exists, its refund, or
 * an error result in the Standard mood.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class TicketRequestResult : AgentRequestResult
{
    public TicketRequestResult(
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
    /// Chains to the category constructor as an Info result with no message or title.
    /// </summary>
    public TicketRequestResult(GdsEnum gds, TicketDto ticket, TicketRefund refund = null)
        : this(AgentRequestResultCategory.Info)
    {
        Gds = gds;
        Ticket = ticket;
        // A null or omitted refund leaves Refund at null.
        if (refund != null)
        {
            Refund = refund;
        }
    }

    public GdsEnum Gds { get; set; }

    public TicketDto Ticket { get; set; }

    public TicketRefund Refund { get; set; }

    public static TicketRequestResult WithError(string message)
    {
        return new TicketRequestResult(AgentRequestResultCategory.Error, message);
    }

    /// <summary>
    /// The title comes first here, but it is passed after the message to the constructor.
    /// </summary>
    public static TicketRequestResult WithError(string title, string message)
    {
        return new TicketRequestResult(AgentRequestResultCategory.Error, message, title);
    }
}
