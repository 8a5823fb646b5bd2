/*
 * Runs a voluntary auto-refund for an agent by passing the check result and the penalty and IATA
 * substitution flags into a GdsVoluntaryAutoRefundAction.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentVoluntaryAutoRefund : AgentActionInvokerBase<VoluntaryRefundTicketResultAnswer> {
	public override string Title => "Voluntary auto-refund";

	public RefundPossibilityCheckResult CheckResult { get; }

	public bool AllowRefundWithPenalty { get; }

	public bool AllowSubstituteByIata { get; }

	protected override ActionBase GetAction() {
		return new GdsVoluntaryAutoRefundAction(CheckResult, AllowRefundWithPenalty, AllowSubstituteByIata);
	}

}
