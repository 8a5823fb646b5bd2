using EVDEFEN.FareRule.Parser;

using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule;

/// <summary>
/// A result about changes: the kind of change, what must hold before it and how the fare
/// difference is settled.
/// </summary>
public abstract class ChangeResultBase : MainResultBase
{
    protected ChangeResultBase(ChangeTypeEnum changeType, RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo,
        PenaltySelectionLogicEnum? selectionLogic, PreconditionEnum precondition, ChangeProcedureEnum changeProcedure)
        : base(ActionTypeEnum.Change, ruleContext, penalty, appliesTo, selectionLogic)
    {
        ChangeType = changeType;
        Precondition = precondition;
        ChangeProcedure = changeProcedure;
    }

    public ChangeTypeEnum ChangeType { get; set; }

    public PreconditionEnum Precondition { get; set; }

    public ChangeProcedureEnum ChangeProcedure { get; set; }
}
