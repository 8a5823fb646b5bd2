using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// Prices the booking's itinerary, with the rebooked classes applied, in this session's
        /// office without touching its PNR (informative pricing on the cached booking response).
        /// Infinite costs give NoFares with plus-infinity price quotes; a reply without fares gives
        /// the last analysed error.
        /// </summary>
        public async Task<GdsEvaluationResult> PriceWithoutPnrAsync(DataContext context, IGdsPricing pricing,
            GdsSegmentRebookList rebookedSegments, GdsBooking book, CancellationToken ct)
        {
            var function = new Fare_InformativePricingWithoutPNRFunction(this, GetCachedBookResponse(context, book.PNR),
                pricing, rebookedSegments, book, false);
            var reply = await function.PriceWithClassesAsync(context, ct).ConfigureAwait(false);

            if (function.IsInfiniteCosts)
                return new GdsEvaluationResult(function.InfiniteCostsError ?? "No fares",
                    GdsErrorEnum.NoFares, GetPlusInfinityPQs(context, book, pricing,
                        function.InfiniteCostsError ?? "No fares"));

            var prices = GetPricesFromInformativePricingResponse(context, book, pricing,
                reply?.mainGroup?.pricingGroupLevelGroup, UnitTestHelpers.UtcNow);
            if (prices == null || prices.Length == 0)
                return new GdsEvaluationResult(LastAnalyzedError?.ErrorMsg, GdsErrorEnum.Unknown, null);

            return new GdsEvaluationResult(prices, true, null);
        }
    }
}
