/*
 * Runs the better-value search of a booking's order on this session and logs lists of priced fare
 * constructions. FindBetterValueOnTicketingPccAsync first checks the PCC and the stored PQs. It
 * then opens a workbench on the booking's PNR, reprices the order's offer and filters the prices.
 * Next it walks a chain of gates, each of which can end with NoBetter after a history record. Only
 * a real run past every gate modifies the workbench and rereads the booking through
 * ProcessBookReplyAsync. Every verdict carries the fare constructions priced so far. Once opened,
 * the workbench is ignored in a finally block on every exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using History = EVDEFEN.Travel.DataFabric.Gds.History;
using WF = EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Writes every fare construction priced by a better-value search to the log, under the
    /// booking's key, so the priced alternatives can be traced after the run.
    /// </summary>
    private Task RecordAllFareConstructionsAsync(DataContext context, FareConstruction[] fareConstructions, string bookingKey, CancellationToken ct)
    {
        // Cancellation is checked first; a null or empty array then returns without logging.
        ct.ThrowIfCancellationRequested();
        if (fareConstructions is not { Length: > 0 })
            return Task.CompletedTask;
        // The constructions are logged as their ToString texts, collected in an array property.
        Log.ForContext<TravelportJsonAirSession>().Information(
            "Better value search in {Pcc} priced {Count} fare construction(s) for booking {BookingKey}: {FareConstructions}",
            CurrentPCC, fareConstructions.Length, bookingKey, fareConstructions.Select(fc => fc.ToString()).ToArray());
        return Task.CompletedTask;
    }

    /// <summary>
    /// The better-value search of a booking's order in the ticketing office. The order's offer is
    /// repriced on a workbench; the prices are filtered like other NDC sessions do, checked for
    /// profit, split, quarantine, excluded fare bases and segment changes, and on a real run the
    /// repriced workbench is committed and the booking reread.
    /// </summary>
    private sealed class TravelportJsonAirOptimization
    {
        /// <summary>
        /// The search verdict and every fare construction that was priced on the way.
        /// </summary>
        public sealed class Result
        {
            public Result(FindBetterValueReturn @return, IReadOnlyList<FareConstruction> allFareConstructions)
            {
                Return = @return;
                AllFareConstructions = allFareConstructions;
            }

            public FindBetterValueReturn Return { get; }

            /// <summary>
            /// Filled for every verdict, including NoBetter and Error, because Done always passes
            /// the shared list.
            /// </summary>
            public IReadOnlyList<FareConstruction> AllFareConstructions { get; }

            /// <summary>
            /// Lets a Result stand where a FindBetterValueReturn is expected; a null Result
            /// converts to null.
            /// </summary>
            public static implicit operator FindBetterValueReturn(Result result) => result?.Return;
        }

        /// <summary>
        /// The outer session, whose PCC, error state and workbench calls the search uses.
        /// </summary>
        private readonly TravelportJsonAirSession _session;

        public TravelportJsonAirOptimization(TravelportJsonAirSession session)
        {
            _session = session;
        }

        /// <summary>
        /// Throws NotPriceableException when the reprice gives no answer or no prices.
        /// </summary>
        public async Task<Result> FindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data,
            GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            var s = _session;
            var fareConstructions = new List<FareConstruction>();
            // Every exit goes through Done, so the verdict keeps the constructions gathered so
            // far, even when a later gate says no.
            Result Done(FindBetterValueReturn r) => new(r, fareConstructions);
            try
            {
                // A session on another PCC cannot price this booking. A positive postpone delay
                // from the last error asks for a retry later.
                if (pricing.PCC != s.CurrentPCC)
                {
                    await History.HistoryItemErrorSwitchPcc.RecordAsync(context, s, pricing.PCC, s.CurrentPCC, s.LastCommandError, ct).ConfigureAwait(false);
                    // The postpone exception carries a due time of now plus the delay, and the
                    // fatal-stop interval taken from the same error.
                    if (s.LastAnalyzedError != null && s.LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                        throw new PostponeNeededException("Find better value", s.LastAnalyzedError.ErrorMsg,
                                DateTime.UtcNow.Add(s.LastAnalyzedError.PostponeDelay), s.LastErrorCommand, s.LastCommandError)
                            { PostponeToFatalStopInterval = s.LastAnalyzedError.PostponeToFatalStopInterval };
                    // Without a positive delay, the PCC mismatch is only recorded and ends as
                    // NoBetter, not as an error.
                    return Done(FindBetterValueReturn.NoBetter(null));
                }

                // The session must also be on the booking's home PCC. A mismatch, like a missing
                // home place or missing PQs, becomes an Error verdict through the outer catch.
                var homePCC = book.HomePCC;
                if (s.CurrentPCC != homePCC)
                    throw new ApplicationException($"Session CurrentPCC {s.CurrentPCC} does not match booking HomePCC {homePCC}");
                var homePlace = book.GetHomePlace(context);
                if (homePlace == null || homePlace == Place.Unknown)
                    throw new ApplicationException("Place info not found for Home PCC " + homePCC);

                var gdsPaxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                var bookPQs = book.GetLastPQs(context, false) ?? throw new ApplicationException("GetPQs returns with null result");
                if (bookPQs.Length == 0)
                    throw new ApplicationException("Booking has no PQs");
                // The offer owner and id from the stored PQs identify the order's offer to reprice.
                OfferIDsFromPQs(bookPQs, out _, out string offerOwner, out string offerBase64Id, out _);

                // The workbench is opened before the inner try, so a failed open skips the ignore
                // in the finally block.
                var (workbenchId, _) = await s.WorkbenchOpenAsync(context, book.PNR, ct).ConfigureAwait(false);
                try
                {
                    var repriceFunction = new AirWorkbenchRepriceOfferFunction(s);
                    var repriceResult = await repriceFunction.AirWorkbenchRepriceOfferAsync(context, workbenchId, offerOwner, offerBase64Id, ct).ConfigureAwait(false);
                    // The history record and the blacklist check on the last error both run before
                    // the throw.
                    if (repriceResult?.Answer == null)
                    {
                        await History.HistoryItemFindBetterValueNoAnswer.RecordAsync(context, s, pricing.PCC, s.LastAnalyzedError?.ErrorMsg ?? s.LastCommandError, ct).ConfigureAwait(false);
                        await s.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                        throw new NotPriceableException($"{nameof(repriceFunction.AirWorkbenchRepriceOfferAsync)} gave no answer for PNR {book.PNR} in {pricing.PCC}");
                    }

                    // The reprice answer is mapped to prices for the pricing PCC and the booking's
                    // passengers.
                    var prices = ReplyProcessor.ProcessBookRepriceReply(repriceResult, pricing.PCC, gdsPaxes);
                    // Constructions are taken from all the repriced prices before any filtering,
                    // so the Result lists them even when the filters drop every price.
                    fareConstructions.AddRange(prices.Select(FareConstruction.FromPrice));
                    await History.HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering.RecordAsync(context, s, pricing.PCC, prices, ct).ConfigureAwait(false);
                    if (prices.Length == 0)
                    {
                        await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, s, pricing.PCC, s.LastAnalyzedError?.ErrorMsg ?? s.LastCommandError, ct).ConfigureAwait(false);
                        await s.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                        throw new NotPriceableException($"The reprice gave no prices for PNR {book.PNR} in {pricing.PCC}");
                    }

                    // The order's own offer is repriced, so the filter groups by that one offer.
                    var analyzedError = AnalyzeErrorResult.Ok();
                    // Pass A passes false where pass B passes true. When a baggage check is set,
                    // an empty pass A result is recorded as bad baggage.
                    var PQs = await s.FilterPricesWithLogging(context, book, pricing, conditions, false, prices, analyzedError, true, "A", false, ct).ConfigureAwait(false);
                    if (conditions.BaggageCheck.HasValue && (PQs == null || PQs.Length == 0))
                    {
                        await History.HistoryItemFindBetterValueBadBaggage.RecordAsync(context, s, pricing.PCC, prices, analyzedError.ErrorMsg, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(null));
                    }
                    // With KeepBrands, pass B over the same prices replaces pass A's result, and
                    // an empty result there counts as bad brands.
                    if (conditions.KeepBrands)
                    {
                        PQs = await s.FilterPricesWithLogging(context, book, pricing, conditions, true, prices, analyzedError, true, "B", false, ct).ConfigureAwait(false);
                        if (PQs == null || PQs.Length == 0)
                        {
                            await History.HistoryItemFindBetterValueBadBrands.RecordAsync(context, s, pricing.PCC, prices, analyzedError.ErrorMsg, ct).ConfigureAwait(false);
                            return Done(FindBetterValueReturn.NoBetter(null));
                        }
                    }
                    // An empty result with no baggage or brand condition to blame is recorded as
                    // no prices.
                    if (PQs == null || PQs.Length == 0)
                    {
                        await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, s, pricing.PCC, analyzedError.ErrorMsg, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(null));
                    }

                    // The rebook list is derived from the kept PQs and the last results; the
                    // outcasts drawn from it go with most of the later NoBetter verdicts.
                    var rebookList = GdsSession.GetSegmentRebookList(context, book, pricing.PCC, PQs, conditions.LastResults);
                    var outcasts = GetOutcastRebookSuggestions(rebookList);
                    // CheckProfit judges the total of the kept prices against the thresholds.
                    var current = MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(context));
                    var noWorse = s.CheckProfit(context, pricing.Currency, current, conditions, out var detectedUplift);
                    // The pricing results are stored before the verdict, so they are kept even
                    // when the profit check fails.
                    pricing.SetPricingResults(PQs, detectedUplift);
                    if (!noWorse)
                    {
                        // The history gets the old and new totals, the markup and both thresholds,
                        // so it shows why no better value was found.
                        await History.HistoryItemFindBetterValueNoBetter.RecordAsync(context, s, pricing.PCC, conditions.CurrentTotal, current, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold, repriceFunction.AnalyzedError?.ErrorMsg ?? s.LastCommandError, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(outcasts));
                    }

                    // Quarantine is checked only when quarantines are configured, and one
                    // quarantined rebook blocks the whole change.
                    if (conditions.OptimizationQuarantines is { Length: > 0 } && rebookList.Any(sr => IsQuarantinedRebook(sr, conditions)))
                    {
                        await History.HistoryItemFindBetterValueDisabledByQuarantine.RecordAsync(context, s, conditions.OptimizationQuarantines, rebookList, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(outcasts));
                    }

                    // Any split ends the search without committing; a possible one may be proposed.
                    var splitDecision = GdsSession.CheckForSplit(PQs);
                    if (splitDecision != null)
                    {
                        await History.HistoryItemFindBetterValueNeedToSplit.RecordAsync(context, s, pricing.PCC, detectedUplift, rebookList, splitDecision, ct).ConfigureAwait(false);
                        // A proposal is made only for a possible split with ConsiderSplit on, and
                        // it is returned inside the NoBetter verdict.
                        if (splitDecision.IsPossible && conditions.ConsiderSplit)
                        {
                            var proposal = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, PQs, splitDecision, pricing.PCC, null,
                                conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false);
                            return Done(FindBetterValueReturn.NoBetter(outcasts, new[] { proposal }));
                        }
                        return Done(FindBetterValueReturn.NoBetter(outcasts));
                    }

                    // An excluded fare basis ends the search, with no outcasts.
                    if (await s.ContainsExcludedFarebasisAsync(context, conditions, PQs, ct).ConfigureAwait(false))
                        return Done(FindBetterValueReturn.NoBetter(null));

                    // A change to a segment status outside the accepted ones stops the commit; the
                    // status is copied to the priced segments so the history shows it.
                    var badRebookChanges = rebookList.Where(r => r.HasChanges && _okSegmentStatuses.All(st => st != r.StatusNew)).ToArray();
                    if (badRebookChanges.Length > 0)
                    {
                        // Each bad change marks, in every PQ, the segments with the same departure
                        // and arrival codes. For example, a rebook from LHR to JFK gives every
                        // priced LHR to JFK segment its new status.
                        foreach (var rebook in badRebookChanges)
                            foreach (var pqSeg in PQs.SelectMany(p => p.FlightSegmentValuedDescriptors))
                                if (pqSeg.DepartureCode == rebook.DepartureCode && pqSeg.ArrivalCode == rebook.ArrivalCode)
                                    pqSeg.StatusCode = rebook.StatusNew;
                        await History.HistoryItemFindBetterValueBadSegmentStatus.RecordAsync(context, s, pricing.PCC, PQs, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(outcasts));
                    }

                    // A class change means a new, non-blank booking class that differs from the
                    // old one.
                    var changeClassFound = rebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                    // With no class change, the search also stops when the adult, child and infant
                    // fare bases are all unchanged or blank. Example: class Y kept with fare basis
                    // A changed to B goes on.
                    if (!changeClassFound && rebookList.All(sr =>
                            (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) &&
                            (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) &&
                            (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
                    {
                        await History.HistoryItemFindBetterValueNoFarebasisChange.RecordAsync(context, s, pricing.PCC, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(outcasts));
                    }

                    // The possible rebook is stored on the pricing, with the dry-run flag, before
                    // the repeat check.
                    pricing.SetPossibleRebook(rebookList, conditions.DryRun, pricing.PCC, PQs, detectedUplift);
                    // The same rebook already tried before is not applied again.
                    var foundRb = s.SameRebookSuggested(rebookList, conditions.RebookingFacts);
                    if (foundRb != null)
                    {
                        await History.HistoryItemFindBetterValueRebookRepeated.RecordAsync(context, s, pricing.PCC, rebookList, current,
                            MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal, detectedUplift, conditions.CurrentTotalMarkup, foundRb, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(null));
                    }

                    // In a dry run nothing is committed; the open workbench is ignored below.
                    if (conditions.DryRun)
                    {
                        // A dry run ends as BetterFound with the current time and no uplift after
                        // commit. Its history tells a class change apart from a plain new price.
                        if (changeClassFound)
                            await History.HistoryItemFindBetterValueDryRunRebook.RecordAsync(context, s, pricing.PCC, rebookList, current,
                                MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal, detectedUplift, conditions.CurrentTotalMarkup, ct).ConfigureAwait(false);
                        else
                            await History.HistoryItemFindBetterValueDryRunNewPrice.RecordAsync(context, s, pricing.PCC, rebookList, current,
                                MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)), conditions.CurrentTotal, detectedUplift, conditions.CurrentTotalMarkup, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, detectedUplift, rebookList, pricing.PCC,
                            conditions.LastResults.FirstOrDefault()?.PCC, null));
                    }

                    // Real run: the modify commits the repriced workbench (UPDATE_PRICE).
                    await History.HistoryItemFindBetterValueFoundPrices.RecordAsync(context, s, pricing.PCC, PQs,
                        conditions.LastResults.FirstOrDefault()?.PCC, rebookList, detectedUplift, ct).ConfigureAwait(false);
                    // The modify reply is read straight into the book. A fill that is not OK is
                    // reported as a commit failure that carries the fill's message.
                    var reply = await s.WorkbenchModifyAsync(context, ct).ConfigureAwait(false);
                    // The commit time is taken right after the modify returns, before the reread.
                    var commitTimeUtc = DateTime.UtcNow;
                    var fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, s, reply, context,
                        GdsBookingPartEnum.Basic | GdsBookingPartEnum.Fares | GdsBookingPartEnum.Plus, ct).ConfigureAwait(false);
                    if (fillResult.Status != FillDataResultStatusEnum.OK)
                    {
                        // The failed function result holds the fill message only when that message
                        // is not blank.
                        var failed = new GdsSession.GdsFunctionResult(false, true, true, false,
                            string.IsNullOrWhiteSpace(fillResult.ErrorMessage) ? null : new[] { fillResult.ErrorMessage });
                        await History.HistoryItemFindBetterValueCannotCommit.RecordAsync(context, s, pricing.PCC, rebookList, failed, s.LastCommandError, true, ct).ConfigureAwait(false);
                        return Done(FindBetterValueReturn.NoBetter(outcasts, isErrorSaveResult: true));
                    }

                    // The saving is measured again from the booking's actual prices after the commit.
                    var updated = MoneyValueHelper.Sum(pricing.GetActuals(context, book, true), pq => pq.CleanGrandTotal(context));
                    // Only the uplift from this second check is used; its pass or fail value is
                    // not used.
                    s.CheckProfit(context, pricing.Currency, updated, conditions, out var detectedUpliftX);
                    await History.HistoryItemFindBetterValueSuccess.RecordAsync(context, s, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, rebookList,
                        conditions.CurrentTotal, current, updated, detectedUpliftX, detectedUplift, conditions.CurrentTotalMarkup, ct).ConfigureAwait(false);
                    // BetterFound carries both uplifts: the one measured after the commit and the
                    // one priced before it.
                    return Done(FindBetterValueReturn.BetterFound(commitTimeUtc, detectedUpliftX, detectedUplift, rebookList, pricing.PCC,
                        conditions.LastResults.FirstOrDefault()?.PCC, null));
                }
                finally
                {
                    // A committed workbench is already closed; any other is dropped. A failing
                    // ignore must not hide the search's own outcome.
                    try
                    {
                        await s.WorkbenchIgnoreAsync(context, ct).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        Log.ForContext<TravelportJsonAirSession>().Warning(e, "WorkbenchIgnore after better value search failed");
                    }
                }
            }
            catch (PostponeNeededException)
            {
                // The caller retries the office later; it must not become an error verdict.
                throw;
            }
            catch (ApplicationException ae)
            {
                // An ApplicationException, such as one from the home PCC or PQ checks, ends as an
                // Error verdict with its message and the constructions gathered so far.
                return Done(FindBetterValueReturn.Error(ae.Message));
            }
        }
    }
}
