/*
 * Runs fare evaluation for a Travelport JSON air session. It covers four tasks: finding a better
 * fare at the ticketing PCC, repricing a booking's stored offer inside a workbench, storing actual
 * costs from a workbench modify reply, and filtering candidate prices. Repricing first finds the
 * offer owner and id from the booking's PQs. It then opens a workbench on the PNR and reprices
 * that offer, and it ignores the workbench if any step fails. Storing costs needs a workbench id
 * already held in session data. A buy date is only honoured when the stored fare stays valid past
 * it, and then the stored PQs are cloned instead of repriced.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions.Authentication;
using Newtonsoft.Json;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using FenvaTo.RestClient.Models;
using Task = System.Threading.Tasks.Task;
using WF = EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Hands the search to TravelportJsonAirOptimization. Both on success and on
        /// NotPriceableException, the booking is saved before the fare constructions are recorded.
        /// A not-priceable booking yields null, and any other exception propagates without saving
        /// or recording.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // Setting this to true breaks into an attached debugger at entry; as written it never
            // does.
            bool __debug = false;
            if (__debug)
                System.Diagnostics.Debugger.Break();

            FareConstruction[] allFareConstructions = [];
            try
            {
                var optimResult = await new TravelportJsonAirOptimization(this).FindBetterValueOnTicketingPccAsync(
                    context, book, instance, data, pricing, pricingOfficeInfo, conditions, ct
                ).ConfigureAwait(false);
                // A null AllFareConstructions becomes an empty array, so recording always receives
                // an array.
                allFareConstructions = optimResult.AllFareConstructions?.ToArray() ?? [];
                // TCDEV-8689: the found evaluations are applied to data by the caller (ApplyActualEvaluated)
                book.Save(context); // Saving data because CalculateActualPK need the data saved on the database
                await RecordAllFareConstructionsAsync(context, allFareConstructions, book.Id, ct).ConfigureAwait(false);
                return optimResult;
            }
            catch (NotPriceableException)
            {
                // Keeps any constructions assigned before the throw, or the initial empty array
                // when the search itself threw.
                allFareConstructions ??= [];
                // TCDEV-8689: the found evaluations are applied to data by the caller (ApplyActualEvaluated)
                book.Save(context); // Saving data because CalculateActualPK need the data saved on the database
                await RecordAllFareConstructionsAsync(context, allFareConstructions, book.Id, ct).ConfigureAwait(false);
                return null;
            }
        }

        /// <summary>
        /// Reprices the booking's existing offer in a workbench and returns the evaluations, with
        /// baggage filled in from the stored PQs where the reply lacks it.
        /// </summary>
        protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate,
            bool createMask, CancellationToken ct)
        {
            // checkBaggage argument is ignored, we cannot check baggage in the Travelport json webservice.

            string pccToFind = book.HomePCC;
            // The session must already be positioned at the booking's home PCC, because repricing
            // runs in the current PCC.
            if (CurrentPCC != pccToFind)
                throw new ApplicationException($"Session CurrentPCC {CurrentPCC} does not match booking HomePCC {pccToFind}");
            var valuationPQs = valuation.GetActuals(context, book, false);
            var pccPlace = book.GetHomePlace(context);
            if (pccPlace is null || pccPlace == Place.Unknown)
                throw new ApplicationException("Place info not found for Home PCC " + pccToFind);
            var utcTimeBeforeRepricing = UnitTestHelpers.UtcNow;
            var pccTimeBeforeRepricing = pccPlace.UtcToLocalTime(context, utcTimeBeforeRepricing);
            // Earliest last ticketing date across the actual PQs. Min over nullable dates skips
            // nulls, so this is null when no PQ has one, and then a buy date always leads to the
            // exception below.
            var valuationTTL = valuationPQs.Min(p => p.LastTicketingDate);
            // Example: with a TTL of 12:00, a buy date of 11:50 passes, because 11:55 is later
            // than 11:50, and the stored PQs are cloned. A buy date of 11:57 fails this check and
            // throws.
            if (buyDate is not null && valuationTTL?.AddMinutes(-5) > buyDate)
            {
                var actualEvaluatedItems = CloneEvaluationsFromPQs(valuationPQs, utcTimeBeforeRepricing, pccTimeBeforeRepricing);
                await HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd.RecordAsync(context, this, pccToFind, actualEvaluatedItems,
                    "Evaluating with 'Buy Date' is not supported but Stored Fare is actual", ct);
                return new GdsEvaluationResult(actualEvaluatedItems);
            }
            if (buyDate is not null)
                throw new ApplicationException($"Evaluating with 'Buy Date' is not supported by GDS '{GDSType}' and Stored Fare is expired");
            var gdsPaxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
            var bookPQs = book.GetLastPQs(context, false) ?? throw new ApplicationException("GetPQs returns with null result");
            if (bookPQs.Length == 0)
                throw new ApplicationException("Booking has no PQs");
            // Only the offer owner and the base64 offer id are used for the reprice call.
            OfferIDsFromPQs(bookPQs, out _, out string offerOwner, out string offerBase64Id, out _);

            // Item1 of the open result is the workbench value passed to the reprice call.
            var wbOpenResult = await WorkbenchOpenAsync(context, book.PNR, ct).ConfigureAwait(false);
            try
            {
                var repriceFunction = new Function.AirWorkbenchRepriceOfferFunction(this);
                var repriceResult = await repriceFunction.AirWorkbenchRepriceOfferAsync(
                    context, wbOpenResult.Item1, offerOwner, offerBase64Id, ct).ConfigureAwait(false);
                // A null reply is turned into an exception carrying the session's last command
                // error.
                if (repriceResult is null)
                    throw new ApplicationException(LastCommandError);
                var gdsEvaluations = ReplyProcessor.ProcessBookRepriceReply(repriceResult, pccToFind, gdsPaxes);

                // Back-fills missing baggage only on an unambiguous match. Exactly one stored PQ
                // must have the same pax type, and exactly one of its descriptors must equal the
                // evaluated one. That descriptor must also carry baggage and have the same fare
                // basis. The baggage is cloned, so the evaluation does not share the PQ's
                // instance.
                foreach (var ev in gdsEvaluations)
                    foreach (var evVD in ev.FlightSegmentValuedDescriptors)
                        if (evVD.Baggage == null)
                        {
                            var pqVDs = bookPQs.Where(pq => pq.PaxType == ev.PaxType).ToArray();
                            if (pqVDs.Length == 1)
                            {
                                var pq = pqVDs.Single();
                                var pqVD = pq.FlightSegmentValuedDescriptors.Where(pqVD2 => pqVD2.Equals(evVD)).ToArray();
                                if (pqVD.Length == 1 && pqVD.Single().Baggage is not null)
                                    if (pqVD.Single().FareBasis == evVD.FareBasis)
                                        evVD.Baggage = pqVD.Single().Baggage.Clone() as BaggageCondition;
                            }
                        }

                return new GdsEvaluationResult(gdsEvaluations, createMask);
            }
            catch (Exception)
            {
                // Any failure after the workbench opened leads to an ignore call. Errors from that
                // call are swallowed so that the bare throw rethrows the original exception with
                // its stack.
                try
                {
                    await WorkbenchIgnoreAsync(context, ct);
                }
                catch (Exception){}
                throw;
            }
        }

        /// <summary>
        /// Every PQ must be a GdsFixedPQ, otherwise this throws. Each clone gets the given local
        /// and UTC creation times, and its tattoo is prefixed with an empty Guid and a bar.
        /// </summary>
        private static GdsEvaluation[] CloneEvaluationsFromPQs(GdsStoredPqBase[] valuationPQs, DateTime utcNow, DateTime pccNow)
        {
            var fixedPQs = valuationPQs.Select(p => p as GdsFixedPQ);
            if (fixedPQs.Any(p => p == null))
                throw new ApplicationException("Error while upcasting actual valuation og type GdsStoredPqBase to GdsFixedPQ");
            var res = fixedPQs.Select(p => new GdsEvaluation(p) {Created = pccNow, CreatedUtc = utcNow}).ToArray();
            res.ForEach(ev => { ev.Tattoo = $"{Guid.Empty}|" + ev.Tattoo; });
            return res;
        }

        /// <summary>
        /// Returns null on success or an error message otherwise. ApplicationExceptions become
        /// messages, while other exceptions propagate to the caller.
        /// </summary>
        protected override async Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds,
            string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
        {
            try
            {
                // Relies on a workbench already recorded in session data, since the modify call
                // works on that workbench.
                var workbenchId = MySessionData?.WorkbenchId ?? throw new ApplicationException($"{nameof(OnStoreActualCostsAsync)} called with null in SessionData WorkbenchId");
                // A null array also fails here: null does not equal 1, so the message shows an
                // empty count.
                if (pricings?.Length != 1)
                    throw new ApplicationException($"Expected just one pricing, but {pricings?.Length} supplied");
                var pricing = pricings.Single();
                var gdsEvaluations = await pricing.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(false);
                OfferIDsFromPQs(gdsEvaluations, out _, out var offerOwner, out var offerBase64Id, out _);
                var reply = await WorkbenchModifyAsync(context, ct).ConfigureAwait(false);

                // Refills the basic, fare and plus parts of the booking from the modify reply
                // before saving it.
                var fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, reply, context, GdsBookingPartEnum.Basic | GdsBookingPartEnum.Fares | GdsBookingPartEnum.Plus, ct).ConfigureAwait(false);
                if (fillResult.Status != FillDataResultStatusEnum.OK)
                    return fillResult.ErrorMessage ?? "FillDataResultStatusEnum.OK but no specific error message supplied";
                bool saveResult = await book.SaveAsync(context, false, ct);
                if (!saveResult)
                    throw new ApplicationException($"{nameof(OnStoreActualCostsAsync)} cannot save GdsBooking PNR {book.PNR}");
            }
            catch (ApplicationException e)
            {
                // A blank message is replaced so that the caller never mistakes a failure for the
                // null success result.
                if (!string.IsNullOrWhiteSpace(e.Message))
                    return e.Message;
                else
                    return $"{nameof(OnStoreActualCostsAsync)} with unexpected message-less ApplicationException";
            }
            return null;
        }

        /// <summary>
        /// Wraps FilterPrices. When grouping by offer, it also checks that all surviving prices
        /// share one offer id and records a history item describing the filtering.
        /// </summary>
        protected async Task<GdsEvaluation[]> FilterPricesWithLogging(DataContext context, GdsBooking book, GdsPricing pricing, FindBetterValueConditions conditions, bool keepBrands,
            GdsEvaluation[] priceList, AnalyzeErrorResult errorResult, bool useGroupingByTelvoniaOffer, string codeToken, bool checkBookingClass, CancellationToken ct, bool keepCabins = true)
        {
            bool __debug = false;
            if (__debug)
                System.Diagnostics.Debugger.Break();
            GdsEvaluation[] prices = FilterPrices(context, book, priceList, conditions.BaggageCheck, checkBookingClass, pricing.FlightSegmentDescriptors, pricing.PaxIndexes, errorResult,
                false, keepBrands, false, useGroupingByTelvoniaOffer, keepCabins);
            if (useGroupingByTelvoniaOffer)
            {
                string[] offerCombinedIDs = prices.Select(p => p.NdcReshopOfferId).ToArray();
                // Example: ids "A_B" and "A_B" count as one distinct value, so offerIDs becomes
                // ["A","B"]. Ids "A_B" and "C" throw. An empty result gives an empty offerIDs.
                if (offerCombinedIDs.Distinct().Count() > 1)
                    throw new ApplicationException("Unexpected different Offer IDs in the result of FilterPrice: " + string.Join(", ", offerCombinedIDs));
                string[] offerIDs = offerCombinedIDs.Length > 0 ? offerCombinedIDs[0].SplitToArray('_').ToArray() : [];

                // History to see in FBC pricing ScriptOutput html in Finds tab:
                await HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo.RecordAsync(context, this, book, pricing.PCC, priceList.Length, prices.Length, offerIDs, conditions.BaggageCheck,
                    checkBookingClass, keepBrands, pricing.FlightSegmentDescriptors, codeToken, prices, ct).ConfigureAwait(false);
            }
            return prices;
        }
    }
}
