using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession
    {
        /// <summary>
        /// Keeps the better-value candidates that meet the filter parameters (baggage, booking
        /// classes, fare bases, brands, cabins, segments and passengers of the pricing). When
        /// candidates are dropped, the filter block is written to the history with the reason.
        /// Returns null when no candidate is left, so the caller stops the search.
        /// </summary>
        public async Task<GdsEvaluation[]> FilterBetterValueAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
            GdsEvaluation[] evaluations, PricesFilterParameters parameters, CancellationToken ct)
        {
            if (evaluations == null || evaluations.Length == 0)
                return null;

            var errorResult = AnalyzeErrorResult.Ok();
            var filtered = FilterPrices(context, book, evaluations, parameters.CheckBaggage, parameters.CheckBookingClass,
                parameters.SegmentDescriptors, parameters.PaxIndexes, errorResult, parameters.KeepFarebasises, parameters.KeepBrands,
                keepCabins: parameters.KeepCabins) ?? [];
            // FilterPrices hands back the whole list when no total is finite; such prices cannot
            // be a better value.
            filtered = filtered.Where(e => e.Total != null && !e.Total.IsInfinity).ToArray();

            if (filtered.Length < evaluations.Length)
            {
                var rejected = evaluations.Where(e => !filtered.Contains(e))
                    .Select(e => new RejectedPq<GdsEvaluation>(e, PqFilterRejectReasonEnum.OtherReasons))
                    .ToArray();
                var result = new PricesFilterResult<GdsEvaluation>(filtered, rejected, errorResult.ErrorMsg);
                await global::EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFilterBlockDetails
                    .RecordAsync(context, this, book, pricing?.PCC, result, ct).ConfigureAwait(false);
            }

            return filtered.Length == 0 ? null : filtered;
        }
    }
}
