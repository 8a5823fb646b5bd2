/*
 * Checks whether pricing the booking's universal record again, without a reservation, gives a
 * cheaper fare that needs a booking-class change, and if so stores it on the split-check pricing
 * as a possible split. Any earlier possible split is cleared and saved first. The answers are then
 * filtered by cabin and baggage, and the cheapest set is compared with the stored quotes against
 * the profit thresholds before a segment rebook list is built. Each dead end records its own
 * history item and returns NoBetter; only the last path saves the split and returns SplitFound.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // History here is the data fabric's history items, not EVDEFEN.Travel.Travelport.History
    using History = EVDEFEN.Travel.DataFabric.Gds.History;
    /// <summary>Generic implementation of a UAPI-based GDS session.</summary>
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Find Better Value: air price the pricing and, if the result is better than the stored fares
        /// and needs a rebook, record it as a possible split on the pricing.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="book">GDS booking.</param>
        /// <param name="pricing">The pricing to check.</param>
        /// <param name="pricingOfficeInfo">GdsOfficeInfo: Previous pricing GdsOfficeInfo.</param>
        /// <param name="conditions">Thresholds, last results and baggage condition for the check.</param>
        /// <param name="ct">Cancellation token for the operation.</param>
        /// <returns>Returns FindBetterValueReturn Struct with the result of the action.</returns>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, GdsSplitCheckPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // The pax indexes of every pax in the pricing are flattened into one array, so all of
            // them are priced in a single request.
            var nm = pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray();
            var action = new Function.AirPriceFunction(this, nm, pricing.EnforcedCarrier);

            AirPriceRsp res = null;

            // The old split is cleared and saved before pricing, so any early return below leaves
            // no stale split from an earlier run.
            pricing.ClearPossibleSplit();

            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);

            // A cryptic session open on a different PCC is dropped, so pricing does not run under
            // the wrong office.
            if (CrypticSession != null && CrypticSession.CurrentPcc != pricing.PCC)
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);

            // A BreakProcessingException is only logged, which leaves res null for the no-answer
            // branch. Any other exception, including the one for a missing record, propagates to
            // the caller.
            try
            {
                if (Record == null)
                    throw new ApplicationException("No Universal Record to price.");
                
                res = await action.PriceWithoutReservationAsync(context, Record, pricing, ct).ConfigureAwait(false);
            }
            
            catch (BreakProcessingException ex)
            {
                _logger.Debug(ex, "Ignored exception");
            }

            // UsePreviousPrice is treated like a missing answer. The history gets the
            // infinite-costs error when that flag is set, otherwise the last command error.
            if (res == null || action.UsePreviousPrice)
            {
                History.HistoryItemFindSplitPossibilityNoAnswer.Record(context, this, book, pricing, 
                    action.IsInfiniteCosts ? action.InfiniteCostsError : LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }

            var prices = ProcessAirPriceAnswer(context, book, res, pricing, DateTime.UtcNow);
            if (prices == null || prices.Length == 0)
            {
                History.HistoryItemFindSplitPossibilityNoPrices.Record(context, this, book, pricing, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }
            // A single solution whose grand total is infinite is treated the same as getting no
            // prices at all.
            if (prices.Length == 1 && prices[0].GrandTotal.IsInfinity)
            {
                History.HistoryItemFindSplitPossibilityNoPrices.Record(context, this, book, pricing, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }
            // Cabin values above 1 mark a qualified cabin, and only then are solutions filtered by
            // cabin. The unfiltered set is kept so the history can log the first rejected
            // solution's prices.
            if (pricing.FlightSegmentDescriptors.Any(x => (int)x.Cabin > 1)) // qualified cabin
            {
                var lastResults = prices;

                prices = FilterSolutionsByCabin(context, pricing, book, prices);

                if (prices == null || prices.Length == 0)
                {
                    History.HistoryItemFindSplitPossibilityBadCabin.Record(context, this, book, pricing,
                        lastResults[0].Prices);
                    return FindBetterValueReturn.NoBetter();
                }
            }

            if (conditions.BaggageCheck != null)
            {
                // The pre-filter set is kept for the same reason as in the cabin check.
                var lastResults = prices;
                prices = FilterSolutionsByBaggage(context, pricing, book, conditions.BaggageCheck.Value, prices);

                if (prices == null || prices.Length == 0)
                {
                    History.HistoryItemFindSplitPossibilityBadBaggage.Record(context, this, book, pricing, lastResults[0].Prices);
                    return FindBetterValueReturn.NoBetter();
                }
            }

            var cheapestPricing = FindCheapestPricingResultSet(context, prices);
            var newGt = cheapestPricing.GrandTotal;
            // The stored total is summed from the pricing's actual quotes in the pricing currency,
            // so both totals are in the same currency.
            var storedQs = pricing.GetActuals(context, book, false);
            var storedGt = GdsPqHelper.GrandTotal(storedQs, context, pricing.Currency);

            // CheckProfit weighs the new total against the stored one using the percent and
            // absolute thresholds, and outputs the saving as diff.
            bool check = CheckProfit(context, pricing.Currency, newGt, storedGt, conditions, out var diff);

            if (!check)
            {
                History.HistoryItemFindSplitPossibilityNoBetter.Record(context, this, book, pricing,
                    storedGt, newGt, conditions.PercentThreshold, conditions.AbsoluteThreshold);
                return FindBetterValueReturn.NoBetter();
            }

            var rebooks = GetSegmentRebookList(context, book, pricing.PCC,
                cheapestPricing.Prices.OfType<GdsPQ>().ToArray(),
                storedQs.ToArray<GdsPQ>());
            
            // A rebook is needed only when some segment gets a non-blank booking class that
            // differs from the old one. For example, Y to Q needs a rebook, while Y to Y or Y to
            // blank does not. A null list also counts as no rebook.
            var needsRebook = rebooks?.Any(sr => sr.BookingClassNew != sr.BookingClassOld &&
                                              !String.IsNullOrWhiteSpace(sr.BookingClassNew)) ?? false;

            if (!needsRebook)
            {
                History.HistoryItemFindSplitPossibilityNoRebook.Record(context, this, book, pricing, cheapestPricing.Prices);
                return FindBetterValueReturn.NoBetter();
            }

            pricing.SetPossibleSplit(cheapestPricing.Prices, diff);
            
            // The second save persists the split that was just set, undoing the clear made at the
            // start.
            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);

            History.HistoryItemFindSplitPossibilitySuccess.Record(context, this, book, pricing, storedGt, newGt, diff);
            
            // The last argument is the first non-blank PCC among the previous results, or null if
            // there is none.
            return FindBetterValueReturn.SplitFound(DateTime.UtcNow, null, diff, rebooks, 
                pricing.PCC, null, 
                conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !String.IsNullOrWhiteSpace(x)));
        }
    }
}
