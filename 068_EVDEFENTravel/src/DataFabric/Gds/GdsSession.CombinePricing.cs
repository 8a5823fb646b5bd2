using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
    /// <summary>
    /// The pricings to send to the GDS for the solution in the pricing office: the solution's
    /// pricings (not its test pricings) that price the same segments are combined into one
    /// pricing of all their passengers; a pricing alone on its segments is sent as it is. On a dry
    /// run the GDS's experimental cancelled pricing options are applied to the combined pricings.
    /// Null when the solution has no pricings.
    /// </summary>
    public static async Task<IGdsPricing[]> CombinePricingParametersAsync(DataContext context, GdsSession session, GdsBooking book,
        GdsPricingSolution pricingSolution, string pricingPcc, bool dryRun, bool fareTypeFromCommand, CancellationToken ct)
    {
        var pricings = pricingSolution?.PricingParameters.Where(p => p.IsTestPricing != true).ToArray();
        if (pricings == null || pricings.Length == 0)
            return null;

        var cancelledPricingOptions = dryRun ? PricingExperiments.GetCancelledPricingOptions(session.GDSType) : null;
        var result = new List<IGdsPricing>();
        foreach (var group in pricings.GroupBy(p => p.FlightSegmentDescriptors.GetStringHash()))
        {
            var sameSegments = group.ToArray();
            if (sameSegments.Length == 1)
            {
                result.Add(sameSegments[0]);
                continue;
            }
            result.Add(await GdsCombinedPricing.NewGdsCombinedPricingAsync(context, pricingSolution, sameSegments, book,
                string.IsNullOrWhiteSpace(pricingPcc) ? sameSegments[0].PCC : pricingPcc, fareTypeFromCommand, ct, cancelledPricingOptions)
                .ConfigureAwait(false));
        }
        return result.ToArray();
    }
}
