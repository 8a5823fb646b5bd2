namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Whether a penalty applies to a change or to a refund.
/// </summary>
public enum PenaltyCategoryEnum
{
    Change,
    Refund
}
