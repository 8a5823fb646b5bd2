/*
 * Commits the fares stored in the cryptic session, then rereads the booking and attaches the
 * matching stored price quotes to each pricing. Every better-value search and optimisation
 * evaluation, for single or combined pricings, goes through one helper. That helper writes a
 * "disabled as not supported" history item and answers NoBetter. No search reaches the host.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// The UAPI session members ApolloSession.cs does not give. Apollo finds no better value
    /// (every CanFindBetterValueIn... is false): each optimisation entry point records that it is not
    /// supported and returns NoBetter, as TravelportSession does for the cases it does not support.
    /// </summary>
    public partial class ApolloSession
    {
        /// <summary>
        /// Commits the fares stored in the cryptic session, waits the given delay, rereads the booking
        /// and records on each pricing the PQs that match its segments and passengers.
        /// </summary>
        protected override async Task<string> OnCrypticStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings,
            int delayBeforeRereadSeconds, string[] ticketNumbersToVoid, CancellationToken ct)
        {
            // The time is taken before the commit call, so the recorded commit time is never later
            // than the host commit.
            var commitTimeUtc = DateTime.UtcNow;
            // CrypticSession is dereferenced with the null-forgiving operator, so this method
            // expects a cryptic session to be open already.
            var commitResult = await CrypticSession!.CommitAsync(context, ct).ConfigureAwait(false);
            // A failed commit returns the error text. On that path CreatedMasks and the pricings
            // are left untouched. A null return (below) is the success signal.
            if (!commitResult.Committed)
                return "Cannot commit TR creation.\n" + commitResult.PrepareErrors(LastCommandError);

            // CreatedMasks is emptied only after a successful commit.
            CreatedMasks.Clear();
            // The delay is given in seconds and converted to milliseconds: 5 waits 5000 ms. Zero
            // or a negative value skips the wait and rereads at once. Cancellation during the wait
            // ends the method with an exception instead of a result.
            if (delayBeforeRereadSeconds > 0)
                await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);

            // The reread is what makes the newly committed quotes visible to GetLastPQs below.
            var fillResult = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
            // When the reread fails, no pricing gets committed results, and the method still
            // returns null.
            if (fillResult.OK)
            {
                // The quotes are materialised once so the filter below does not enumerate
                // GetLastPQs again for every pricing.
                var lastPQs = book.GetLastPQs(context).ToArray();
                foreach (var pricing in pricings)
                {
                    // A quote matches only when both its segments and its passengers equal the
                    // pricing's. Two pricings with the same segments and passengers receive the
                    // same quotes. A pricing with no match gets an empty array.
                    var pricingPqs = lastPQs.Where(x => x.SameSegments(pricing.FlightSegmentDescriptors) && x.SamePaxes(pricing.Paxes)).ToArray();
                    pricing.SetCommittedResults(context, GDSType, commitTimeUtc, pricingPqs, null, null);
                }
            }

            return null;
        }

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => NotSupportedAsync(context, book, pricing, ct);

        /// <summary>
        /// Shared by all six optimisation entry points: the history item is awaited before NoBetter
        /// is returned, so a failure to record it surfaces as an exception instead of a result.
        /// </summary>
        private async Task<FindBetterValueReturn> NotSupportedAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }
    }
}
