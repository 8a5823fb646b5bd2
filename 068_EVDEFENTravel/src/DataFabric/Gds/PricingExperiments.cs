using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Pricing experiments: the pricing options that each GDS's settings cancel when pricings are
/// tried out (test pricings and dry runs), to see whether prices without them are lower.
/// </summary>
public static class PricingExperiments
{
    /// <summary>
    /// The pricing options cancelled for the GDS; null when none are (or the GDS has no such
    /// setting).
    /// </summary>
    public static CancelledPricingOptionEnum? GetCancelledPricingOptions(GdsEnum gds)
    {
#pragma warning disable CS0618 // Apollo is obsolete, but its setting is still read
        return gds switch
        {
            GdsEnum.Amadeus => AmadeusSettings.CancelledPricingOptions,
            GdsEnum.Sabre => SabreSettings.CancelledPricingOptions,
            GdsEnum.Galileo => GalileoSettings.CancelledPricingOptions,
            GdsEnum.Apollo => ApolloSettings.CancelledPricingOptions,
            _ => null,
        };
#pragma warning restore CS0618
    }
}
