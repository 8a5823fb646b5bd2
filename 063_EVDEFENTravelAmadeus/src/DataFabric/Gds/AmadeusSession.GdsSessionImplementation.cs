/*
 * Tries to move an existing booking to a lower fare by rebooking segments into cheaper booking
 * classes, then stores the new fare in an office that can ticket. FindBetterValue first switches
 * this session to the pricing office and asks the GDS for lower fares. It drops candidates through
 * a series of filters: published total, quarantines, outcast classes, split needs and the result
 * of the segment rebook. For each candidate price-store office in turn, it reprices in a separate
 * session. The first office that passes the profit checks commits the rebook once, and the method
 * then switches to each office in turn until one stores the new fare and commits. The ignoreOnExit
 * flag, shared with the finally block, decides whether the main session is ignored and closed on
 * exit, so it must be cleared only after work worth keeping has been committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using VCard;
using webservices.amadeus;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds; 
using History = EVDEFEN.Travel.DataFabric.Gds.History;

public partial class AmadeusSession
{
    /// <summary>
    /// Улучшение бронирования
    /// </summary>
    /// <param name="book">PNR</param>
    /// <param name="conditions">Параметры</param>
    /// <returns>Улучшен ли PNR</returns>
    public async Task<FindBetterValueReturn> FindBetterValue(DataContext context, GdsBooking book, GdsPricing pricing,
        FindBetterValueConditions conditions, GdsOfficeInfo pricingOfficeInfo, EVDEFEN.Processor.WF.SchemeInstance instance,
        CancellationToken ct)
    {
        // Remembers the office active before the switch so the history record can show both
        // offices if the switch fails.
        var lastPccSw = CurrentPCC;
        if (!await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book)).ConfigureAwait(false))
        {
            History.HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, lastPccSw,
                LastCommandError);
            // A switch failure becomes a postpone only when error analysis gave a positive delay;
            // otherwise the method just reports that nothing better was found.
            if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg,
                    DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
                {
                    PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval
                };
            // Returning here happens before the try block, so the finally block does not run and
            // the session is not ignored or closed.
            return FindBetterValueReturn.NoBetter();
        }

        // The pricing office at entry. It stays the office for rebooking and for history even
        // after pricing.PCC is later moved to the price-store office.
        var mainSwPcc = pricing.PCC;
        // While true, any exit through the finally block passes the main session to
        // IgnoreAndFlushAaaAsync and marks it for closing. It starts true so that an early return
        // after the rebook discards it. It is cleared only once a commit has happened.
        var ignoreOnExit = true;

        try
        {
            // Resolves the first price-store office. Without one, no repricing or fare storing can
            // take place, so the search stops before any GDS request is made.
            var pqPcc = GetPqPcc(context, pricingOfficeInfo, conditions, false);
            if (pqPcc == null)
            {
                History.HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.Record(context, this,
                    pricing.PCC);
                return FindBetterValueReturn.NoBetter();
            }

            var cabinClass = book.GetCabinClass(context);
            // Puts pricing.PCC back to the saved pricing office before the lower-fare request
            // reads it. Later steps change it to the price-store office.
            pricing.PCC = mainSwPcc;
            var amadeusFaresRequest = new Fare_PricePNRWithLowerFaresFunction(this, book, pricing,
                cabinClass, true);
            // Allows at most one repeat of the lower-fare request, used only when a slow reply
            // failed the published-total check.
            var requestRepeated = false;

            // Both values are declared outside the loop because the code after the loop reads the
            // last pass's results.
            GdsEvaluation[] possibleRebookingResults;
            GdsSegmentRebookList possibleSegmentRebooks;
            // Runs once, or twice when the published-total check triggers the single delayed
            // retry; every other path breaks or returns.
            while (true)
            {
                var amadeusReply = await amadeusFaresRequest.FindLowerAsync(context, ct).ConfigureAwait(false);
                // Treats a null reply, an analyzed error other than Ok, or a reply with no fare
                // list the same way: no answer.
                if (amadeusReply == null || amadeusFaresRequest.AnalyzedError?.ErrorResult != AnalyzeErrorResultEnum.Ok ||
                    amadeusReply.fareList == null)
                {
                    History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, amadeusFaresRequest.AnalyzedError?.ErrorMsg);
                    // Gives the blacklist handling a chance to act on the last error before the
                    // method gives up.
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter();
                }

                possibleRebookingResults =
                    BuildEvaluationsFromReply(context, book, pricing, amadeusReply);

                // A null result from the filter means the search must stop, not that the list is
                // empty.
                var rebookFiltered = await FilterBetterValueAsync(context, book, pricing,
                    possibleRebookingResults,
                    new PricesFilterParameters(conditions, pricing), ct);
                if (rebookFiltered == null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                possibleRebookingResults = rebookFiltered;

                if (ContainsExcludedFarebasis(context, conditions, possibleRebookingResults))
                {
                    return FindBetterValueReturn.NoBetter();
                }

                // Turns the candidate prices into per-segment rebook items, comparing them with
                // the booking as seen from the main office and with the last results from earlier
                // runs.
                possibleSegmentRebooks =
                    GetSegmentRebookList(context, book, mainSwPcc, possibleRebookingResults.ToArray<GdsPQ>(),
                        conditions.LastResults);
                // When quarantines exist, any changed segment that matches one blocks the whole
                // search, and the rebook items are returned as outcast suggestions.
                if (conditions.OptimizationQuarantines?.Length > 0)
                {
                    var quarantinedItems = possibleSegmentRebooks
                        .Where(sr => sr.HasChanges &&
                                     conditions.IsQuarantinedRebook(sr)).ToArray();
                    if (quarantinedItems.Length != 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this,
                            conditions.OptimizationQuarantines, possibleSegmentRebooks);
                        return FindBetterValueReturn.NoBetter(
                            rebookSuggestions: GetOutcastRebookSuggestions(
                                possibleSegmentRebooks));
                    }
                }

                if (conditions.CurrentPublishedTotal != null)
                {
                    // Sums the cleaned grand totals of all candidates. The result may be null,
                    // which is why the log line below uses null-conditional calls.
                    var possiblePqTotal = possibleRebookingResults.Sum(pq => pq.CleanGrandTotal(null, "!!!", null));
                    Log.ForContext<AmadeusSession>().Debug(
                        "Check published fare: possibleTotal={PossibleTotal} currentPublishedTotal={PublishedTotal}",
                        possiblePqTotal?.ToMoneyString(), conditions.CurrentPublishedTotal?.ToMoneyString());
                    // For example, a published total of 500 against a candidate sum of 520 fails
                    // this check. If the request took over 2000 ms and has not been repeated, the
                    // loop waits 2 s and asks again. Otherwise it records no better value.
                    if (conditions.CurrentPublishedTotal < possiblePqTotal)
                    {
                        if (!requestRepeated && amadeusFaresRequest.CallDuration > 2000)
                        {
                            // try to repeat request after pause
                            requestRepeated = true;
                            Log.ForContext<AmadeusSession>().Debug(
                                "Response time was {CallDuration}ms. Try to repeat request after pause",
                                amadeusFaresRequest.CallDuration);
                            // The delay honours the cancellation token, so cancelling here throws
                            // and the finally block ignores the session.
                            await Task.Delay(2000, ct).ConfigureAwait(false);
                            continue;
                        }

                        History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC,
                            conditions.CurrentTotal, possiblePqTotal, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
                        return FindBetterValueReturn.NoBetter(
                            rebookSuggestions: GetOutcastRebookSuggestions(
                                possibleSegmentRebooks));
                    }
                }
                else
                {
                    // With no published total to compare against, the search carries on and only
                    // leaves a history note.
                    History.HistoryItemFindBetterValueNoPublishedPrices.Record(context, this, pricing.PCC);
                }

                break;
            }

            // Needs at least one segment whose new class is not blank and differs from the old
            // one. For example, Y to B qualifies, but Y to Y or Y to blank does not.
            var isDirectRebookPossible = possibleSegmentRebooks
                .Any(sr =>
                    sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
            if (!isDirectRebookPossible)
            {
                History.HistoryItemFindBetterValueNoNewBookingClasses.Record(context, this, pricing.PCC);
                return FindBetterValueReturn.NoBetter();
            }

            // Any rebook item that matches a class already marked as outcast stops the search, so
            // the same rejected class is not tried again.
            if (conditions.OutcastRebookSuggestions?.Length > 0)
            {
                var outcastsConflict =
                    possibleSegmentRebooks.Where(rs => conditions.FindOutcastRebookSuggestion(rs) != null)
                        .ToArray();
                if (outcastsConflict.Length > 0)
                {
                    History.HistoryItemFindBetterValueDisabledByOutcastedClasses.Record(context, this,
                        pricing.PCC, possibleSegmentRebooks, outcastsConflict);
                    return FindBetterValueReturn.NoBetter();
                }
            }

            // A non-null split result means the candidates cannot be applied as one booking. The
            // method never rebooks in that case.
            var split = CheckForSplit(possibleRebookingResults);
            if (split != null)
            {
                History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC,
                    profit: null, rebookedSegments: possibleSegmentRebooks, split: split);
                // Only when the split is possible and the conditions allow splits is an
                // improvement proposal created. It uses the first non-blank office from the last
                // results as an extra office.
                if (split.IsPossible && conditions.ConsiderSplit)
                {
                    var improvementProposal = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, possibleRebookingResults, split, pricing.PCC, mainSwPcc, conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(
                        rebookSuggestions: GetOutcastRebookSuggestions(
                            possibleSegmentRebooks),
                        improvementProposals: new[] { improvementProposal });
                }

                return FindBetterValueReturn.NoBetter(
                    rebookSuggestions: GetOutcastRebookSuggestions(
                        possibleSegmentRebooks));
            }

            // Rebooks the segments in the main session. The change stays uncommitted until
            // CommitChangesAsync, so any return before that point leaves it to the finally block.
            var rebookResult = await new Air_RebookAirSegmentFunction(this, possibleSegmentRebooks, conditions.RebookAlwaysAllSegments)
                    .RebookAsync(context, ct).ConfigureAwait(false);
            if (rebookResult == null)
            {
                History.HistoryItemFindBetterValueErrorCannotRebook.Record(context, this, pricing.PCC,
                    LastCommandError, null);
                return FindBetterValueReturn.NoBetter(
                    rebookSuggestions: GetOutcastRebookSuggestions(
                        possibleSegmentRebooks));
            }

            // A non-null reply item marks a segment that the GDS rebooked differently than
            // planned. Its first itinerary entry gives the board and off points, and its second
            // gives the status code for history.
            var rebookFailed = ProcessRebookReply(rebookResult, possibleSegmentRebooks);
            if (rebookFailed != null)
            {
                var relatedSegment = rebookFailed.itineraryInfo[0];
                History.HistoryItemFindBetterValueErrorUnplannedRebook.Record(context, this, pricing.PCC,
                    relatedSegment.flightDetails.boardPointDetails.trueLocationId, 
                    relatedSegment.flightDetails.offpointDetails.trueLocationId,
                    rebookFailed.itineraryInfo[1].relatedFlightInfo.statusCode[0]);
                return FindBetterValueReturn.NoBetter();
            }

            // Collects changed segments whose new status is not one of the OK statuses.
            var badSegmentStatusMessages = possibleSegmentRebooks
                .Where(s => s.HasChanges && OkSegmentStatuses.All(st => st != s.StatusNew))
                .ToArray();
            if (badSegmentStatusMessages.Length > 0)
            {
                foreach (var segmentStatusMessage in badSegmentStatusMessages)
                {
                    // Copies each bad status onto every priced segment descriptor with the same
                    // departure and arrival codes, so the history record shows the statuses the
                    // GDS returned.
                    foreach (var sd in possibleRebookingResults.SelectMany(p => p.FlightSegmentValuedDescriptors))
                    {
                        if (sd.DepartureCode != segmentStatusMessage.DepartureCode || sd.ArrivalCode != segmentStatusMessage.ArrivalCode) continue;
                        sd.StatusCode = segmentStatusMessage.StatusNew;
                    }
                }
                History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this,
                    pricing.PCC, possibleRebookingResults);
                return FindBetterValueReturn.NoBetter(
                    rebookSuggestions: GetOutcastRebookSuggestions(
                        possibleSegmentRebooks));
            }
            
            // The first price-store office goes first, then ticketing offices from the check list.
            // For example, with first office A, check list A, B, C and PqPccs holding only C, the
            // order is A, C: A is already present, B is not allowed, and C is added only if its
            // info loads and it can ticket.
            var pqOffices = new List<string>{ pqPcc };
            foreach (var useAsPqOffice in conditions.PccCheckList)
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, useAsPqOffice, false, ct).ConfigureAwait(false);
                if (office == null) continue;
                if (!office.CanTicketing) continue;
                if (pqOffices.Contains(useAsPqOffice)) continue;
                // An empty or null PqPccs list allows every office from the check list.
                if (!(conditions.PqPccs?.Length > 0) || conditions.PqPccs.Any(x => x == useAsPqOffice))
                    pqOffices.Add(useAsPqOffice);
            }

            if (pqOffices.Count == 0)
            {
                History.HistoryItemFindBetterValueNoPriceStoreOffice.Record(context, this,
                    pricing.PCC, possibleSegmentRebooks, conditions.PqPccs);
                return FindBetterValueReturn.NoBetter();
            }
            // Records the ordered office list before any repricing so the history shows which
            // offices will be tried.
            History.HistoryItemFindBetterValuePossibleSearchForPqPcc.Record(context, this,
                pricing.PCC, possibleSegmentRebooks, pqOffices.ToArray());

            MoneyValue repricingDifference = null;
            MoneyValue newTotal = null;
            // Built once from the rebook list as it stood after the first rebook, and reused for
            // repricing in every office. possibleSegmentRebooks itself is replaced per office
            // below.
            var rebookForRepricing = new GdsSegmentRebookList(possibleSegmentRebooks,
                    possibleSegmentRebooks);
            // Becomes true only when an office has stored the new fare and committed. Together
            // with commit, it decides the outcome after the loop.
            var replyStoredFromPq = false;
            // Guards the one-time commit of the rebook: only the first office whose repricing
            // passes commits, and later offices reuse that commit.
            var commit = false;
            // Set when the ticketing office needs a second pricing in another currency. It also
            // decides whether the office-currency results are passed on when the PQ creation is
            // registered.
            var needToCorrectCurrency = false;
            GdsEvaluation[] storedResults = null;
            GdsEvaluation[] rebookResults = null;
            // A placeholder result until the first real commit replaces it.
            GdsSession.GdsFunctionResult commitResult = new GdsSession.GdsFunctionResult("Null");

            var realFlightSegments = book.GetRealFlightSegments(context, false); 
            // Counts commit failures retried after a postpone, capping those retries at three.
            var commitResultUndetermined = 0;

            // Tries offices in order until one stores the fare. j is decremented below to retry
            // the same office after a reopened session.
            for (int j = 0; j < pqOffices.Count; j++)
            {
                // Failures at earlier offices move on to the next office. The same failures at the
                // last office become an error result, because by then the rebook may already be
                // committed.
                bool isLast = j == pqOffices.Count - 1;
                pqPcc = pqOffices[j];

                // A child data context for the second session. It is disposed when the block ends,
                // including on continue or return inside it.
                var ctx = new DataContext(context, false);
                await using (ctx.ConfigureAwait(false))
                {
                    var session = await GetOrCreateOpenedSessionAsync(ctx, GdsEnum.Amadeus, pqPcc, ct).ConfigureAwait(false);
                    if (!session.Ok)
                    {
                        History.HistoryItemErrorNoSession.Record(ctx, null, pqPcc, LastCommandError);
                        continue;
                    }
                    var secondAmadeus = (AmadeusSession)session.Session;
                    // Shares this session's cached booking response for the PNR with the second
                    // session before it prices.
                    secondAmadeus.SetCachedBookResponse(ctx, book.PNR, GetCachedBookResponse(context, book.PNR));
                    GdsEvaluationResult repricing = null;
                    try
                    {
                        // Prices the rebooked segments in the second office without using the PNR
                        // there. A BreakProcessingException is swallowed, so repricing stays null
                        // and the office is skipped as having no prices.
                        repricing = await secondAmadeus.PriceWithoutPnrAsync(ctx, pricing,
                                rebookForRepricing, book, ct)
                            .ConfigureAwait(false);
                    }
                    catch (BreakProcessingException)
                    {
                    }
                    if ((repricing?.Values == null) || (repricing.Values.Length == 0))
                    {
                        History.HistoryItemFindBetterValueNoPrices.Record(ctx, secondAmadeus, pqPcc,
                            LastCommandError);
                        continue;
                    }

                    // An office whose every price is invalid is treated like one with no prices.
                    if (repricing.Values.All(v => v.IsInvalidPq()))
                    {
                        History.HistoryItemFindBetterValueNoPrices.Record(ctx, secondAmadeus, pqPcc,
                            LastCommandError);
                        continue;
                    }

                    var repricedResults = repricing.Values;
                    // Filters the repriced results without keeping brands or checking booking
                    // classes, unlike the other filter calls in this method.
                    var repricedFiltered = await FilterBetterValueAsync(context, book, pricing,
                            repricedResults,
                            new PricesFilterParameters(conditions, pricing) {
                                KeepBrands = false, 
                                CheckBookingClass = false
                            },
                            ct);
                    if (repricedFiltered == null)
                    {
                        // A null filter result ends the whole search, not just this office.
                        return FindBetterValueReturn.NoBetter();
                    }

                    repricedResults = repricedFiltered;

                    if (ContainsExcludedFarebasis(context, conditions, repricedResults))
                        continue;
                    repricingDifference = repricedResults.Sum(p => p.CleanGrandTotal(null));
                    // CheckProfit gives back the new total through newTotal. The pricing results
                    // are stored before the profit decision, so a later office overwrites them.
                    var checkProfitResult = CheckProfit(context, pricing.Currency, repricingDifference, conditions, out newTotal);
                    pricing.SetPricingResults(repricedResults, newTotal);
                    if (!checkProfitResult)
                    {
                        History.HistoryItemFindBetterValueNoBetter.Record(ctx, secondAmadeus, pqPcc,
                            conditions.CurrentTotal, repricingDifference, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
                        continue;
                    }

                    // Mini rules are requested through this session and, when present, attached to
                    // the repriced results before the penalty check.
                    var miniRules = await GetMiniRulesForAllRecommendationsAsync(context, ct).ConfigureAwait(false);
                    if (miniRules != null)
                        AmadeusBackend.ProcessMiniRulesReply(context, repricedResults, miniRules);
                    if (!CheckPenalties(ctx, book, pricing, conditions, repricedResults))
                        continue;
                    // Rebuilds the rebook list from this office's repriced results. This list is
                    // what gets committed, stored and returned from here on.
                    possibleSegmentRebooks = GetSegmentRebookList(context, book, mainSwPcc,
                        repricedResults.ToArray<GdsPQ>(), conditions.LastResults);
                    pricing.SetPossibleRebook(possibleSegmentRebooks, conditions.DryRun, pqPcc, repricedResults, newTotal);

                    // A rebook already suggested in earlier rebooking facts stops the search, so
                    // the same rebook is not proposed twice.
                    var rebookSuggestionConflict = SameRebookSuggested(possibleSegmentRebooks, conditions.RebookingFacts);
                    if (rebookSuggestionConflict != null)
                    {
                        History.HistoryItemFindBetterValueRebookRepeated.Record(ctx, secondAmadeus,
                            mainSwPcc, possibleSegmentRebooks, repricingDifference, null,
                            conditions.CurrentTotal, newTotal, conditions.CurrentTotalMarkup,
                            rebookSuggestionConflict);
                        return FindBetterValueReturn.NoBetter();
                    }

                    // A dry run returns here before any commit, so ignoreOnExit is still true and
                    // the finally block handles the uncommitted rebook.
                    if (conditions.DryRun)
                    {
                        History.HistoryItemFindBetterValueDryRunAlienRebook.Record(ctx, secondAmadeus,
                            mainSwPcc, pqPcc, possibleSegmentRebooks,
                            repricingDifference, conditions.CurrentTotal, newTotal,
                            conditions.CurrentTotalMarkup);
                        return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, newTotal,
                            possibleSegmentRebooks, mainSwPcc,
                            conditions.LastResults.FirstOrDefault()?.PCC, pqPcc);
                    }

                    History.HistoryItemFindBetterValuePossibleAlien.Record(ctx, secondAmadeus,
                        mainSwPcc, pqPcc, possibleSegmentRebooks,
                        repricingDifference, conditions.CurrentTotal, newTotal,
                        conditions.CurrentTotalMarkup);
                }

                // The rebook from the main office is committed only once, in the first office that
                // gets this far.
                if (!commit)
                {
                    commitResult = await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
                    if (!commitResult.WasReallyCommitted)
                    {
                        History.HistoryItemFindBetterValueCannotCommit.Record(context, this, mainSwPcc,
                            possibleSegmentRebooks, commitResult, LastCommandError, true);
                        // A commit refused because of simultaneous changes asks the caller to run
                        // the search again. Any other failure gives no better value.
                        if (commitResult.Exceptions?.Any(ExceptionFilters.RerunPredicates.HasSimultaneousChanges) == true)
                            return FindBetterValueReturn.ReRun(true);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebooks),
                            null, true);
                    }

                    // The pause policy result is used as seconds, with at least 15 s, before
                    // switching offices. The delay ignores ct, so it cannot be cut short once the
                    // commit is done.
                    var commitPause = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Rebook);
                    if (commitPause < 15) commitPause = 15;
                    History.HistoryItemFindBetterValueAlienCommitSuccess.Record(context, this, mainSwPcc, pqPcc,
                        possibleSegmentRebooks, commitPause);
                    await Task.Delay(commitPause * 1000, CancellationToken.None).ConfigureAwait(false);
                    commit = true;
                }

                // From here on the rebook is committed, so an exit must not pass the session to
                // the ignore step.
                ignoreOnExit = false;
                // Switches the main session to the price-store office without cancellation,
                // because giving up halfway would leave the committed rebook without a stored
                // fare.
                if (!await SwitchPccAsync(context, pqPcc, CancellationToken.None, null, GdsBookingPartEnum.HostSegments)
                        .ConfigureAwait(false))
                {
                    var switchError = History.HistoryItemFindBetterValueErrorAlienSwitchPcc.Record(context, this,
                        mainSwPcc, pqPcc, !isLast, possibleSegmentRebooks, LastCommandError);
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", switchError);
                    continue;
                }

                // From here on, pricing, evaluations and history use the price-store office.
                pricing.PCC = pqPcc;
                realFlightSegments = book.GetRealFlightSegments(context, false);
                var segments = realFlightSegments?.Where(fs => OkSegmentStatuses.All(st => st != fs.Status)).ToArray();
                // Segments still outside the OK statuses after the switch end the whole search
                // with an error and a debug email, even when other offices remain.
                if (segments?.Length != 0)
                {
                    var result = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, mainSwPcc, pqPcc, false, possibleSegmentRebooks, realFlightSegments);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    return FindBetterValueReturn.Error("Lost actual TST and have wrong segment status.", result);
                }

                // Locators are taken before the stored fares are deleted, using the new tattoo
                // when there is one. They are used later to restore the form of payment.
                var locators = possibleSegmentRebooks.Select(rs => rs.TattooNew ?? rs.TattooOld).ToArray();
                var deleteResult = await DeleteTstsAsync(context, book, pricing, possibleSegmentRebooks, ct).ConfigureAwait(false);
                if (!deleteResult)
                {
                    var result = History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pqPcc, LastCommandError);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                var fareRequest =
                    new Fare_PricePNRWithBookingClassFunction(this, book, pricing,
                        possibleSegmentRebooks, null, false, true);
                var fareReply = await fareRequest.PriceAsync(context, ct).ConfigureAwait(false);
                // A pricing that reports infinite costs is recorded with its own error when it has
                // one, falling back to the last command error.
                if (fareRequest.IsInfiniteCosts)
                {
                    var result = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this, mainSwPcc, pqPcc, !isLast, possibleSegmentRebooks, fareRequest.InfiniteCostsError ?? LastCommandError);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                if (fareRequest.AnalyzedError?.ErrorResult != AnalyzeErrorResultEnum.Ok ||
                    fareReply?.fareList == null)
                {
                    var result = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this, mainSwPcc, pqPcc, !isLast, possibleSegmentRebooks, LastCommandError);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                // Builds one evaluation for each fare in the reply, tied to the current office,
                // this session's signature and the current place.
                var bkgResults = new List<GdsEvaluation>();
                foreach (var fareBkg in fareReply.fareList)
                {
                    var evaluation = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC, MineSignature, pricing, fareBkg, GetCurrentPlace(context), possibleSegmentRebooks);
                    bkgResults.Add(evaluation);
                }

                storedResults = bkgResults.ToArray();
                var storedFiltered = await FilterBetterValueAsync(context, book, pricing,
                    storedResults,
                    new PricesFilterParameters(conditions, pricing), ct);
                if (storedFiltered == null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                storedResults = storedFiltered;

                // Repeats the profit check on the prices actually returned by the ticketing
                // office, since they can differ from the earlier repricing.
                repricingDifference = storedResults.Sum(p => p.CleanGrandTotal(null));
                var storedProfitResult =
                    CheckProfit(context, pricing.Currency, repricingDifference, conditions,
                        out newTotal);
                pricing.SetPricingResults(storedResults, newTotal);
                if (!storedProfitResult)
                {
                    var result = History.HistoryItemFindBetterValueErrorAlienNoLowerPrice.Record(context, this, mainSwPcc, pqPcc, !isLast, possibleSegmentRebooks, conditions.CurrentTotal, repricingDifference, conditions.CurrentTotalMarkup);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                if (ContainsExcludedFarebasis(context, conditions, storedResults))
                {
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.");
                    continue;
                }

                rebookResults = storedResults;
                
                // additional currency
                var useAuthoritativeCurrency = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pqPcc, false, ct)
                    .ConfigureAwait(false);
                var authoritativeCurrency = useAuthoritativeCurrency?.Currency;
                var anotherCurrency = useAuthoritativeCurrency?.AdditionalCurrency;
                // For example, an office currency of EUR with additional currency USD and pricing
                // in USD needs no correction, while pricing in GBP does. A missing office info
                // also needs correction, because both currencies are then null.
                needToCorrectCurrency = authoritativeCurrency != pricing.Currency &&
                                        (anotherCurrency == null ||
                                         anotherCurrency != pricing.Currency);
                if (needToCorrectCurrency)
                {
                    var fareRequestForAnotherCurrency = new Fare_PricePNRWithBookingClassFunction(
                        this, book, pricing,
                        possibleSegmentRebooks, null, true, true);
                    var fareReplyForAnotherCurrency = await fareRequestForAnotherCurrency.PriceAsync(context, ct).ConfigureAwait(false);
                    // Re-arms the ignore step, so returning before the commit below discards this
                    // pass's pricing changes.
                    ignoreOnExit = true;
                    bkgResults = new List<GdsEvaluation>();
                    if ((fareReplyForAnotherCurrency?.fareList != null))
                        foreach (var fareBkg in fareReplyForAnotherCurrency.fareList)
                        {
                            var evaluation = AmadeusDateHelper.CreateEvaluation(context, book, pricing.PCC, MineSignature, pricing, fareBkg, GetCurrentPlace(context), possibleSegmentRebooks);
                            bkgResults.Add(evaluation);
                        }

                    // These other-currency results become the ones stored as TST, while
                    // storedResults keeps the office-currency prices for later alternative totals.
                    rebookResults = bkgResults.ToArray();
                    var rebookFiltered = await FilterBetterValueAsync(context, book, pricing,
                        rebookResults,
                        new PricesFilterParameters(conditions, pricing),
                        ct);
                    if (rebookFiltered == null)
                    {
                        return FindBetterValueReturn.NoBetter();
                    }

                    rebookResults = rebookFiltered;
                }

                // Creates the stored fares from the tattoos of the chosen results.
                var createTst = new Ticket_CreateTSTFromPricingFunction(this, rebookResults.Select(p => p.Tattoo).ToArray());
                var saveTstResult = await createTst.CreateTSTAsync(context, ct).ConfigureAwait(false);
                if (!saveTstResult)
                {
                    var result = History.HistoryItemFindBetterValueErrorCannotCreateStoredFare.Record(context, this, pricing.PCC, createTst.ErrorMessage ?? LastCommandError);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                // The form of payment is written again only when the pricing carried one, either
                // as text or as a card.
                if (!string.IsNullOrWhiteSpace(pricing.FOP) || pricing.Card != null)
                {
                    Log.ForContext<AmadeusSession>().Debug("Restore FOP after rebooking: {Fop}{Card}", pricing.FOP, pricing.Card);
                    // Flags an INF passenger priced at zero among the lower-fare candidates, and
                    // passes that flag to the write.
                    var child = possibleRebookingResults.Any(p => p.PaxType == "INF" && p.Total.IsZero);
                    var writeFopResult = await WriteFopAsync(context, locators, pricing.FOP, pricing.Card, null, child, ct).ConfigureAwait(false);
                    if (!writeFopResult)
                    {
                        var result = History.HistoryItemFindBetterValueErrorCannotRestoreFop.Record(context, this, pricing.PCC, (pricing.Card?.ToString() ?? pricing.FOP), LastCommandError);
                        EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                        if (isLast)
                            return FindBetterValueReturn.Error("Lost actual TST.", result);
                        continue;
                    }
                }

                var pause = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Pricing);
                // Marks price data, tattoo codes and host segments as changed before committing
                // and rereading the booking.
                BookingChangedParts |= GdsBookingPartEnum.PriceData | GdsBookingPartEnum.TatooCodes | GdsBookingPartEnum.HostSegments;
                commitResult = await CommitAndRereadAsync(context, book, pause, ct)
                    .ConfigureAwait(false);
                if (!commitResult.WasReallyCommitted)
                {
                    // Only the first three failed commits look for a postpone exception. After
                    // that, failures go straight to the final error path.
                    var pe = commitResultUndetermined < 3
                        ? commitResult.Exceptions?.FirstOrDefault(x => x is PostponeNeededException) as PostponeNeededException
                        : null;
                    // A postpone without frozen GDS access waits 10 s and reopens the session with
                    // the PNR reloaded. On success, j is decremented so that, after the loop
                    // increments it, the same office is tried again.
                    if (pe != null && !pe.IsGdsAccessFrozen)
                    {
                        History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, possibleSegmentRebooks, new GdsSession.GdsFunctionResult(pe.GdsError ?? pe.Reason ?? pe.Message), null, true);

                        commitResultUndetermined++;
                        await Task.Delay(10000, ct).ConfigureAwait(false);

                        if (await ReopenSessionAndReloadPnrAsync(context, pqPcc, ct, 20000)
                            .ConfigureAwait(false))
                        {
                            j--;
                            continue;
                        }
                    }
                    
                    var result = History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, possibleSegmentRebooks, commitResult, LastCommandError, false);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                ignoreOnExit = false;
                // Checks the segment statuses against the OK list again. The segments come from
                // the booking read after the switch.
                segments = realFlightSegments?.Where(fs => OkSegmentStatuses.All(st => st != fs.Status)).ToArray();
                if (segments?.Length != 0)
                {
                    var result = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, mainSwPcc, pqPcc, !isLast, possibleSegmentRebooks, segments);
                    EVDEFEN.Mail.System.DebugEmail.SendEmail(context, $"Rebooking in non-ticketing Office {mainSwPcc} [{book.PNR}]", result.ToString(context), null, 1, "notify@mailer.example", "", "");
                    if (isLast)
                        return FindBetterValueReturn.Error("Lost actual TST.", result);
                    continue;
                }

                // Records segments where the booking class in the PNR differs from the planned new
                // class. This is only recorded, not treated as a failure, and each rebook item
                // takes the status found in the PNR.
                var pnrClasses = new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                foreach (var item in possibleSegmentRebooks)
                {
                    var fs = realFlightSegments?.FirstOrDefault(x =>
                        x.DepartureCode == item.DepartureCode &&
                        x.ArrivalCode == item.ArrivalCode);
                    if (fs == null)
                        continue;
                    item.StatusNew = fs.Status;
                    // Only the first character of each class is kept in the history record.
                    if (item.BookingClassNew != fs.ReservationClassCode &&
                        fs.ReservationClassCode?.Length > 0)
                        pnrClasses.Add(new History.HistoryItemFindBetterValueNoBookingClassChange
                            .UnchangedSegment()
                        {
                            Departure = item.DepartureCode,
                            Arrival = item.ArrivalCode,
                            FromClass = item.BookingClassOld[0],
                            ToClass = item.BookingClassNew[0],
                            RealClass = fs.ReservationClassCode[0]
                        });
                }

                if (pnrClasses.Count != 0)
                {
                    History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this,
                        pricing.PCC, pnrClasses.ToArray());
                }

                // The office-currency results are passed on only when a second currency was
                // priced.
                RegisterDaemonPqCreation(pqPcc, DateTime.UtcNow, needToCorrectCurrency ? storedResults : null, pricing.Index);

                replyStoredFromPq = true;
                break;
            }

            // No commit means every office failed before the rebook was committed, so nothing
            // changed.
            if (!commit)
            {
                return FindBetterValueReturn.NoBetter(
                    rebookSuggestions: GetOutcastRebookSuggestions(
                        possibleSegmentRebooks));
            }

            // A committed rebook with no office storing the fare leaves the booking without its
            // stored fare, which is reported as an error.
            if (!replyStoredFromPq)
            {
                var result = History.HistoryItemFindBetterValueErrorAlienComplete.Record(context, this, pqOffices.ToArray(), possibleSegmentRebooks);
                return FindBetterValueReturn.Error("Lost actual TST.", result);
            }

            ignoreOnExit = false;

            // Totals the prices stored as TST. This is in the other currency when a correction was
            // priced.
            var commitedPrice = rebookResults.Sum(p => p.CleanGrandTotal(null));
            History.HistoryItemFindBetterValueAlienSuccess.Record(context, this, mainSwPcc, pqPcc, possibleSegmentRebooks,
                conditions.CurrentTotal, repricingDifference, commitedPrice, newTotal, conditions.CurrentTotalMarkup);

            var myPqList = book.GetLastPQs(context, false).ToArray();
            // When the stored prices and the compared prices differ in currency, each last PQ gets
            // an alternative total. It takes the total from the first office-currency result whose
            // first FareBasises element matches, or from the first result when the PQ has no fare
            // basis.
            if (commitedPrice.Currency != repricingDifference?.Currency)
                foreach (var pq in myPqList)
                {
                    var updatedEval = storedResults?.FirstOrDefault(p => string.IsNullOrWhiteSpace(pq.FareBasises) ||
                                                                         pq.FareBasises[0] == p.FareBasises?[0]);
                    pq.AlternativeTotal = updatedEval?.Total;
                    await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
                    Log.ForContext<AmadeusSession>().Debug("Update TST with alternative total:\n{Tst}", pq.Display(EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.Brief));
                }

            // Reports the time of the last commit as the moment the better value was found.
            return FindBetterValueReturn.BetterFound(commitResult.TimestampUtc, newTotal, newTotal, possibleSegmentRebooks,
                mainSwPcc, conditions.LastResults.FirstOrDefault()?.PCC, pqPcc);
        }
        finally
        {
            // Runs for every exit from the try block, including exceptions. When flagged, it marks
            // the session for closing and records a history error if the ignore call fails.
            if (ignoreOnExit)
            {
                _closeSession = true;
                if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                {
                    History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, null,
                        LastCommandError ?? "Unknown error");
                }
            }
        }
    }
}
