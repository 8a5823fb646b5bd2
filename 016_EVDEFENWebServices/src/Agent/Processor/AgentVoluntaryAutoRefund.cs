using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// The action to perform <abbr title="End Of Service Period">EOSP</abbr> voluntary refund of a
/// ticket coupon during a booking processing.
/// </summary>
/// <param name="checkResult">
/// A check result returned by the <see cref="RefundPossibilityCheckActionBase"/> action.
/// </param>
/// <param name="allowRefundWithPenalty">
/// Flag if the system allows issuing a refund with a penalty.
/// </param>
/// <param name="allowSubstituteByIata">
/// Flag indicating whether refund via subsurrogation is allowed
/// </param>
public class AgentVoluntaryAutoRefund(
    RefundPossibilityCheckResult checkResult,
    bool allowRefundWithPenalty = false,
    bool allowSubstituteByIata = false
) : AgentActionInvokerBase<VoluntaryRefundTicketResultAnswer>(true)
{
    /// <inheritdoc />
    public override string Title => "Voluntary auto-refund";

    /// <summary>
    /// Gets a check result returned by the <see cref="RefundPossibilityCheckActionBase"/> action.
    /// </summary>
    public RefundPossibilityCheckResult CheckResult { get; } = checkResult;

    /// <summary>
    /// Gets a value indicating if the system allows issuing a refund with a penalty.
    /// </summary>
    public bool AllowRefundWithPenalty { get; } = allowRefundWithPenalty;

    /// <summary>
    /// Gets a value indicating whether refund via subsurrogation is allowed
    /// </summary>
    public bool AllowSubstituteByIata { get; } = allowSubstituteByIata;

    /// <inheritdoc />
    protected override ActionBase GetAction()
    {
        // The three constructor values are passed through unchanged, so refund eligibility comes
        // entirely from the earlier possibility check result.
        var action = new GdsVoluntaryAutoRefundAction(CheckResult, AllowRefundWithPenalty,
            AllowSubstituteByIata);
        return action;
    }
}
