/*
 * Extends the action answer so it can carry the outcome of a refund possibility check.
 */
#region

#endregion

namespace EVDEFEN.API.Internal.Processor.Actions;

public class RefundPossibilityCheckActionResultAnswer : EVDEFEN.Processor.Actions.ActionResultAnswer
{
    public RefundPossibilityCheckResult CheckResult { get; set; }
}
