namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Any is 0, so an unset price type reads as neither Public nor Private.
/// </summary>
public enum AirShoppingPriceType
{
    Any,

    Public,

    Private,
}
