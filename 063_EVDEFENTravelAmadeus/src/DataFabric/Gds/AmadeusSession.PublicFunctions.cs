/*
 * Looks for a cheaper fare for one pricing of a booking and, when conditions allow, rebooks
 * segments, replaces the stored fares, restores the form of payment and commits the PNR. The
 * method first switches to the pricing office. It then runs a lower-fare search that may be
 * retried once, and passes the result through a chain of gates: quarantine, split, excluded fare
 * basis, penalties, segment status, an optional repricing for currency, fare-basis change, a
 * repeated suggestion and dry run. Each rejecting gate records a history item and returns early.
 * The session-wide error fields (LastCommandError, LastAnalyzedError) feed those records, and the
 * madeChanges flag decides whether the finally block ignores the uncommitted PNR work.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using webservices.amadeus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.API.Internal;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Returns NoBetter, BetterFound, ReRun or Error. Throws PostponeNeededException when the
        /// office switch fails with a positive postpone delay. When allowSegmentChange is false,
        /// any result that needs a booking class change is rejected before the PNR is touched. The
        /// pricing argument is mutated along the way through SetPricingResults and
        /// SetPossibleRebook.
        /// </summary>
        public async System.Threading.Tasks.Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, EVDEFEN.Processor.WF.SchemeInstance instance, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, System.Threading.CancellationToken ct, bool allowSegmentChange = true)
        {
            // Kept only so the switch-failure history item can show both the office being left and
            // the one requested.
            var previousPCC = CurrentPCC;
            if (!await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book), GdsBookingPartEnum.Pricing).ConfigureAwait(false))
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, previousPCC, LastCommandError);
                // A positive postpone delay turns the failure into an exception carrying a retry
                // time of UtcNow plus that delay; otherwise the caller gets a plain no-better
                // result with no rebook suggestions.
                if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                    throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg, DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
                    {
                        PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval
                    };
                return FindBetterValueReturn.NoBetter(null);
            }

            // The office's currencies decide diffCurrency below, which adds a repricing pass
            // before any stored fare is deleted.
            var currentOffice = await GetCurrentOfficeAsync(context, ct);
            var cur = currentOffice.Currency;
            var addCur = currentOffice.AdditionalCurrency;
            // May be better lower fares in different currency
            bool diffCurrency = cur != pricing.Currency && (addCur == null || addCur != pricing.Currency);

            var cabin = book.GetCabinClass(context);
            // One function instance serves every loop pass, so AnalyzedError and CallDuration
            // always describe the latest search call.
            var lowerFaresFunction = new Fare_PricePNRWithLowerFaresFunction(this, book, pricing, cabin, leavePqs: true);

            // These variables live outside the loop because the values from the pass that breaks
            // are used by every later step. repeat limits the loop to one retry, and prevDuration
            // keeps the first call's duration for the after-repeat history item.
            bool repeat = false;
            long prevDuration = 0;
            GdsEvaluation[] prices;
            GdsSegmentRebookList segRebooks;
            MoneyValue total;
            MoneyValue markup;
            bool profitable;
            while (true)
            {
                var reply = await lowerFaresFunction.FindLowerAsync(context, ct).ConfigureAwait(false);
                // Either an analyzed error or a reply without a fare list ends the search. The
                // blacklist check runs before returning so the office can be flagged on the same
                // error.
                if (lowerFaresFunction.AnalyzedError?.ErrorResult != AnalyzeErrorResultEnum.OK
                    || reply?.fareList == null)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoAnswer
                        .Record(context, this, pricing.PCC, lowerFaresFunction.AnalyzedError?.ErrorMsg);
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(null);
                }

                // Turns the raw fare list into evaluations for this booking and pricing; an empty
                // set is logged as "no prices" rather than "no answer".
                prices = BuildEvaluationsFromReply(context, book, pricing, reply);

                if (prices.Length == 0)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices
                        .Record(context, this, pricing.PCC, lowerFaresFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(null);
                }

                var filterParameters = new PricesFilterParameters(conditions, pricing);
                // A null result means the filter rejected everything; no history is written here
                // for that case.
                var filtered = await FilterBetterValueAsync(context, book, pricing, prices, filterParameters, ct);
                if (filtered == null)
                    return FindBetterValueReturn.NoBetter(null);
                else
                    prices = filtered;

                // Compares the offered itinerary with the booked one per segment. The result
                // drives the quarantine check, the rebook and the outcast suggestions returned on
                // most later failures.
                segRebooks = GetSegmentRebookList(context, book, pricing.PCC, prices.ToArray(), conditions.LastResults);
                total = MoneyValueHelper.Sum(prices, p => p.CleanGrandTotal(null));

                // The markup from CheckProfit is stored on the pricing even when the fare is not
                // profitable, so later passes and callers see the latest search.
                profitable = CheckProfit(context, pricing.Currency, total, conditions, out markup);
                pricing.SetPricingResults(prices, markup);
                // Retry rule: only on the first pass, only when unprofitable, and only when the
                // call took over 2000 ms. Example: an unprofitable reply after 3500 ms waits 2 s
                // and searches again. An unprofitable second reply falls through to the no-better
                // record whatever its duration. Cancellation during the delay throws out of the
                // method.
                if (!profitable && !repeat && lowerFaresFunction.CallDuration > 2000)
                {
                    prevDuration = lowerFaresFunction.CallDuration;
                    repeat = true;
                    Log.ForContext<AmadeusSession>().Debug("Response time was {CallDuration}ms. Try to repeat request after pause", lowerFaresFunction.CallDuration);
                    await System.Threading.Tasks.Task.Delay(2000, ct).ConfigureAwait(false);
                    continue;
                }

                if (!profitable)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoBetter
                        .Record(context, this, pricing.PCC, conditions.CurrentTotal, total, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, lowerFaresFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }
                break;
            }

            // A single quarantined rebook rejects the whole result, not only that segment.
            if (conditions.OptimizationQuarantines != null && conditions.OptimizationQuarantines.Length > 0)
            {
                // Do not rebook segments (and etc.)
                // Quarantines are kept per marketing carrier (OptimizationQuarantine), so the check
                // is the conditions' carrier-level one.
                var rebooks = segRebooks.Where(conditions.IsQuarantinedRebook)
                    .ToArray();
                if (rebooks.Length > 0)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByQuarantine
                        .Record(context, this, conditions.OptimizationQuarantines, segRebooks);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }
            }

            // A non-null split means the prices cannot be kept on one PNR as they are. The split
            // is recorded, and if it is possible and allowed, an improvement proposal is raised
            // using the first non-blank office from the last results. The method returns no-better
            // in every split case.
            var split = GdsSession.CheckForSplit(prices);
            if (split != null)
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNeedToSplit
                    .Record(context, this, pricing.PCC, markup, segRebooks, split);
                if (split.IsPossible && conditions.ConsiderSplit)
                {
                    var improv = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing
                        , prices, split, pricing.PCC, null
                        , conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault()
                        , ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks), new[] { improv });
                }
                else return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
            }

            if (ContainsExcludedFarebasis(context, conditions, prices))
                return FindBetterValueReturn.NoBetter(null);

            // Mini rules are merged into the evaluations so CheckPenalties can judge them; a null
            // reply skips the merge, but penalties are still checked.
            var mrReply = await GetMiniRulesForAllRecommendationsAsync(context, ct).ConfigureAwait(false);
            if (mrReply != null)
                AmadeusBackend.ProcessMiniRulesReply(context, prices, mrReply);
            if (!CheckPenalties(context, book, pricing, conditions, prices))
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));

            // Despite its name, this is true when any segment gets a non-blank booking class that
            // differs from the old one.
            var allRebooked = segRebooks.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !String.IsNullOrWhiteSpace(sr.BookingClassNew));
            // An evaluation with segment change disabled (OptimizationEvaluationAsync) takes no result that rebooks.
            if (allRebooked && !allowSegmentChange)
                return FindBetterValueReturn.NoBetter(null);
            // begin do not roll back
            bool madeChanges = false;
            try
            {
                // madeChanges is set before the rebook call, so a failed reply or an exception
                // still makes the finally block ignore the partly changed PNR.
                if (allRebooked)
                {
                    madeChanges = true;
                    var rebookFunction = new Air_RebookAirSegmentFunction(this, segRebooks, conditions.RebookAlwaysAllSegments);
                    var rebReply = await rebookFunction.RebookAsync(context, ct).ConfigureAwait(false);
                    if (rebReply == null)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueErrorCannotRebook
                            .Record(context, this, pricing.PCC, LastCommandError, null);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                    // A non-null reply means segments changed in a way that was not planned. The
                    // record reads the first itinerary entry's points and the second entry's first
                    // status code, so such a reply must carry at least two entries.
                    var flipRebReply = ProcessRebookReply(rebReply, segRebooks);
                    if (flipRebReply != null)// flipped segments
                    {
                        var segInfo = flipRebReply.itineraryInfo[0];
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueErrorUnplannedRebook
                            .Record(context, this, pricing.PCC, segInfo.flightDetails.boardPointDetails.trueLocationId, segInfo.flightDetails.offpointDetails.trueLocationId, flipRebReply.itineraryInfo[1].relatedFlightInfo.statusCode[0]);
                        return FindBetterValueReturn.NoBetter(null);
                    }
                }
                // A changed segment whose new status is not one of OkSegmentStatuses blocks the
                // result. The status is copied onto the matching flight descriptors, matched by
                // departure and arrival code, so the history item shows it. If a rebook already
                // ran, madeChanges is still true and the finally block ignores the PNR.
                var segmentsWithBadStatus = segRebooks.Where(s => s.HasChanges && OkSegmentStatuses.All(st => st != s.StatusNew))
                        .ToArray();
                if (segmentsWithBadStatus.Length > 0)
                {
                    foreach (var rs in segmentsWithBadStatus)
                        foreach (var fs in prices.SelectMany(p => p.FlightSegmentValuedDescriptors))
                        {
                            if (fs.DepartureCode != rs.DepartureCode || fs.ArrivalCode != rs.ArrivalCode)
                                continue;
                            fs.StatusCode = rs.StatusNew;
                        }
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueBadSegmentStatus
                        .Record(context, this, pricing.PCC, prices);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }

                // Re-price with actual booking classes for discount codes
                var pricingFunction = new Fare_PricePNRWithBookingClassFunction(this, book, pricing, segRebooks, null, diffCurrency);
                var pricedPqs = prices;
                var place = await GetCurrentPlaceAsync(context, ct);
                // When currencies differ, the fare is repriced in the office currency before
                // anything is deleted, and the result goes through full filtering, cheapest
                // selection, the excluded fare-basis check and the penalty check.
                if (diffCurrency)
                {
                    var reply1 = await pricingFunction.PriceAsync(context, ct).ConfigureAwait(false);
                    if (pricingFunction.IsInfiniteCosts)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoAnswer
                            .Record(context, this, pricing.PCC, pricingFunction.InfiniteCostsError ?? LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                    if (pricingFunction.AnalyzedError?.ErrorResult != AnalyzeErrorResultEnum.OK
                        || reply1?.fareList == null)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices
                            .Record(context, this, pricing.PCC, LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                    List<GdsEvaluation> pqs = new List<GdsEvaluation>();
                    foreach (var fare in reply1.fareList) // by PQ
                    {
                        // Only pax types already present in the search result are kept.
                        var prse = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC, MineSignature, pricing, fare, place, segRebooks);
                        if (prices.Any(p => p.PaxType == prse.PaxType)) // HOTFIX double-data with some TST97.33
                            pqs.Add(prse);
                    }
                    pricedPqs = pqs.ToArray();

                    var newConditions = new PricesFilterParameters(conditions, pricing);
                    var filtered1 = await FilterPricesAsync(context, book, pricing, pricedPqs, newConditions, ct).ConfigureAwait(false);
                    // Unlike FilterBetterValueAsync, this filter returns details, so a full block
                    // also records why each price was dropped.
                    if (filtered1.Filtered.Length == 0)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFilterBlock
                            .Record(context, this, pricing.PCC, null);
                        await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFilterBlockDetails
                            .RecordAsync(context, this, book, pricing.PCC, filtered1, ct).ConfigureAwait(false);
                        return FindBetterValueReturn.NoBetter(null);
                    }
                    else
                    {
                        // CheapestPrices picks the cheapest set for this pricing; a non-blank
                        // problem text blocks the result.
                        pricedPqs = CheapestPrices(context, book, new[] { pricing }, filtered1.Filtered, out var filterProblem);
                        if (!String.IsNullOrWhiteSpace(filterProblem))
                        {
                            EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFilterBlock
                                .Record(context, this, pricing.PCC, filterProblem);
                            return FindBetterValueReturn.NoBetter(null);
                        }

                        if (ContainsExcludedFarebasis(context, conditions, pricedPqs))
                        {
                            return FindBetterValueReturn.NoBetter(null);
                        }

                        if (!CheckPenalties(context, book, pricing, conditions, pricedPqs))
                        {
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                        }
                    }
                }
                // True when a rebook happened or when any adult, child or infant fare basis has a
                // non-blank new value that differs from the old one. Example: the same booking
                // class with old fare basis Y and new X counts as a change. With no change,
                // replacing the stored fares would gain nothing.
                var hasChanges = allRebooked || !segRebooks.All(sr => (sr.FareBasisNew == sr.FareBasisOld || String.IsNullOrWhiteSpace(sr.FareBasisNew))
                    && (sr.FareBasisChdNew == sr.FareBasisChdOld || String.IsNullOrWhiteSpace(sr.FareBasisChdNew))
                    && (sr.FareBasisInfNew == sr.FareBasisInfOld || String.IsNullOrWhiteSpace(sr.FareBasisInfNew))
                );
                if (!hasChanges)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoFarebasisChange
                        .Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }

                // The suggestion is stored on the pricing before the repeat and dry-run checks, so
                // it is kept even when those return early.
                pricing.SetPossibleRebook(segRebooks, conditions.DryRun, pricing.PCC, prices, markup);
                // A non-null result means the same rebook was already suggested in earlier
                // rebooking facts; the method records it and stops.
                var rebookRepeated = SameRebookSuggested(segRebooks, conditions.RebookingFacts);
                if (rebookRepeated != null)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueRebookRepeated
                        .Record(context, this, pricing.PCC, segRebooks, total, pricedPqs
                            .Sum(pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal
                        , markup, conditions.CurrentTotalMarkup, rebookRepeated);
                    return FindBetterValueReturn.NoBetter(null);
                }

                // A dry run stops before the stored fares are deleted. If a rebook already ran
                // above, madeChanges is still true, so the finally block ignores that rebook. The
                // returned BetterFound has a null first markup and the search markup as the
                // second.
                if (conditions.DryRun)
                {
                    if (allRebooked)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunRebook.Record(context, this
                            , pricing.PCC, segRebooks, total
                            , pricedPqs.Sum(pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal, markup, conditions.CurrentTotalMarkup);
                    }
                    else
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this
                            , pricing.PCC, segRebooks, total
                            , pricedPqs.Sum(pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal, markup, conditions.CurrentTotalMarkup);
                    }
                    if (repeat)
                    {
                        var unused = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, prevDuration);
                    }
                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, markup, segRebooks, pricing.PCC
                        , conditions.LastResults.FirstOrDefault()?.PCC);
                }

                // Almost no return
                madeChanges = true;
                // Captured before the stored fares are deleted; a new tattoo is preferred over the
                // old one and is used to reattach the form of payment.
                var tattoos = segRebooks.Select(rs => rs.TattooNew ?? rs.TattooOld).ToArray();
                // From here, failures leave the PNR without its old stored fares, and only the
                // finally block's ignore undoes that.
                if (!await DeleteTstsAsync(context, book, pricing, segRebooks, ct).ConfigureAwait(false))
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare
                        .Record(context, this, pricing.PCC, LastCommandError);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }

                {
                    // Final pricing with the real booking classes; new evaluations are kept only
                    // for pax types in pricedPqs, which is the currency-repriced set when
                    // diffCurrency is true and the search result otherwise.
                    var reply = await pricingFunction.PriceAsync(context, ct).ConfigureAwait(false);
                    if (pricingFunction.IsInfiniteCosts)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoAnswer
                            .Record(context, this, pricing.PCC, pricingFunction.InfiniteCostsError ?? LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                    if (pricingFunction.AnalyzedError?.ErrorResult != AnalyzeErrorResultEnum.OK
                        || reply?.fareList == null)
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices
                            .Record(context, this, pricing.PCC, LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                    List<GdsEvaluation> pqs = new List<GdsEvaluation>();
                    foreach (var fare in reply.fareList) // by PQ
                    {
                        var prse = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC, MineSignature, pricing, fare, place, segRebooks);
                        if (pricedPqs.Any(p => p.PaxType == prse.PaxType))
                            pqs.Add(prse);
                    }
                    pricedPqs = pqs.ToArray();

                    var newConditions = new PricesFilterParameters(conditions, pricing);
                    // The new prices get the same better-value filter as the search result, then
                    // the fare-basis and penalty checks again.
                    var filtered1 = await FilterBetterValueAsync(context, book, pricing, pricedPqs, newConditions, ct);
                    if (filtered1 == null)
                    {
                        return FindBetterValueReturn.NoBetter(null);
                    }
                    else
                        pricedPqs = filtered1;

                    if (ContainsExcludedFarebasis(context, conditions, pricedPqs))
                    {
                        return FindBetterValueReturn.NoBetter(null);
                    }

                    if (!CheckPenalties(context, book, pricing, conditions, pricedPqs))
                    {
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                }

                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFoundPrices
                    .Record(context, this, pricing.PCC, pricedPqs, conditions.LastResults.FirstOrDefault()?.PCC, segRebooks, markup);

                // Stored fares are created only for evaluations that have a tattoo; OfType drops
                // the null ones.
                var createTstFunction = new Ticket_CreateTSTFromPricingFunction(this, pricedPqs.Select(p => p.Tattoo).OfType<string>().ToArray());
                if (!await createTstFunction.CreateTSTAsync(context, ct).ConfigureAwait(false))
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueErrorCannotCreateStoredFare
                        .Record(context, this, pricing.PCC, createTstFunction.ErrorMessage ?? LastCommandError);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                }

                // The payment data from before the rebook is written back. An infant evaluation
                // with a zero total asks for the free-infant payment line as well.
                if (!String.IsNullOrWhiteSpace(pricing.FOP) || pricing.Card != null)
                {
                    Log.ForContext<AmadeusSession>().Debug("Restore FOP after rebooking: {Fop}, card present: {HasCard}", pricing.FOP, pricing.Card != null);
                    bool addInfantFop = pricedPqs.Any(p => p.PaxType == "INF" && p.Total.IsZero);
                    if (!await WriteFopAsync(context, tattoos, pricing.FOP, pricing.Card, null, hasFreeInfant: addInfantFop, ct: ct).ConfigureAwait(false))
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueErrorCannotRestoreFop
                            .Record(context, this, pricing.PCC, pricing.Card?.ToString() ?? pricing.FOP, LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks));
                    }
                }

                // The pause for a rebook operation comes from the pause policy and is passed to
                // the commit, which also rereads the PNR.
                var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Rebook);
                var printResult = await CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                // If nothing was really committed, madeChanges stays true, so the finally block
                // ignores the session. A fare calculation line exception asks the caller to rerun;
                // any other failure returns no-better with the commit flag set.
                if (!printResult.WasReallyCommitted)
                {
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueCannotCommit
                        .Record(context, this, pricing.PCC, segRebooks, printResult, LastCommandError, true);
                    if (printResult.Exceptions is not null && printResult.Exceptions.Any(ex => ex is FareCalculationLineException))
                    {
                        return FindBetterValueReturn.ReRun(true);
                    }
                    else
                    {
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segRebooks), null, true);
                    }
                }
                // Cleared only after a real commit, so the finally block does not ignore committed
                // changes.
                madeChanges = false;

                // The stored fares read back after the commit are used from here on.
                if (diffCurrency) // first pricing can give PQ of another currency which clean totals for comparation will be incorrect
                {
                    // try to adjust alt total of PQ to actual currency
                    var actPqs = book.GetLastPQs(context).ToArray();
                    var allPaxOnSegs = PaxOnSegment.GetAllCombinations(context, book, null, true);
                    var pricedPaxOnSegs = PaxOnSegment.GetPricedPaxOnSegments(actPqs);
                    // Fewer priced pax/segment pairs than exist in the booking means a stored fare
                    // was lost in the commit. This is returned as an error, not as no-better.
                    if (allPaxOnSegs.Count > pricedPaxOnSegs.Count)
                    {
                        // Lost price for some pax/seg combination
                        var nonPricedEvent = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueHasNonPricedPaxOnSeg
                            .Record(context, this, book, allPaxOnSegs.Except(pricedPaxOnSegs));
                        return FindBetterValueReturn.Error("Lost actual TST.", nonPricedEvent);
                    }

                    // A stored fare without an alternative total gets the total of the search
                    // evaluation with the same tattoo, which is in the search currency, and is
                    // saved. Stored fares with no matching tattoo are left unchanged.
                    foreach (var pq in actPqs)
                    {
                        if (pq.AlternativeTotal != null)
                            continue;
                        var pqModel = prices?.FirstOrDefault(p => p.Tattoo == pq.Tattoo);
                        if (pqModel == null)
                            continue;

                        pq.AlternativeTotal = pqModel.Total;
                        await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
                        _logger.Debug("Update PQ with alternative total:\n{Pq}", pq.Display(GdsPQ.DisplayFlags.IataReference | GdsPQ.DisplayFlags.FromTotal | GdsPQ.DisplayFlags.ToTotal | GdsPQ.DisplayFlags.AlternativeCurrencyTotal, inlineSeparator: " "));
                    }
                }

                // Check profit with actual TST but use some currency
                var prevMarkup = markup;
                var actualTotal = pricing.GetActuals(context, book)
                    .Sum(pq => pq.CleanGrandTotal(null));

                profitable = CheckProfit(context, pricing.Currency, actualTotal, conditions, out markup);
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueSuccess
                    .Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, segRebooks, conditions.CurrentTotal, total, actualTotal, markup, prevMarkup, conditions.CurrentTotalMarkup);
                if (repeat)
                {
                    var unused = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueAfterRepeat
                        .Record(context, this, conditions.DryRun, prevDuration);
                }
                // The timestamp is the commit time from the reread, not the current time used by
                // the dry run.
                return FindBetterValueReturn.BetterFound(printResult.TimestampUtc, markup, prevMarkup, segRebooks, pricing.PCC
                    , conditions.LastResults.FirstOrDefault()?.PCC);
            }
            finally
            {
                // Runs on every exit path, including exceptions and cancellation. When changes
                // were made but not committed, the session is marked to close and the pending work
                // is ignored; a failed ignore is only recorded.
                if (madeChanges)
                {
                    _closeSession = true;
                    if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                    {
                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, null, LastCommandError);
                    }
                }
            }
        }
    }
}
