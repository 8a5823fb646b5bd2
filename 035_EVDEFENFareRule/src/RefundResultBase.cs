using BrivoLio;

using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule;

/// <summary>
/// A result about refunds. The Return* amounts are the refundable parts of the matched ticket,
/// filled when the rule is applied to a real ticket or PQ.
/// </summary>
public abstract class RefundResultBase : MainResultBase
{
    protected RefundResultBase(RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? selectionLogic)
        : base(ActionTypeEnum.Refund, ruleContext, penalty, appliesTo, selectionLogic)
    {
    }

    /// <summary>
    /// The waiver code the rule text gives for the refund; null when none.
    /// </summary>
    public string WaiverCode { get; set; }

    public MoneyValue ReturnBaseFare { get; set; }

    public MoneyValue ReturnTaxTotal { get; set; }

    public MoneyValue ReturnTotal { get; set; }

    /// <summary>
    /// The ticket taxes returned with this refund.
    /// </summary>
    public EVDEFEN.Travel.DataFabric.GdsTax[] ReturnTaxes { get; set; }
}
