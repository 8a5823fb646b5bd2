/*
 * Runs a combined fare optimization for a booking through a cryptic session and, unless it is a
 * dry run, commits the result. The flow is strict: switch PCC and load the PNR, run the combined
 * best-buy pricing (FQBB), derive and apply segment rebooks, verify segment statuses and classes,
 * and delete stored fares. Each sub-pricing is then repriced, a second time without the currency
 * flag when the office currency differs from the pricing currency, followed by the profit and
 * repeat checks. After that comes either a dry-run result or a commit, a reload and a total
 * recalculation. Every failure records a history item and returns a FindBetterValueReturn. An
 * outer finally issues an ignore to drop uncommitted session changes.
 */
using Serilog;
using SimpleSOAPClient.Exceptions;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Booking.Base;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Button;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Ignore;
using EVDEFEN.Travel.DataFabric.MktTicketing;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // History here is the data fabric's history items, not EVDEFEN.Travel.Travelport.History
    using History = EVDEFEN.Travel.DataFabric.Gds.History;
    public partial class GalileoSession : UapiSessionBase
    {
        /// <summary>
        /// Returns NoBetter, PriceSeparately, ReRun, Error or BetterFound. BetterFound is returned
        /// only after the profit check passes and the suggested rebook differs from earlier
        /// rebooking facts. Side effects include stored-fare deletion, rebooking, a possible
        /// optimization ban and history items, so callers should expect GDS state to change before
        /// any commit.
        /// </summary>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(
            DataContext context,
            GdsBooking book,
            EVDEFEN.Processor.WF.SchemeInstance instance,
            GdsCombinedPricing pricing,
            FindBetterValueConditions conditions,
            GdsOfficeInfo pricingOfficeInfo, CancellationToken ct)
        {
            // If preparation leaves no cryptic session, nothing has touched the PNR yet, so the
            // method returns before the try block and no ignore is issued.
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }

            // Pricing must run in the pricing's own PCC; a failed switch ends the run with
            // NoBetter and records both the wanted and the current PCC.
            if (!await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false))
            {
                History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC, CrypticSession.CurrentPcc, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }

            // The PNR is loaded into the cryptic session because every later command (pricing,
            // rebook, fare deletion, commit) works on that loaded booking.
            var loadPnr = await CrypticSession
                .LoadBookingAsync(context, book.PNR, false, book, ct)
                .ConfigureAwait(false);
            if (!loadPnr)
            {
                History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }

            // With no office info the currency stays null, so sameCurrency is then true only when
            // pricing.Currency is also null.
            var pccCurrencyCode = pricingOfficeInfo == null
                ? null
                : await pricingOfficeInfo.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);

            // Either the office's main currency or its additional currency may match. For example,
            // office currency "EUR", additional "USD" and pricing in "USD" gives true, and the
            // second repricing pass is skipped.
            var sameCurrency = pccCurrencyCode == pricing.Currency ||
                               (pricingOfficeInfo?.AdditionalCurrency != null && pricingOfficeInfo.AdditionalCurrency == pricing.Currency);

            // ignoreRequired makes the outer finally discard session changes; fqbbkResult and eval
            // are kept outside the try because later history items, the currency update and daemon
            // registration read them.
            var ignoreRequired = false;
            GdsPricingResult fqbbkResult = null;
            GdsEvaluation[] eval = null;

            try
            {
                #region Price ALL pricings

                {
                    // The combined best-buy pricing returns candidate prices for all pricings at
                    // once; these drive the rebook list and the split check.
                    fqbbkResult = await MyCrypticSession
                        .CallFqbbAsync(context, book, pricing, ct)
                        .ConfigureAwait(false);
                    // Set right after the call, so even the no-prices return below leaves the
                    // finally block issuing an ignore.
                    ignoreRequired = true;
                    // Only GdsEvaluation entries count; a null result, null Prices or no
                    // evaluations are all treated as "no prices".
                    eval = fqbbkResult?.Prices?.OfType<GdsEvaluation>().ToArray();
                    if (eval == null || eval.Length == 0)
                    {
                        History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, fqbbkResult?.Message);
                        // Passes the whole combined pricing here, while the per-sub-pricing
                        // failures below pass the single pricing instead.
                        await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                        return FindBetterValueReturn.NoBetter();
                    }
                }

                #endregion Price ALL pricings

                GdsSegmentRebookList segmentRebooks;
                bool isRebook;
                {
                    // The rebook list is built from the FQBB evaluations (cast to GdsPQ) and the
                    // previous results, and each entry holds old and new booking class per route.
                    segmentRebooks = GetSegmentRebookList(context, book, pricing.PCC, eval.ToArray<GdsPQ>(), conditions.LastResults);

                    // A non-null split result always ends the run; the only difference is whether
                    // an improvement proposal goes with the outcast suggestions.
                    var split = CheckForSplit(eval);

                    if (split != null)
                    {
                        History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, null, segmentRebooks, split);
                        // A proposal is created only when the split is possible and the conditions
                        // allow splits; it receives the first non-blank PCC found in the last
                        // results.
                        if (split.IsPossible && conditions.ConsiderSplit)
                        {
                            var imp = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, eval, split, pricing.PCC,
                                    null, conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !String.IsNullOrWhiteSpace(x)), ct)
                                .ConfigureAwait(false);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks),
                                    new[] { imp });
                        }

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }

                    // A rebook is needed only when some segment gets a non-blank new class that
                    // differs from the old one. For example, old "Y" with new "B" counts, while a
                    // blank new class never does.
                    isRebook = segmentRebooks.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                    #region Set actual class
                    if (isRebook)
                    {
                        // Applies the new classes in the session; a null result or an empty
                        // segment list means the rebook failed.
                        var fqbbkData = await MyCrypticSession.BestBuyAutomaticRebookAsync(context, book, segmentRebooks, pricing, ct).ConfigureAwait(false);
                        if (fqbbkData?.Segments == null || fqbbkData.Segments.Length == 0)
                        {
                            DateTime? until = null;
                            // A ban is placed only when LastCommandError contains one of the
                            // configured ban substrings; otherwise until stays null and the
                            // history item records no ban end.
                            if (GalileoSettings.BanOptimizationErrors.Any(ces => LastCommandError != null && LastCommandError.Contains(ces)))
                                until = await PnrOptimizationBan.BanAsync(context, GdsEnum.Galileo, book.PNR, pricing.PCC,
                                    GalileoSettings.BanOptimizationDuration, LastCommandError, ct)
                                    .ConfigureAwait(false);
                            History.HistoryItemFindBetterValueErrorCannotRebook.Record(context, this, pricing.PCC, LastCommandError, until);
                            return FindBetterValueReturn.NoBetter();
                        }
                    }
                    #endregion Set actual class
                }

                {
                    #region Check segment statuses

                    {
                        // Statuses are read back after any rebook so the checks below see what the
                        // session actually holds, not what was requested.
                        var statuses = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct).ConfigureAwait(false);
                        // A status is bad when it matches none of OkSegmentStatuses.
                        var badStatuses = statuses.Where(s => OkSegmentStatuses.All(st => st != s.Status)).ToArray();
                        if (badStatuses.Length > 0)
                        {
                            // Copies each bad status onto every FQBB descriptor with the same
                            // departure and arrival, so the history item below shows which priced
                            // segments were affected.
                            foreach (var bad in badStatuses)
                                foreach (var descriptor in eval.SelectMany(p => p.FlightSegmentValuedDescriptors))
                                {
                                    if (descriptor.DepartureCode != bad.DepartureCode || descriptor.ArrivalCode != bad.ArrivalCode)
                                        continue;

                                    descriptor.StatusCode = bad.Status;
                                }

                            History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, eval);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                        }

                        var unchangedSegments = new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                        // Each rebook entry is matched to the first read-back status with the same
                        // route; entries without a match are skipped and keep their StatusNew
                        // unchanged.
                        foreach (var item in segmentRebooks)
                        {
                            var state = statuses.FirstOrDefault(s => s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode);
                            if (state == null)
                                continue;

                            // StatusNew is stored for every matched segment, before the class
                            // comparison, so it is set even when no class change follows.
                            item.StatusNew = state.Status;

                            // A segment whose session class differs from the requested new class
                            // did not take the rebook; it is collected with the first character of
                            // its old, requested and real classes.
                            if (item.BookingClassNew == state.BookingClass)
                                continue;

                            unchangedSegments.Add(new History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
                            {
                                Departure = item.DepartureCode,
                                Arrival = item.ArrivalCode,
                                FromClass = item.BookingClassOld[0],
                                ToClass = item.BookingClassNew[0],
                                RealClass = state.BookingClass[0],
                            });
                        }

                        // Any segment that did not take its class stops the run, because the
                        // prices were computed for classes the booking does not hold.
                        if (unchangedSegments.Count != 0)
                        {
                            History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unchangedSegments.ToArray());
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                        }
                    }
                    #endregion Check segment statuses

                    #region Analyze prices, find best price set

                    {
                        // Stored fares are removed before repricing; if that fails the run stops,
                        // since the new prices could not replace them.
                        if (!await MyCrypticSession.DeleteAllFixedFareAsync(context, book, segmentRebooks, ct).ConfigureAwait(false))
                        {
                            History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pricing.PCC, LastCommandError);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                        }
                    }
                    // evaluations gathers all sub-pricing results for the combined pricing;
                    // combinedPricesTotal is the first-pass sum used for the profit check;
                    // topCombinedPricesTotal tracks the total in the currency that is finally
                    // stored.
                    var evaluations = new List<GdsEvaluation>();
                    MoneyValue combinedPricesTotal = new MoneyValue();
                    MoneyValue topCombinedPricesTotal = new MoneyValue();
                    // Each sub-pricing is priced on its own; any failure inside this loop abandons
                    // the whole combined result.
                    foreach (var singlePricing in pricing.Pricings)
                    {
                        GdsEvaluationResult pricingResult;
                        GdsEvaluation[] pricingEvaluations;
                        {
                            pricingResult = await MyCrypticSession
                                 .PricingAsync(context, book, singlePricing, ct)
                                 .ConfigureAwait(false);
                            pricingEvaluations = pricingResult?.Values?.ToArray();
                            // Empty pricing ends the run and checks the last error for a blacklist
                            // case against this sub-pricing only.
                            if (pricingEvaluations == null || pricingEvaluations.Length == 0)
                            {
                                History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, pricingResult?.Message);
                                await CheckLastErrorForBlacklistCaseAsync(context, book, singlePricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                            }

                            // This error code means the combined approach cannot be used, and the
                            // caller is told to price separately instead of receiving NoBetter.
                            if (pricingResult.ExtError == GdsErrorEnum.TitanStyleAutoPricingNotPossible)
                            {
                                History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC, null, pricingResult.Message);
                                return FindBetterValueReturn.PriceSeparately();
                            }
                        }

                        evaluations.AddRange(pricingEvaluations);
                        // For example, two sub-pricings totalling 100 and 150 leave
                        // combinedPricesTotal at 250 after the loop, and topCombinedPricesTotal is
                        // copied along at each step.
                        var pricingEvaluationsTotal = MoneyValueHelper.Sum(pricingEvaluations, p => p.Total);
                        combinedPricesTotal += pricingEvaluationsTotal;

                        var values = pricingEvaluations;
                        topCombinedPricesTotal = combinedPricesTotal;
                        {
                            // Actuals are read before the fare-basis update and form the baseline
                            // for this sub-pricing's profit below.
                            var actuals = singlePricing.GetActuals(context, book, false);
                            #region Update segment rebook with candidate's fare basis

                            // Writes each priced fare basis onto the rebook entry whose route and
                            // new booking class match the descriptor; descriptors with no match
                            // are left out.
                            foreach (var candidate in pricingResult.Values)
                            {
                                var descriptors = candidate.FlightSegmentValuedDescriptors;
                                for (var i = 0; i < descriptors.Length; ++i)
                                {
                                    var valuedDescriptor = descriptors[i];
                                    var relatedSegmentRebook = segmentRebooks.FirstOrDefault(sr => valuedDescriptor.DepartureCode == sr.DepartureCode && valuedDescriptor.ArrivalCode == sr.ArrivalCode && valuedDescriptor.ReservationClassCode == sr.BookingClassNew);
                                    if (relatedSegmentRebook == null)
                                        continue;

                                    // The fare basis goes to the adult, child or infant field by
                                    // pax type code; any other pax type updates nothing.
                                    if (PaxTypesComparer.Default.Equals(candidate.PaxType, "ADT"))
                                        relatedSegmentRebook.FareBasisNew = valuedDescriptor.FareBasis;
                                    else if (PaxTypesComparer.Default.Equals(candidate.PaxType, "CHD"))
                                        relatedSegmentRebook.FareBasisChdNew = valuedDescriptor.FareBasis;
                                    else if (PaxTypesComparer.Default.Equals(candidate.PaxType, "INF"))
                                        relatedSegmentRebook.FareBasisInfNew = valuedDescriptor.FareBasis;
                                }
                            }

                            #endregion Update segment rebook with candidate's fare basis
                            var filterParameter = new PricesFilterParameters(conditions, singlePricing);
                            // A null filter result stops the run without outcast suggestions,
                            // unlike most other NoBetter returns here.
                            var candidatesCopy = await FilterBetterValueAsync(context, book, singlePricing,
                                    values, filterParameter, ct);

                            var candidates = candidatesCopy;
                            if (candidates == null)
                                return FindBetterValueReturn.NoBetter();

                            #region Check farebasis

                            // The filtered candidates are used only for the excluded fare-basis
                            // check; the results stored below are the full pricingEvaluations.
                            values = candidates;

                            if (ContainsExcludedFarebasis(context, conditions, values))
                                return FindBetterValueReturn.NoBetter();
                            #endregion Check farebasis
                            // Per-sub-pricing markup compares this sub-pricing's new total with
                            // its own actuals, taking conditions.RefundLoss into account.
                            var actualTotal = MoneyValueHelper.Sum(actuals, a => a.Total);

                            MoneyValue resultTotalMarkup = CalculateProfit(context, pricing.Currency,
                                pricingEvaluationsTotal, actualTotal, conditions.RefundLoss, out _);

                            // Stores this sub-pricing's results and markup; the later
                            // SetPossibleRebook calls read them back through GetLastPricingResults
                            // and PricingProfit.
                            singlePricing.SetPricingResults(pricingEvaluations, resultTotalMarkup);
                        }
                    }

                    // When currencies differ, everything is repriced with the extra false
                    // argument. evaluations and topCombinedPricesTotal are rebuilt from this pass,
                    // while combinedPricesTotal keeps the first-pass value for the profit check.
                    if (!sameCurrency)
                    {
                        evaluations = new List<GdsEvaluation>();
                        topCombinedPricesTotal = new MoneyValue();

                        // The first pass stored fares, so they are deleted again before the second
                        // repricing.
                        if (!await MyCrypticSession
                            .DeleteAllFixedFareAsync(context, book, segmentRebooks, ct)
                            .ConfigureAwait(false))
                        {
                            History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pricing.PCC, LastCommandError);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                        }
                        foreach (var singlePricing in pricing.Pricings)
                        {
                            GdsEvaluationResult pricingResult = await MyCrypticSession
                                 .PricingAsync(context, book, singlePricing, ct, false)
                                 .ConfigureAwait(false);
                            var pricingEvaluations = pricingResult?.Values?.ToArray();
                            if (pricingEvaluations == null || pricingEvaluations.Length == 0)
                            {
                                // Records fqbbkResult's message, not this pricing's message.
                                History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, fqbbkResult?.Message);
                                await CheckLastErrorForBlacklistCaseAsync(context, book, singlePricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                            }


                            if (pricingResult.ExtError == GdsErrorEnum.TitanStyleAutoPricingNotPossible)
                            {
                                History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC, null, pricingResult.Message);
                                return FindBetterValueReturn.PriceSeparately();
                            }
                            evaluations.AddRange(pricingEvaluations);
                            var pricingEvaluationsTotal = MoneyValueHelper.Sum(pricingEvaluations, p => p.Total);
                            // After this loop topCombinedPricesTotal holds second-pass totals, so
                            // its currency can differ from combinedPricesTotal; that difference
                            // later triggers the alternative-total update.
                            topCombinedPricesTotal += pricingEvaluationsTotal;

                            var values = pricingEvaluations;
                            {
                                var actuals = singlePricing.GetActuals(context, book, false);
                                #region Update segment rebook with candidate's fare basis
                                foreach (var candidate in pricingResult.Values)
                                {
                                    var descriptors = candidate.FlightSegmentValuedDescriptors;
                                    for (var i = 0; i < descriptors.Length; ++i)
                                    {
                                        var valuedDescriptor = descriptors[i];
                                        // Unlike the first pass, entries match on route only, so
                                        // the fare basis is written whatever the booking class.
                                        var relatedSegmentRebook = segmentRebooks.FirstOrDefault(sr => valuedDescriptor.DepartureCode == sr.DepartureCode && valuedDescriptor.ArrivalCode == sr.ArrivalCode);
                                        if (relatedSegmentRebook == null)
                                            continue;

                                        if (PaxTypesComparer.Default.Equals(candidate.PaxType, "ADT"))
                                            relatedSegmentRebook.FareBasisNew = valuedDescriptor.FareBasis;
                                        else if (PaxTypesComparer.Default.Equals(candidate.PaxType, "CHD"))
                                            relatedSegmentRebook.FareBasisChdNew = valuedDescriptor.FareBasis;
                                        else if (PaxTypesComparer.Default.Equals(candidate.PaxType, "INF"))
                                            relatedSegmentRebook.FareBasisInfNew = valuedDescriptor.FareBasis;
                                    }
                                }

                                #endregion Update segment rebook with candidate's fare basis
                                var filterParameter = new PricesFilterParameters(conditions, singlePricing);
                                var candidatesCopy = await FilterBetterValueAsync(context, book, singlePricing,
                                        values, filterParameter, ct);

                                var candidates = candidatesCopy;
                                if (candidates == null)
                                    return FindBetterValueReturn.NoBetter();

                                #region Check farebasis

                                values = candidates;
                                if (ContainsExcludedFarebasis(context, conditions, values))
                                    return FindBetterValueReturn.NoBetter();
                                #endregion Check farebasis
                                var actualTotal = MoneyValueHelper.Sum(actuals, a => a.Total);

                                // Per-sub-pricing results and markup are stored again, replacing
                                // the first-pass values for each sub-pricing.
                                MoneyValue resultTotalMarkup = CalculateProfit(context, pricing.Currency,
                                    pricingEvaluationsTotal, actualTotal, conditions.RefundLoss, out _);

                                singlePricing.SetPricingResults(pricingEvaluations, resultTotalMarkup);
                            }
                        }
                    }
                    #endregion Analyze prices, find best price set

                    // Profitability is judged on the first-pass combinedPricesTotal against the
                    // thresholds in conditions; totalMarkup comes out of this call.
                    var isProfitable = CheckProfit(context, pricing.Currency,
                            combinedPricesTotal, conditions, out var totalMarkup);
                    // The combined results are stored before the profit decision, so they are kept
                    // even when the run then returns NoBetter.
                    pricing.SetPricingResults(evaluations.ToArray(), totalMarkup);
                    if (!isProfitable)
                    {
                        // Records the current and new totals, markup and both thresholds so the
                        // rejection can be explained.
                        History.HistoryItemFindBetterValueNoBetter.Record (context, this, pricing.PCC,
                            conditions.CurrentTotal, combinedPricesTotal,
                            conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold,
                            fqbbkResult.Message);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }

                    #region Analyze Pricing

                    // Each sub-pricing gets its possible rebook with its own PCC, last results and
                    // profit before the combined pricing does.
                    foreach (var singlePricing in pricing.Pricings)
                    {
                        singlePricing.SetPossibleRebook(
                            segmentRebooks,
                            conditions.DryRun,
                            singlePricing.PCC,
                            await singlePricing.GetLastPricingResultsAsync(context, ct)
                                .ConfigureAwait(false),
                            singlePricing.PricingProfit
                            );
                    }

                    // The combined entry gets the concatenation of all sub-pricing results and the
                    // sum of their profits, with a missing profit counted as MoneyValue.Empty.
                    pricing.SetPossibleRebook(segmentRebooks,
                        conditions.DryRun,
                        pricing.PCC,
                        pricing.Pricings.SelectMany(p => p.GetLastPricingResults(context)).ToArray(),
                        MoneyValueHelper.Sum(pricing.Pricings, x => x.PricingProfit ?? MoneyValue.Empty))
                        ;

                    // A non-null result means the same rebook was already suggested in earlier
                    // rebooking facts; the run then stops with plain NoBetter to avoid repeating
                    // it.
                    var theSame = SameRebookSuggested(segmentRebooks, conditions.RebookingFacts);
                    if (theSame != null)
                    {
                        History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC,
                            segmentRebooks,
                            combinedPricesTotal, topCombinedPricesTotal, conditions.CurrentTotal, totalMarkup,
                            conditions.CurrentTotalMarkup, theSame);

                        return FindBetterValueReturn.NoBetter();
                    }

                    #endregion Analyze Pricing

                    // A dry run returns BetterFound without committing; ignoreRequired stays true,
                    // so the outer finally discards the rebook and stored fares.
                    if (conditions.DryRun)
                    {
                        if (isRebook)
                            History.HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, segmentRebooks,
                                combinedPricesTotal, topCombinedPricesTotal, conditions.CurrentTotal, totalMarkup,
                                conditions.CurrentTotalMarkup);
                        else
                            History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC,
                                segmentRebooks,
                                combinedPricesTotal, topCombinedPricesTotal, conditions.CurrentTotal, totalMarkup,
                                conditions.CurrentTotalMarkup);

                        // The current UTC time takes the commit timestamp's place, and the
                        // previous PCC comes from the first of the last results, if there is one.
                        return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null,
                            totalMarkup, segmentRebooks, pricing.PCC,
                            conditions.LastResults.FirstOrDefault()?.PCC, null);
                    }
                    else
                    {
                        History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC,
                        pricing.Pricings.SelectMany(p => p.GetLastPricingResults(context)).ToArray(), conditions.LastResults.FirstOrDefault()?.PCC, segmentRebooks, totalMarkup);
                    }

                    #region Perform rebook

                    {
                        // Commit is the only step that makes the rebook and new fares permanent;
                        // until it succeeds the outer ignore would drop them.
                        var commit = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                        if (!commit.WasReallyCommitted)
                        {
                            History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, segmentRebooks, commit,
                                LastCommandError, true);
                            // A SOAP fault during commit asks the caller to rerun; other commit
                            // failures return NoBetter with outcast suggestions and the third flag
                            // set.
                            if (commit.Exceptions.Any(e => e is SimpleSoapFaultException))
                                return FindBetterValueReturn.ReRun(true);

                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks), null, true);
                        }

                        var optimized = DateTime.UtcNow;
                        // The delay is in seconds and is multiplied by 1000 for Task.Delay; for
                        // example 5 becomes 5000 ms. It can be cancelled through ct.
                        var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.OptimizeFarePrice);
                        if (delay > 0)
                        {
                            History.HistoryItemPauseAfterCommit.Record(context, this, pricing.PCC, delay);
                            await Task.Delay(delay * 1000, ct)
                                .ConfigureAwait(false);
                        }

                        var restorePrivileged = false;
                        try
                        {
                            // restorePrivileged holds what AddToken returned, and the finally
                            // removes the token only when that is true.
                            restorePrivileged = context.AddToken("^IgnoreBusyMarker", false);
                            // The PNR is reloaded after commit to check what was actually stored;
                            // a failed read returns an Error result.
                            var book2 = await FillBookingAsync(context, book, true, ct).ConfigureAwait(false);

                            if (!book2.OK)
                            {
                                var readError = History.HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization.Record(
                                    context, this, pricing.PCC, book2.PrepareErrors(LastCommandError));
                                return FindBetterValueReturn.Error("Lost actual FF.", readError);
                            }
                            var masterHistory = book.GetLastPQs(context, false).ToArray();

                            // Every pax-on-segment combination of the booking must be covered by
                            // the last stored PQs; more combinations than priced ones means some
                            // were left without a fare.
                            var allCombinations = PaxOnSegment.GetAllCombinations(context, book, null, true, false);
                            var pricedOnSegments = PaxOnSegment.GetPricedPaxOnSegments(masterHistory);
                            if (allCombinations.Count > pricedOnSegments.Count)
                            {
                                var paxOnSegmentError = History.HistoryItemFindBetterValueHasNonPricedPaxOnSeg.Record(
                                    context, this, book, allCombinations.Except(pricedOnSegments));
                                return FindBetterValueReturn.Error("Lost actual FF.", paxOnSegmentError);
                            }

                            // Currencies differ only after the second repricing pass; then each
                            // master PQ without an alternative total gets the total of the equal
                            // FQBB evaluation (null if none) and is saved.
                            if (combinedPricesTotal.Currency != topCombinedPricesTotal.Currency)
                            {
                                #region Update actual total with bsr price

                                foreach (var pq in masterHistory)
                                {
                                    if (pq.AlternativeTotal != null)
                                    continue;

                                    var relatedEvaluation = eval?.FirstOrDefault(e => pq.Equals(e));
                                    pq.AlternativeTotal = relatedEvaluation?.Total;
                                    await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
                                    Log.ForContext<GalileoSession>().Debug("Update PQ with alternative total:\n{Pq}", pq.Display(GdsPQ.DisplayFlags.ActualPaxSegmentValues));
                                }

                                #endregion Update actual total with bsr price
                            }
                            // The final total is recomputed from the reloaded actuals and the
                            // markup from that total against conditions.CurrentTotal, so the
                            // success result reflects stored fares, not predicted ones.
                            topCombinedPricesTotal =
                                MoneyValueHelper.Sum(
                                    pricing.GetActuals(context, book, true),
                                    a => a.Total
                                );
                            totalMarkup = CalculateProfit(context, pricing.Currency,
                                topCombinedPricesTotal, conditions.CurrentTotal, conditions.RefundLoss, out _);
                        }
                        finally
                        {
                            // This finally runs on every exit from the inner try, including the
                            // error returns above, so the daemon registration and the success
                            // history item are recorded on those paths as well.
                            if (restorePrivileged)
                                context.RemoveToken("^IgnoreBusyMarker");
                            // The FQBB evaluations are passed only when the stored currency
                            // differs from the first-pass currency; otherwise null is passed.
                            this.RegisterDaemonPqCreation(pricing.PCC, optimized, topCombinedPricesTotal.Currency != combinedPricesTotal.Currency ? eval : null, pricing.Index);
                            // Cleared after commit so the outer finally does not ignore a
                            // committed booking.
                            ignoreRequired = false;
                            History.HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC,
                                segmentRebooks, conditions.CurrentTotal, combinedPricesTotal, topCombinedPricesTotal, totalMarkup, totalMarkup, conditions.CurrentTotalMarkup);
                        }
                        // The commit timestamp marks the better value; totalMarkup fills both
                        // markup arguments.
                        return FindBetterValueReturn.BetterFound(commit.TimestampUtc, totalMarkup, totalMarkup, segmentRebooks,
                            pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
                    }

                    #endregion Perform rebook
                }
            }
            finally
            {
                // Runs on every exit once FQBB has been called and nothing was committed. A failed
                // ignore throws BreakProcessingException, which replaces whatever result the try
                // was returning.
                if (ignoreRequired && CrypticSession != null)
                {
                    var ignore = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    if (!ignore.OK)
                    {
                        History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, ignore, LastCommandError);
                        throw new BreakProcessingException("Find better value", ignore.PrepareErrors(LastCommandError));
                    }

                }
            }
        }
    }
}
