/*
 * Reprices a booking in the office named by pricing.PCC and, when the result beats the current
 * total, replaces the stored fares with the new ones. Control moves in a fixed order: switch
 * office, price and filter, build the segment rebook list, and check profit, with at most one
 * retry after a slow reply. It then applies the quarantine, split, excluded-fare-basis, penalty,
 * segment-status and fare-basis gates, each of which can end the run. Only after those does it
 * delete the old stored fares, reprice when the currency differs, create new ones, commit and
 * reread. Once records have been touched, the finally block closes the session and ignores the
 * pending changes unless the commit succeeded.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using History = EVDEFEN.Travel.DataFabric.Gds.History;

public partial class AmadeusSession
{
    /// <summary>
    /// Writes its results into pricing through SetPricingResults and SetPossibleRebook, even on
    /// paths that end with NoBetter. It returns NoBetter, ReRun or BetterFound, or throws
    /// PostponeNeededException when switching office fails with a positive postpone delay.
    /// </summary>
    public async Task<FindBetterValueReturn> FindBetterValueAsync(
        DataContext context,
        GdsBook book,
        GdsInstance instance,
        PricingOfficeInfo pricingOfficeInfo,
        GdsPricingParameters pricing,
        GdsPricingConditions conditions,
        CancellationToken ct
        )
    {
        // The office is read before the switch so that a failed switch can record both the target
        // office and the one the session came from.
        var currentPcc = CurrentPCC;

        // SWITCH PCC
        if (!await SwitchPccAsync(context, pricing.PCC, ct,
            new BookChangeCheck(context, book), GdsBookingPartEnum.Optimization
        ).ConfigureAwait(false))
        {
            // On switch failure a positive PostponeDelay turns into an exception scheduled at
            // UtcNow plus that delay, for example 300 seconds gives a retry five minutes later. A
            // zero delay just returns NoBetter.
            History.HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, currentPcc, LastCommandError);

            // PostPone during critical error and need to stop

            if (this.LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                throw new PostponeNeededException(
                    "Find better value", this.LastAnalyzedError.ErrorMsg,
                    DateTime.UtcNow.Add(this.LastAnalyzedError.PostponeDelay),
                    this.LastErrorCommand, LastCommandError)
                    { PostponeToFatalStopInterval = this.LastAnalyzedError.PostponeToFatalStopInterval };

            return FindBetterValueReturn.NoBetter();
        }

        // We need the best value with the current NR
        var createPriceFunction = new Fare_PricePNRWithBookingClassFunction(this, book, pricing, null, null, false, true);

        // These are declared outside the loop because the loop can run twice and the values from
        // the final pass are used after the break.
        Fare_PricePNRWithBookingClassReply1? reply;
        bool responseTooLongRepeat = false;
        long repeatAfterDuration = 0;
        GdsEvaluation[]? filteredPRs;
        GdsSegmentRebookList rebookList;
        MoneyValue bestGrandTotal;
        MoneyValue bestProfit;

        // The loop runs at most twice: a second pass happens only when the first result is not
        // profitable and the call took over 2000 ms, and responseTooLongRepeat blocks a third.
        for (; ; )
        {
            reply = await createPriceFunction.PriceAsync(context, ct).ConfigureAwait(false);

            // A missing analyzed error counts as failure just like a real error or an absent fare
            // list. Each failure runs the blacklist check before returning.
            if (createPriceFunction.AnalyzedError is null
                || createPriceFunction.AnalyzedError.ErrorResult != AnalyzeErrorResultEnum.NoError
                || reply?.fareList is null)
            {
                History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, createPriceFunction.AnalyzedError?.ErrorMsg);

                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);

                return FindBetterValueReturn.NoBetter();
            }

            PricingParseResult? results = ProcessFarePricePnrWithBookingClassResult(context, book, pricing, reply, createPriceFunction.IsInfiniteCosts, createPriceFunction.InfiniteCostsError, createPriceFunction.AnalyzedError);

            var allPrices = results.Values ?? Array.Empty<GdsEvaluation>();

            // Even a reply that parsed without error can yield zero evaluations, and that also
            // ends the run with NoBetter.
            if (allPrices.Length == 0)
            {
                History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, createPriceFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);

                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);

                return FindBetterValueReturn.NoBetter();
            }

            // Filter       
            var pqParams = new PricesFilterParameters(conditions, pricing);
            filteredPRs = await FilterBetterValueAsync(context, book, pricing,
                allPrices, pqParams, ct);

            // A null result from the filter means no evaluation passed, and the run ends without
            // rebook suggestions.
            if (filteredPRs is null)
                return FindBetterValueReturn.NoBetter();

            // Verify switch            
            rebookList = GetSegmentRebookList(
                context, book,
                pricing.PCC, filteredPRs.ToArray<GdsPQ>(),
                conditions.LastResults);

            // Filter out rebook variants where only class has changed - we cannot optimize this way
            var rebooked = rebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld
                && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

            if (rebooked)
            {
                History.HistoryItemFindBetterValueRebookDetected.Record(context, this, pricing.PCC, rebookList);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }

            // Totals are summed across every filtered evaluation, for example 300 and 250 give
            // 550, and that sum is compared against the current total in CheckProfit.
            bestGrandTotal = filteredPRs.Sum(x => x.CleanGrandTotal(context));

            var isProfitable = CheckProfit(context, pricing.Currency, bestGrandTotal, conditions, out bestProfit);

            // Results are stored before the profit decision, so pricing carries them even when the
            // run reports no better value.
            pricing.SetPricingResults(filteredPRs, bestProfit);

            if (!isProfitable)
            {
                // Response time was too long - give second chance to get better response from server
                if (!responseTooLongRepeat && createPriceFunction.CallDuration > 2 * 1000)
                {
                    repeatAfterDuration = createPriceFunction.CallDuration;
                    responseTooLongRepeat = true;
                    Log.ForContext<AmadeusSession>().Debug("Response time was {CallDuration}ms. Try to repeat request after pause", createPriceFunction.CallDuration);
                    await Task.Delay(2000, ct).ConfigureAwait(false);
                    continue;
                }

                History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, bestGrandTotal, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, createPriceFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }

            break;
        }

        // The check runs only for a non-empty quarantine array. Any single rebook entry matched by
        // CheckChangeViaQuarantine blocks the change.
        if (conditions.OptimizationQuarantines is { Length: > 0 })
        {
            var bannedBySegmentChange = rebookList
                .Where(conditions.CheckChangeViaQuarantine)
                .ToArray();

            if (bannedBySegmentChange.Length > 0)
            {
                History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, rebookList);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }
        }

        // Whenever a split is reported, the run never proceeds to rebooking. At most it returns an
        // improvement proposal, when the split is possible and ConsiderSplit is set.
        SplitCheckParameters? split = CheckForSplit(filteredPRs);
        if (split is not null)
        {
            History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, bestProfit, rebookList, split);

            if (split.IsPossible && conditions.ConsiderSplit)
            {
                // The proposal gets the first non-blank office from LastResults as its source
                // office, or null when none has one.
                var iip = await ImprovementProposalOperations.DetectedAsync(context, book, instance,
                    pricing, filteredPRs, split,
                    pricing.PCC, LinkUp: null,
                    conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                    ct).ConfigureAwait(false);

                return FindBetterValueReturn.NoBetter(
                    rebookSuggestions: GetOutcastRebookSuggestions(rebookList),
                    improvementProposals: [iip]);
            }

            return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
        }

        // An excluded fare basis ends the run without rebook suggestions, unlike most of the other
        // gates.
        if (ContainsExcludedFarebasis(context, conditions,filteredPRs))
            return FindBetterValueReturn.NoBetter();

        // Mini rules are fetched only when at least one penalty flag is set. If none come back,
        // CheckPenalties runs on evaluations without processed rules.
        if (conditions.CheckChangeBeforeDeparturePenalty
            || conditions.CheckChangeAfterDeparturePenalty
            || conditions.CheckRefundBeforeDeparturePenalty
            || conditions.CheckRefundAfterDeparturePenalty
        )
        {
            // Получаю информацию об условиях перебронирования, возвратов и изменении
            MiniRule_GetFromPricingReply? miniResult = await GetMiniRulesForAllRecommendationsAsync(context, ct).ConfigureAwait(false);
            if (miniResult is not null) AmadeusBackend.ProcessMiniRulesReply(context, filteredPRs, miniResult);

            if (!CheckPenalties(context, book, pricing, conditions, filteredPRs))
                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
        }

        // DELETE STORED FARES (TATOOS)
        bool createdRecords = false;

        // The try block covers every step that may alter the booking, so the finally block can
        // undo an uncommitted change.
        try
        {
            // check statuses
            var badSegments = rebookList.Where(s => s.HasChanges && "HK" != s.StatusNew).ToArray();

            if (badSegments.Length > 0)
            {
                // some requested segments are not accepted by GDS. HK needed
                foreach (var badSegment in badSegments)
                    foreach (var p in filteredPRs.SelectMany(p => p.FlightSegmentValuedDescriptors))
                    {
                        // Each bad status is copied onto every descriptor with the same departure
                        // and arrival codes, so the recorded history shows the status that blocked
                        // the change.
                        if (p.DepartureCode != badSegment.DepartureCode || p.ArrivalCode != badSegment.ArrivalCode) continue;
                        p.StatusCode = badSegment.StatusNew;
                    }

                History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, filteredPRs);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }

            // When no segment's fare basis, Chd fare basis or Inf fare basis changed, with a blank
            // new value counting as unchanged, a rebook would gain nothing and the run stops.
            if (rebookList.All(sr => (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew))
                    && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew))
                    && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
            {
                History.HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }

            // The possible rebook is stored before the dry-run branch, so dry runs also leave it
            // on pricing.
            pricing.SetPossibleRebook(rebookList, conditions.DryRun, pricing.PCC,
                filteredPRs, bestProfit);

            // A non-null link means this same rebook was already suggested in RebookingFacts. It
            // is not repeated and returns without suggestions.
            string? sameVariantLinkUp = SameRebookSuggested(rebookList, conditions.RebookingFacts);

            if (sameVariantLinkUp is not null)
            {
                History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, rebookList, bestGrandTotal, filteredPRs.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, bestProfit, conditions.CurrentTotalMarkup, sameVariantLinkUp);

                return FindBetterValueReturn.NoBetter();
            }

            // A dry run reports success with the current time and a null first profit. It alters
            // nothing, so createdRecords stays false and the finally block does nothing.
            if (conditions.DryRun)
            {
                History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, rebookList, bestGrandTotal, filteredPRs.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, bestProfit, conditions.CurrentTotalMarkup);

                if (responseTooLongRepeat) History.HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, repeatAfterDuration);

                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, bestProfit, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
            }
            else
            {
                // The flag is set before deleting, so a failed or partial delete still makes the
                // finally block close the session and ignore the changes.
                createdRecords = true;

                // Delete multiple TST in one transaction but NOT what we need
                if (!await DeleteTstsAsync(context, book, pricing, rebookList, ct).ConfigureAwait(false))
                {
                    History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context,
                        this, pricing.PCC, LastCommandError);

                    return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
                }
            }

            // Re-Price with new parameters
            if (!string.IsNullOrWhiteSpace(pricing.Currency)
                && !string.Equals(pricingOfficeInfo.Currency, pricing.Currency, StringComparison.Ordinal))
            {
                // We need the best value with new NR
                var createPriceFunction2 = new Fare_PricePNRWithBookingClassFunction(this, book, pricing, rebookList, useRQ: true);

                Fare_PricePNRWithBookingClassReply1? reply2 = await createPriceFunction2.PriceAsync(context, ct).ConfigureAwait(false);

                if (createPriceFunction2.IsInfiniteCosts)
                {
                    History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, createPriceFunction2.InfiniteCostsError ?? LastCommandError);

                    return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
                }

                if (createPriceFunction2.AnalyzedError is null
                    || createPriceFunction2.AnalyzedError.ErrorResult != AnalyzeErrorResultEnum.NoError
                    || reply2?.fareList is null)
                {
                    History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                    return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
                }

                var currentPlace = GetCurrentPlace(context);

                List<GdsEvaluation> finalResult = new();
                // Only new evaluations whose tattoo matches a first-pass evaluation are kept, so
                // the later TST creation targets the same tattoos.
                foreach (var fareListGroup in reply2.fareList)
                {
                    var tst = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC,
                        MineSignature, pricing, fareListGroup,
                        currentPlace, rebookList);

                    if (filteredPRs.Any(pq => pq.Tattoo == tst.Tattoo))
                        finalResult.Add(tst);
                }
                filteredPRs = finalResult.ToArray();

                // Filter       
                var pqParams2 = new PricesFilterParameters(conditions, pricing);
                var pqs2 = await FilterBetterValueAsync(context, book, pricing,
                    filteredPRs, pqParams2, ct);

                // A null filter result returns here while createdRecords is still true, so the
                // finally block still cleans up.
                if (pqs2 is null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                filteredPRs = pqs2;
            }

            History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, filteredPRs, conditions.LastResults.FirstOrDefault()?.PCC, rebookList, bestProfit);

            // The stored fare is created from the tattoos of the final evaluations, taken after
            // any currency reprice.
            var createTST = new Ticket_CreateTSTFromPricingFunction(this, filteredPRs.Select(p => p.Tattoo).ToArray());

            if (!await createTST.CreateTSTAsync(context, ct).ConfigureAwait(false))
            {
                History.HistoryItemFindBetterValueErrorCannotCreateStoredFare.Record(context, this, pricing.PCC, createTST.ErrorMessage ?? LastCommandError);

                return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList));
            }
            else
            {
                TimeSpan pDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Commit);

                // The pause comes from GdsPausePolicy for a commit operation. WasReallyCommitted,
                // not the absence of an exception, decides whether the change took effect.
                var resultOfCommit = await CommitAndRereadAsync(context, book, pDelay, ct).ConfigureAwait(false);
                // Verification of write of TST/TQT requires special check after Commit: TD/TMI (try to display target TST). AAA PNR may overwrite on Disp TST unexpected
                if (!resultOfCommit.WasReallyCommitted)
                {
                    History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, rebookList, resultOfCommit, LastCommandError);

                    // Only a native fault reporting unprocessed PNR changes asks for a rerun.
                    // Other failures return NoBetter flagged as a save error.
                    if (resultOfCommit.Exceptions.Any(ex
                        => ex is NativeObjectCallFaultException
                            && ex.Message.Contains("That PNR (General) has unprocessed changes. Please commit or cancel changes first")
                        ))
                        return FindBetterValueReturn.ReRun(bansUsed: true);

                    return FindBetterValueReturn.NoBetter(rebookSuggestions: GetOutcastRebookSuggestions(rebookList), isErrorSaveResult: true);
                }

                // Cleared only after a confirmed commit, so the finally block then neither closes
                // the session nor ignores the committed changes.
                createdRecords = false;

                // The pre-commit profit is kept separately because bestProfit is recomputed below
                // from the fares actually stored after commit, and both are reported.
                var bestProfit2 = bestProfit;

                // Further processing
                var finalTotalPricelines = pricing.GetActuals(context, book, true)
                    .Sum(pq => pq.CleanGrandTotal(context));

                // The returned boolean is not used here: the change is already committed, and only
                // the recomputed profit matters.
                CheckProfit(context, pricing.Currency, finalTotalPricelines, conditions, out bestProfit);

                History.HistoryItemFindBetterValueSuccess.Record(context, this,
                    pricing.PCC,
                    conditions.LastResults.FirstOrDefault()?.PCC, rebookList,
                    conditions.CurrentTotal, bestGrandTotal, finalTotalPricelines,
                    bestProfit, bestProfit2, conditions.CurrentTotalMarkup);

                if (responseTooLongRepeat) History.HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, repeatAfterDuration);

                return FindBetterValueReturn.BetterFound(resultOfCommit.TimestampUtc, bestProfit, bestProfit2, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
            }

        }
        finally
        {
            // Ignore failures are only recorded, never thrown, so the method's own return value or
            // exception is preserved.
            if (createdRecords)
            {
                _closeSession = true; // terminate session and do not return it back to pool
                if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                    History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, null, LastCommandError ?? "Unknown error");
            }
        }
    }
}
