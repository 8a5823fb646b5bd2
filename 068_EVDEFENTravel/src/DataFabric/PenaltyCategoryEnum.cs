namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Whether a penalty applies to a change or to a refund.
/// </summary>
public enum PenaltyCategoryEnum
{
    Change,
    Refund,
    // the names below are used by callers in this tree
    Refundable = 2,
    Cancellation = 3,
    Exchange = 4,
    Unmaskable = 5,
}
