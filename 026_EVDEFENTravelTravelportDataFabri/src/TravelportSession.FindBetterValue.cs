using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // The optimisation entry points for a single pricing (CanFindBetterValueIn...ForGdsPricing are true):
    // both run the cryptic better-fare search of TravelportSession.BetterFareSearch.cs; the office to store the
    // fare in is taken there from the conditions.
    public partial class TravelportSession
    {
        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, instance, book, pricing, conditions, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, instance, book, pricing, conditions, ct);
    }
}
