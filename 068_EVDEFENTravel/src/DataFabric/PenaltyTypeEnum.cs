namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Whether an operation is free, charged or not allowed.
/// </summary>
public enum PenaltyTypeEnum
{
    PossibleWithoutPenalty,
    PossibleWithPenalty,
    Impossible
}
