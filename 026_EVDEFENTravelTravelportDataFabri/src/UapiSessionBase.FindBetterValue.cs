/*
 * Tries to find a cheaper price for a split-check pricing and decides whether to keep it as a
 * possible split. The method reprices the pricing's passengers without a reservation against the
 * session's current Universal Record. The candidate solutions then pass through cabin and baggage
 * filters, a profit check against the booking's actual price and a rebooking check. Each rejection
 * records its own history item and returns NoBetter. Only a candidate that passes every step is
 * stored on the pricing, saved and returned as SplitFound.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Base;
using BrivoLio;
using EVDEFEN.Guard.Api;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Settings;
using EVDEFEN.Travel.Sync;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.Extensions;
using EVDEFEN.Travel.Travelport.Locking;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // History here is the data fabric's history items, not EVDEFEN.Travel.Travelport.History
    using History = EVDEFEN.Travel.DataFabric.Gds.History;
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<webservices.travelport.UniversalRecord>
    {
        public async Task<FindBetterValueReturn> FindBetterValue(DataContext context, GdsBooking book, GdsSplitCheckPricing pricing,
            GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // Gathers the passenger indexes of every pax group on the pricing into one array for
            // the air-price request.
            var psgrRefs = pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray();
            var fun = new AirPriceFunction(this, psgrRefs, pricing.EnforcedCarrier);

            webservices.travelport.AirPriceRsp rsp = null;
            // The old split is cleared and saved before repricing, so every NoBetter return below
            // leaves no earlier split on the pricing.
            pricing.ClearPossibleSplit();
            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
            // An existing cryptic session on a PCC other than the pricing's PCC is destroyed
            // before pricing.
            if (CrypticSession != null && CrypticSession.CurrentPcc != pricing.PCC)
            {
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }

            try
            {
                if (Record == null) throw new ApplicationException("No Universal Record to price.");
                rsp =
                    await fun.PriceWithoutReservationAsync(context, Record, pricing, ct)
                        .ConfigureAwait(false);
            }
            catch (BreakProcessingException ex)
            {
                // A BreakProcessingException is only logged, which leaves rsp null and leads to
                // the no-answer history below.
                _logger.Debug(ex, "Ignored exception");
            }

            // The recorded error is the function's infinite-costs error when it flagged infinite
            // costs, else the session's last command error.
            if (rsp == null || fun.UsePreviousPrice)
            {
                await
                    History.HistoryItemFindSplitPossibilityNoAnswer.RecordAsync(context, this, book, pricing,
                        fun.IsInfiniteCosts ? fun.InfiniteCostsError : this.LastCommandError, ct);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // Turns the raw response into price result sets stamped with the current UTC time.
            var prices = ProcessAirPriceAnswer(context, book, rsp, pricing, DateTime.UtcNow);

            if (prices == null || prices.Length == 0)
            {
                await
                    History.HistoryItemFindSplitPossibilityNoPrices.RecordAsync(context, this, book, pricing,
                        this.LastCommandError, ct);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // A lone result with an infinite grand total counts as no prices, the same as an empty
            // list.
            if (prices.Length == 1 && prices[0].GrandTotal.IsInfinity) // Do not use infinite price as the first result
            {
                await
                    History.HistoryItemFindSplitPossibilityNoPrices.RecordAsync(context, this, book, pricing,
                        this.LastCommandError, ct);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // The cabin filter runs only when some segment is above economy; the unfiltered array
            // is kept so history can record the first solution's prices.
            if (pricing.FlightSegmentDescriptors.Any(x => x.Cabin > CabinClassEnum.Economy))
            {
                var cabin = prices;
                prices = FilterSolutionsByCabin(context, pricing, book, prices);

                if (prices == null || prices.Length == 0)
                {
                    History.HistoryItemFindSplitPossibilityBadCabin.Record(context, this, book, pricing,
                            cabin[0].Prices);
                    return FindBetterValueReturn.NoBetter(null, null);
                }
            }

            // The baggage filter runs only when the conditions carry a baggage requirement.
            if (conditions.BaggageCheck != null)
            {
                var bag = prices;
                prices = FilterSolutionsByBaggage(context, pricing, book, conditions.BaggageCheck.Value, prices);
                if (prices == null || prices.Length == 0)
                {
                    History.HistoryItemFindSplitPossibilityBadBaggage.Record(context, this, book, pricing,
                            bag[0].Prices);
                    return FindBetterValueReturn.NoBetter(null, null);
                }
            }

            // From here on, only the cheapest surviving result set is compared.
            var pq = FindCheapestPricingResultSet(context, prices);
            var grandTotal = pq.GrandTotal;

            var actuals =
                pricing.GetActuals(context, book, false);

            // The actual price is totalled in the pricing's currency, so both totals passed to
            // CheckProfit share one currency.
            var actualsGt = GdsPqHelper.GrandTotal(actuals, context, pricing.Currency);
            // CheckProfit decides from the conditions whether the candidate total beats the actual
            // total enough, and it also returns the transaction fee that is stored with the split.
            var ok = CheckProfit(context, pricing.Currency, grandTotal, actualsGt, conditions, out var transactionFee);
            if (!ok)
            {
                await
                    History.HistoryItemFindSplitPossibilityNoBetter.RecordAsync(context, this, book, pricing, actualsGt,
                        grandTotal, conditions.PercentThreshold, conditions.AbsoluteThreshold, null, ct);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // Check candidate segments could be rebooked
            var rebook = GetSegmentRebookList(context, book, pricing.PCC, pq.Prices.OfType<GdsPQ>().ToArray(), actuals.ToArray());
            // The check fails when rebook is null (null?.Any gives null, the negation stays null,
            // and ?? yields true). It also fails when no segment gets a non-blank booking class
            // different from its old one.
            if (!rebook?.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew)) ?? true)
            {
                await History.HistoryItemFindSplitPossibilityNoRebook.RecordAsync(context, this, book, pricing, pq.Prices, ct);
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // Only this path stores a split, with its prices and transaction fee, and saves it.
            pricing.SetPossibleSplit(pq.Prices, transactionFee);

            await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);

            await
                History.HistoryItemFindSplitPossibilitySuccess.RecordAsync(context, this, book, pricing, actualsGt, grandTotal, transactionFee, ct);

            // The last argument is the first non-blank PCC among the previous results, or null if
            // there is none.
            return FindBetterValueReturn.SplitFound(DateTime.UtcNow, null, transactionFee, rebook, pricing.PCC, null,
                conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault());
        }
    }
}
