using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// Penalties shown here come from the lowest-price solution, not from the fare actually booked.
/// </summary>
public class LowerFareRulesField : FareRulesFieldBase
{
    public LowerFareRulesField() : base("LowerFareRules", "Lower fare penalties", "3.5")
    {
    }

    protected override async System.Threading.Tasks.Task<System.Collections.Generic.List<GdsPricing>> OnGetPricingAsync(DataContext context, GdsBooking booking, GdsBookingOptimizationData optimizationData, System.Threading.CancellationToken ct)
    {
        // pricing for actual booking
        var currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, booking, optimizationData, ct: ct).ConfigureAwait(false);

        // pricing solution with lower prices from other sessions
        var pricingSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, booking, currentPricingSolution, ct: ct).ConfigureAwait(false);

        // since penalty-settings are independant for each passenger we have to show every individual passenger's penalty-info
        return pricingSolution.PricingParameters.ToList();
    }
}
