namespace EVDEFEN.FareRule.Results;

/// <summary>
/// This is the only member, so the zero default is always PaidMinusOneWay.
/// </summary>
public enum PenaltyCalculationTypeEnum
{
    PaidMinusOneWay,
    // the names below are used by callers in this tree
    BorPenalty = 1,
}
