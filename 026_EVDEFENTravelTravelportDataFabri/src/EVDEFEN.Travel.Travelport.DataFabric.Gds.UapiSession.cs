/*
 * Prices a booking for this session, either through a cryptic terminal session or through the uAPI
 * air price function. On the cryptic path, a clean result gets the last ticketing date from its
 * fare notes copied onto each value. On the uAPI path, the raw answer is kept in session fields
 * and turned into result sets. Those sets are filtered first by the baggage condition and then by
 * booking classes, and the cheapest set left is returned. That cheapest set may also shorten the
 * booking's time limit and update carrier codes on the booking's last price quotes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
        {
            /// <summary>
            /// Failures come back as a GdsEvaluationResult with an error kind and message, not as
            /// exceptions; most uAPI messages name the PCC with the office's country code.
            /// </summary>
            public virtual async Task<GdsEvaluationResult> PriceAsync(
                DataContext context,
                GdsBooking book,
                IGdsPricing pricing,
                CheckBaggageConditionEnum? checkBaggage,
                DateTime? buyDate,
                bool createMask,
                CancellationToken ct)
            {
                // This branch is checked before the buy date, so only the uAPI path rejects a
                // pricing date.
                if (UseCrypticPricing)
                {
                    // Preparation can still leave CrypticSession null, so the null check right
                    // after it is needed.
                    await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

                    if (CrypticSession == null)
                    {
                        await HistoryItemErrorNoCrypticSession.RecordAsync(context, this, CurrentPCC, LastCommandError, ct);

                        return new GdsEvaluationResult("No cryptic session", GdsErrorEnum.Error, null);
                    }
                    else
                    {
                        GdsEvaluationResult result = await CrypticSession.CrypticEvaluateAsync(context, book, pricing, checkBaggage, buyDate, createMask, ct).ConfigureAwait(false);
                        // Only results that report a created mask add their pricing hash to
                        // CreatedMasks.
                        if (result.MaskCreated)
                            CreatedMasks.Add(pricing.PricingHash);

                        // Trying to find last ticketing date
                        if (result.ExtError == GdsErrorEnum.NoError && string.IsNullOrWhiteSpace(result.Message))
                        {
                            // The note is filled by reference together with the date and is copied
                            // onto each value only when a date was found.
                            string LTDNote = null;
                            // A result with no error kind but a non-blank message skips this
                            // lookup.
                            var lastTicketingDate = GetLastTicketingDateFromPricingNotes(context, book, result.FareNotes, null, ref LTDNote);
                            if (lastTicketingDate.HasValue)
                                foreach (var eval in result.Values)
                                {
                                    eval.LastTicketingDate = lastTicketingDate;
                                    eval.LastTicketingNote = LTDNote;
                                }
                        }

                        return result;
                    }
                }

                if (buyDate.HasValue)
                {
                    // Checking pricing date.
                    return new GdsEvaluationResult("uAPI does not support pricing for the date.", GdsErrorEnum.Error, null);
                }

                // The pax indexes of all pricing passengers are flattened into one array. The
                // carrier is the enforced carrier when one is set. Otherwise it is "AY" if that
                // code is among the issuing carriers, and null if it is not.
                var airPriceFunction = new Function.AirPriceFunction(
                    this,
                    pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
                    pricing.EnforcedCarrier ?? book.GetIssuingCarrierCodes(context).FirstOrDefault(c => c == "AY"));

                // The account codes are joined with commas, so the list ["A1","B2"] becomes
                // "A1,B2"; a null list stays null.
                _pricingFareTypes = pricing.FareType;
                _accountCodes     = pricing.AccountCodes == null ? null : string.Join(",", pricing.AccountCodes);

                // _lastPricing is cleared before the call and set again only when an answer is
                // processed, so an infinite-cost, previous-price or empty outcome leaves it null.
                _lastPricing = null;
                _lastPricingTime = DateTime.UtcNow;
                this._pricingAnswer = await airPriceFunction.PriceAsync(context, Record, pricing, ct).ConfigureAwait(false);


                // Infinite costs win over UsePreviousPrice, and both win over any stored answer.
                if (airPriceFunction.IsInfiniteCosts)
                {
                    return new GdsEvaluationResult(
                        GetPlusInfinityPQs(context, book, pricing, airPriceFunction.InfiniteCostsError), false);
                }
                else
                if (airPriceFunction.UsePreviousPrice)
                    return new GdsEvaluationResult(pricing?.GetLastPricingResults(context));
                else if (_pricingAnswer != null)
                {
                    _lastPricing = pricing;
                    // Result sets are built from the stored answer and stamped with the current
                    // UTC time.
                    var pricingResults = ProcessAirPriceAnswer(context, book, _pricingAnswer, pricing, DateTime.UtcNow);
                    var filteredPricingResults = pricingResults;

                    // A null or empty conversion reports the last analyzed error under the
                    // PricingError kind.
                    if (pricingResults == null || pricingResults.Length == 0)
                        return new GdsEvaluationResult($"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation.\n\n{LastAnalyzedError?.ErrorMsg}", GdsErrorEnum.PricingError, null);
                    else
                    {
                        // A single result set whose grand total is infinite is reported as "No
                        // fares" instead of going through the filters.
                        if (pricingResults.Length == 1 && pricingResults[0].GrandTotal.IsInfinity)
                            return new GdsEvaluationResult($"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation.\nNo fares.\n{LastAnalyzedError?.ErrorMsg}", GdsErrorEnum.PricingError, null);

                        // Filter results by existing baggage condition if needed
                        filteredPricingResults = FilterSolutionsByBaggage(context, pricing, book, checkBaggage, pricingResults);

                        // When no set fits the baggage condition, the unfiltered cheapest prices
                        // still go back with BaggageChangesPrice so the caller can show them.
                        if (filteredPricingResults == null || filteredPricingResults.Length == 0)
                        {
                            // we cannot evaluate it with full baggage condition we must to show initial results
                            return
                                new GdsEvaluationResult($"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation with existing baggage conditions.",
                                GdsErrorEnum.BaggageChangesPrice, FindCheapestPricingResultSet(context, pricingResults)?.Prices);
                        }

                        // Filter results by booking classes
                        filteredPricingResults = FilterSolutionsByBookingClasses(context, pricing, book, filteredPricingResults);

                        if (filteredPricingResults == null || filteredPricingResults.Length == 0)
                            return new GdsEvaluationResult($"PCC: {pricing.PCC} ({GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, pricing.PCC)?.GetCountryCode(context)})\nCannot evaluate reservation with existing booking classes.", GdsErrorEnum.PricingError, null);
                        else
                        {
                            // The booking-class filter runs on the baggage-filtered sets, so a
                            // cheaper set dropped for its baggage can't come back here.
                            var filteredCheapestPricingResultSet = FindCheapestPricingResultSet(context, filteredPricingResults);
                            if ((filteredCheapestPricingResultSet?.Prices?.Length ?? 0) > 0)
                            {
                                // The booking's time limit is adjusted only when no ticket on it
                                // is actual.
                                if (book.GetTickets(context).Count(t => t.IsActual) == 0 && !buyDate.HasValue)
                                    AdjustBookingTTL(context, book, filteredCheapestPricingResultSet.Prices);

                                // When a carrier is enforced, carrier codes on the existing price
                                // quotes are left as they are.
                                if (string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
                                {
                                    // Correct carrier codes if needed.
                                    var currentPQs = book.GetLastPQs(context);
                                    foreach (var price in filteredCheapestPricingResultSet.Prices)
                                    {
                                        // A price quote matches only when its segments and
                                        // passengers are both the same as the price's; the first
                                        // match is used.
                                        var currentPQ =
                                            currentPQs.FirstOrDefault(pq =>
                                                pq.SameSegments(price) &&
                                                pq.SamePaxes(price));

                                        // Quotes whose carrier was inflicted keep their code; for
                                        // example, a quote on "LH" with a new price on "AY" is
                                        // changed to "AY" only when it isn't inflicted.
                                        if (currentPQ != null && !currentPQ.InflictedCarrier && currentPQ.CarrierCode != price.CarrierCode)
                                        {
                                            _logger.Debug("Correct TR carrier code from {FromCode} to {ToCode}", currentPQ.CarrierCode, price.CarrierCode);
                                            currentPQ.CarrierCode = price.CarrierCode;
                                        }
                                    }
                                }
                            }

                            // If no cheapest set was found, Prices is passed as null.
                            return new GdsEvaluationResult(filteredCheapestPricingResultSet?.Prices);
                        }
                    }
                }
                else
                    return new GdsEvaluationResult(LastCommandError ?? "No pricign result.", GdsErrorEnum.Error, null);
            }
        }
    
}
