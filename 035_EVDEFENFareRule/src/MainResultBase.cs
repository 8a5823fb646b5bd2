using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule;

/// <summary>
/// A refund, change or no-show result: the main statements of a rule, ordered by importance.
/// </summary>
public abstract class MainResultBase : Result
{
    protected MainResultBase(ActionTypeEnum actionType, RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? selectionLogic)
        : base(ruleContext, penalty, appliesTo, selectionLogic)
    {
        ActionType = actionType;
    }

    public ActionTypeEnum ActionType { get; }

    /// <summary>
    /// Higher values win when results of one kind compete.
    /// </summary>
    protected virtual int ImportanceValue => 0;

    public int Importance => ImportanceValue;
}
