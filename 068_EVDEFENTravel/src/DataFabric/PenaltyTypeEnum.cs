namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Whether an operation is free, charged or not allowed.
/// </summary>
public enum PenaltyTypeEnum
{
    PossibleWithoutPenalty,
    PossibleWithPenalty,
    Impossible,
    // the names below are used by callers in this tree
    NotAllowed = 3,
    WaiverOfValue = 4,
    ChangeAllowedValue = 5,
    Free = 6,
    NotPrintedInMinirules = 7,
    NotPermit = 8,
    Priced = 9,
    Value = 10,
    Permit = 11,
}
