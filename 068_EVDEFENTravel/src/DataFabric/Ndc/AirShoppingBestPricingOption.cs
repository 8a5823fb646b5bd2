namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Y is 0, so it is the value held when this option is not set.
/// </summary>
public enum AirShoppingBestPricingOption
{
    Y,

    C,

    N
}
