namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Which fare penalties pricing forbids. Both is zero and so the default.
/// </summary>
public enum ProhibitFarePenaltyTypeEnum
{
    Both,
    Refund,
    Change
}
