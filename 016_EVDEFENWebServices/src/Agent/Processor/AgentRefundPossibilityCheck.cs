/*
 * Runs a ticket refund possibility check for an agent. GetAction packs the tester options, ticket
 * filter, ticket numbers and three fare flags into a GdsRefundPossibilityCheckAction.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Refunds.v3;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentRefundPossibilityCheck : AgentActionInvokerBase<RefundPossibilityCheckActionResultAnswer> {

	public TesterOptionsEnum TesterOptions { get; }

	/// <summary>
	/// Hides the base Filter with new, so code typed as the base class reads the base member, not
	/// this one.
	/// </summary>
	public new TicketFilter Filter { get; }

	public string[] TicketNumbers { get; }

	public bool SuppressFareRefund { get; }

	public bool IgnoreFareRuleError { get; }

	public bool IgnoreFareRuleNonProcessed { get; }

	public override string Title => "Ticket refund possibility check";

	/// <summary>
	/// Leaves every option at its default, because the get-only properties can be set only by the
	/// other constructor.
	/// </summary>
	public AgentRefundPossibilityCheck() : base(true) { }

	public AgentRefundPossibilityCheck(TesterOptionsEnum testerOptions, TicketFilter filter, string[] ticketNumbers,
		bool suppressFareRefund, bool ignoreFareRuleError, bool ignoreFareRuleNonProcessed) : base(true) {
		TesterOptions = testerOptions;
		Filter = filter;
		TicketNumbers = ticketNumbers;
		SuppressFareRefund = suppressFareRefund;
		IgnoreFareRuleError = ignoreFareRuleError;
		IgnoreFareRuleNonProcessed = ignoreFareRuleNonProcessed;
	}

	protected override ActionBase GetAction() {
		return new GdsRefundPossibilityCheckAction(TesterOptions, Filter, TicketNumbers,
			SuppressFareRefund, IgnoreFareRuleError, IgnoreFareRuleNonProcessed);
	}

}
