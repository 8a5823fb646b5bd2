/*
 * Implements the session's optimization hooks for the pricing cases it declines. Each hook first
 * records a history item saying the better-value search was disabled as not supported, then
 * returns a result saying nothing better was found. The record is awaited before the fixed answer
 * is returned, so the history entry is always written first. Evaluating a single pricing does not
 * decline; it forwards to the ticketing-office search for that pricing. Evaluating a combined
 * pricing is declined like the other cases.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using WF = EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    /// <summary>
    /// The optimization entry points the workbench API does not offer (see the
    /// CanFindBetterValue... flags): only a single pricing in a ticketing office is searched. The
    /// others record that they are not supported and find nothing better.
    /// </summary>
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Declines a single pricing held in a non-ticketing office. Only the context, booking and
        /// pricing are used; the instance, optimization data, office info and conditions are
        /// ignored.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// Combined pricings are declined even in the ticketing office, so no combined pricing is
        /// ever searched here.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// Overload for a combined pricing in a non-ticketing office. It declines the same way as
        /// the single-pricing overload.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// An evaluation runs the same search as in the ticketing office.
        /// </summary>
        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => OnFindBetterValueOnTicketingPccAsync(context, book, instance, data, pricing, pricingOfficeInfo, conditions, ct);

        /// <summary>
        /// Unlike the single-pricing evaluation, a combined pricing is not forwarded to a search;
        /// it is declined directly and the history item is recorded.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }
    }
}
