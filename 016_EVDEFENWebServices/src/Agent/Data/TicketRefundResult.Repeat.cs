/*
 * Carries the outcome of a single ticket refund. It is either an Info result holding the refund or
 * an Error with a message and an optional title, always in the Standard mood.
 */
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class TicketRefundResult : AgentRequestResult {
	public TicketRefundResult(AgentRequestResultCategory category, string message = null, string title = null) : base(category, message, title, ProcessingNotificationMoodEnum.Standard) { }

	/// <summary>
	/// Chains to the category constructor as Info, which leaves the message and title null.
	/// </summary>
	public TicketRefundResult(TicketRefund refund) : this(AgentRequestResultCategory.Info) {
		Refund = refund;
	}

	public TicketRefund Refund { get; set; }

	public static TicketRefundResult WithError(string message) {
		return new TicketRefundResult(AgentRequestResultCategory.Error, message);
	}

	public static TicketRefundResult WithError(string title, string message) {
		return new TicketRefundResult(AgentRequestResultCategory.Error, message, title);
	}

}
