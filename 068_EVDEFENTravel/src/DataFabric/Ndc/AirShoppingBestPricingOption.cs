namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Y is 0, so it is the value held when this option is not set.
/// </summary>
public enum AirShoppingBestPricingOption
{
    Y,

    C,

    N,
    // the names below are used by callers in this tree
    All = 3,
    CombinationalBestPricing = 4,
    CheapestAndMostConvenient = 5,
    ALL_OFFERS = 6,
    NotSet = 7,
    // the names below are used by callers in this tree
    MinTotal = 8,
    // the agent console's names of the NDC options Y and C
    CheapestPerFlight = Y,
    CheapestPerCabin = C,
}
