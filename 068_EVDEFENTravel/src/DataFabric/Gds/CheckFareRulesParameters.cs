namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Which fare-rule actions (refund and change, before and after departure) a price filter
    /// compares with the stored quote decisions, and by which criterion. A null action is not
    /// checked.
    /// </summary>
    public class CheckFareRulesParameters
    {
        public CheckFareRulesParameters(CheckFareRulesCriteriaEnum? refundBefore, CheckFareRulesCriteriaEnum? refundAfter,
            CheckFareRulesCriteriaEnum? changeBefore, CheckFareRulesCriteriaEnum? changeAfter)
        {
            RefundBefore = refundBefore;
            RefundAfter = refundAfter;
            ChangeBefore = changeBefore;
            ChangeAfter = changeAfter;
        }

        public CheckFareRulesCriteriaEnum? RefundBefore { get; }

        public CheckFareRulesCriteriaEnum? RefundAfter { get; }

        public CheckFareRulesCriteriaEnum? ChangeBefore { get; }

        public CheckFareRulesCriteriaEnum? ChangeAfter { get; }

        /// <summary>True when no action is to be checked.</summary>
        public bool IsEmpty => RefundBefore == null && RefundAfter == null && ChangeBefore == null && ChangeAfter == null;

        public override string ToString() =>
            $"RefundBefore: {RefundBefore}, RefundAfter: {RefundAfter}, ChangeBefore: {ChangeBefore}, ChangeAfter: {ChangeAfter}";
    }
}
