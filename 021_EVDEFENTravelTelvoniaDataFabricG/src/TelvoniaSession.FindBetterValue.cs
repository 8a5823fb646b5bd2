/*
 * Searches for a cheaper fare for a booking on the pricing office's PCC and, when one passes every
 * check, rebooks it and replaces its stored fares in the GDS. The method first switches the
 * session to the pricing PCC. It then runs a fare search, either on this session or on a parallel
 * one, turns the response into evaluations, filters them and tests the profit threshold, repeating
 * the search once after a slow, unprofitable answer. Surviving results go through quarantine,
 * split, fare basis, penalty, segment status and repeat-rebook checks. After that comes either a
 * dry-run report or a real class-of-service change, stored fare replacement and commit. Most exits
 * record a history item, and a class change that is not committed is followed by an
 * ignore-and-flush call in the finally block.
 */
using SimpleSOAPClient.Models;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using SoapWebServices.Telvonia.JallaNex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using System.Reflection.Metadata;
using WebLogBase;
using System.Security.Cryptography;
using Serilog;
using MimeKit;
using MivoNix.Client;
using EVDEFEN.Mail;
using System.Text.Json.Nodes;
using MimeKit.IO;
using Microsoft.Extensions.Logging;
using SimpleSOAPClient.Tools;
using SimpleSOAPClient.Xml;
using FxEnvelope;
using System.Net.Security;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using EVDEFEN.Travel.DataFabric.Gds.Geds.Info;
using SoapWebServices.Telvonia.JallaNex.MultiPtc;
using VCard.Js;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
    {

        /// <summary>
        /// Returns BetterFound only when a cheaper, profitable fare was reported in a dry run or
        /// committed. Rejections return NoBetter, with or without outcast rebook suggestions. A
        /// corrupted session at commit returns ReRun. A failed PCC switch with a postpone delay
        /// throws PostponeNeededException. The session is not switched back to its previous PCC
        /// here.
        /// </summary>
        public async Task<FindBetterValueReturn> FindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, EVDEFEN.Processor.WF.SchemeInstance instance, GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, bool logResult, CancellationToken ct)
        {
            // The optimization conditions carry no booking-class lock, so a class change is allowed.
            bool keepBookingClass = false;
            // This guard runs before any GDS call, so with the setting on, a missing context
            // string fails before any PCC switch or fare search is done.
            if (TelvoniaSettings.TelvoniaCheckContextWhenOptimizing && String.IsNullOrWhiteSpace(FlxSessionContext)) throw new ApplicationException("OnFindBetterValueOnTicketingPccAsync called without long-live CONTEXT");
            {
                // The PCC is captured before the switch so that the failure history can report
                // both the target PCC and the previous one.
                var oldPcc = CurrentPCC;
                // The switch gets the booking-change check and the Fares part. A false result
                // means the session could not move to the pricing PCC.
                bool result = await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book), GdsBookingPartEnum.Fares).ConfigureAwait(false);
                if (!result)
                {
                    HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, oldPcc, LastCommandError);
                    // A positive postpone delay turns the failure into a postponement due at now
                    // plus that delay; for example, a 10-minute delay on a switch at 12:00 UTC
                    // asks for a retry at 12:10. A zero delay falls through to a plain NoBetter.
                    if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                        throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg, DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError) { PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval };
                    return FindBetterValueReturn.NoBetter();
                }
            }

            CabinClassEnum originalCabinClass = book.GetCabinClass(context);

            // This is set on the first pass when an unprofitable search took over 2000 ms. It
            // allows exactly one repeat and later adds an after-repeat history item to the result.
            bool isFirstRequestFailedByDuration = false;
            long firstRequestDuration = 0;

            ///=================================================///
            GdsEvaluation[] prices = new GdsEvaluation[0];
            // These are declared outside the loop because every check after it uses the last
            // pass's rebooks, total and threshold.
            GdsSegmentRebookList segmentRebooks = null;
            MoneyValue total = null;
            MoneyValue threshold = null;
            // Repeat request 1 time if failed by long pause
            for (; ; )
            {
                // Each pass builds its own fare search function, so CallDuration and AnalyzedError
                // describe only that pass's request.
                FlxFareSearchFunction fareSearchFunction;
                FareSearchRS fzResponse;

                // Fare search with parallel session
                if (TelvoniaSettings.TelvoniaFareSearchRQWithoutContext)
                {
                    // The parallel DataContext is disposed at the end of each pass by await using,
                    // so every attempt gets or creates its session anew, for the PCC current after
                    // the switch above.
                    await using var parallelFareSearchContext = new DataContext(context);
                    // create parallel session
                    GdsSessionCreationResult createResult = await GdsSession.GetOrCreateOpenedSessionAsync(parallelFareSearchContext, GDSType, CurrentPCC, ct).ConfigureAwait(false);
                    var parallelSession = createResult.Session as TelvoniaSession;
                    // A missing or non-Telvonia session aborts the whole method with an exception,
                    // whereas a failed search only ends with NoBetter.
                    if (parallelSession == null) throw new ApplicationException($"OnFindBetterValueOnTicketingPccAsync cannot create parallel session for FareSearchRQ, Error: {createResult.Error?.ErrorMsg}");
                    fareSearchFunction = new FlxFareSearchFunction(parallelSession);
                    fzResponse = await fareSearchFunction.FareSearchAsync(parallelFareSearchContext, book, pricing, ct).ConfigureAwait(false);
                }
                else
                {
                    fareSearchFunction = new FlxFareSearchFunction(this);
                    fzResponse = await fareSearchFunction.FareSearchAsync(context, book, pricing, ct).ConfigureAwait(false);
                }

                // A null response means no usable answer. The last error is also checked for a
                // blacklist case before giving up.
                if (fzResponse == null)
                {
                    HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, fareSearchFunction.AnalyzedError?.ErrorMsg);
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                    return FindBetterValueReturn.NoBetter();
                }

                // These descriptors describe the booked route and are passed to the response
                // processing together with the priced segments. DepartureLocalTime must have a
                // value, or .Value throws.
                List<FlightDescriptor> flightDescriptors = new List<FlightDescriptor>();
                flightDescriptors.Add(new FlightDescriptor()
                {
                    DepartureCode = book.DepartureCode,
                    ArrivalCode = book.DestinationCode,
                    DepartureDateTime = book.DepartureLocalTime!.Value
                });
                // A return leg is added only when the return place, end route code and return time
                // are all present, so a one-way booking yields one descriptor and a round trip
                // two.
                if (!string.IsNullOrEmpty(book.ReturnPlaceCode) && !string.IsNullOrEmpty(book.EndRouteCode) && book.ReturnLocalTime != null)
                {
                    flightDescriptors.Add(new FlightDescriptor()
                    {
                        DepartureCode = book.ReturnPlaceCode,
                        ArrivalCode = book.EndRouteCode,
                        DepartureDateTime = book.ReturnLocalTime!.Value
                    });
                }

                try
                {
                    // An UnexpectedFareSearchRSException ends the search with a no-prices history
                    // item. Any other exception propagates to the caller.
                    prices = ProcessFareSearchRS_ForEvaluations(context, book, pricing.PCC, null, null, flightDescriptors.ToArray(), pricing.FlightSegmentDescriptors, fzResponse);
                }
                catch (UnexpectedFareSearchRSException duration)
                {
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, duration.Message);
                    return FindBetterValueReturn.NoBetter();
                }
                catch (Exception ex)
                {
                    throw;
                }

                if (prices.Length == 0)
                {
                    // The message uses the function's analyzed error and falls back to the
                    // session's last command error.
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, $"FareSearchRQ response has been processed but no evaluations found that matched the booking segment(s), last error is: {fareSearchFunction.AnalyzedError?.ErrorMsg ?? LastCommandError}");
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                    return FindBetterValueReturn.NoBetter();
                }

                ///=== First filter prices by restrictions
                var prices0 = prices;
                // One AnalyzeErrorResult instance is shared by both filter passes, so the failure
                // reason they leave in it can be written into the history item.
                var analyzeRes = AnalyzeErrorResult.Ok();
                var useNewVersion = TelvoniaSettings.TelvoniaFlxFindBetterWithNewFilterPricesGrouping;
                // Pass A applies the restriction checks without brand keeping. The "A" argument
                // tells this pass apart from pass "B".
                prices = await FilterPricesWithLogging(context, book, pricing, conditions, keepBrands: false, prices0, analyzeRes, useNewVersion, "A", keepBookingClass, ct).ConfigureAwait(false);

                if (prices == null || prices.Length == 0)
                {
                    // With a baggage check configured, an empty pass A is recorded as a baggage
                    // failure; otherwise it is recorded as a failure of the additional checks.
                    if (conditions.BaggageCheck != null)
                    {
                        HistoryItemFindBetterValueBadBaggage.Record(context, this, pricing.PCC, prices0, analyzeRes.ErrorMsg);
                    }
                    else
                    {
                        HistoryItemFindBetterValueAdditionalCheckFailed.Record(context, this, pricing.PCC, prices0, "Additional checks failed", analyzeRes.ErrorMsg);
                    }
                    return FindBetterValueReturn.NoBetter();
                }

                ///=== Then filter prices by keep brands
                if (conditions.KeepBrands)
                {
                    // Pass B starts again from the unfiltered prices0 list rather than from pass
                    // A's output, this time with brand keeping on. Its result replaces pass A's
                    // list.
                    prices = await FilterPricesWithLogging(context, book, pricing, conditions, keepBrands: conditions.KeepBrands, prices0, analyzeRes, useNewVersion, "B", keepBookingClass, ct).ConfigureAwait(false);
                    if (prices == null || prices.Length == 0)
                    {
                        if (conditions.KeepBrands)
                        {
                            HistoryItemFindBetterValueBadBrands.Record(context, this, pricing.PCC, prices0, analyzeRes.ErrorMsg);
                        }
                        else
                        {
                            HistoryItemFindBetterValueAdditionalCheckFailed.Record(context, this, pricing.PCC, prices0, "Additional checks failed", analyzeRes.ErrorMsg);
                        }
                        return FindBetterValueReturn.NoBetter();
                    }
                }

                ///=== Check NoPrices (by filtered list)
                if (prices.Length == 0)
                {
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, analyzeRes.ErrorMsg);
                    return FindBetterValueReturn.NoBetter();
                }

                ///=== Re-calc segment rebooks
                segmentRebooks = GdsSession.GetSegmentRebookList(context, book, pricing.PCC, prices, conditions.LastResults);

                ///=== Now calculate total
                total = prices.Sum(x => x.CleanGrandTotal());
                // CheckProfit decides whether the summed total is enough of an improvement and
                // outputs the threshold it used. For example, evaluations of 120 and 80 give a
                // total of 200, which is then judged against the thresholds in conditions.
                var markupTotal = CheckProfit(context, pricing.Currency, total, conditions, out threshold);

                // Results are stored before the profit decision, so even a rejected search leaves
                // its evaluations and threshold on the pricing object.
                pricing.SetPricingResults(prices, threshold);

                if (!markupTotal)
                {
                    // A slow first request gets one repeat. For example, a 3500 ms unprofitable
                    // search waits 2 s and searches again. A 1500 ms one, or any second
                    // unprofitable pass, records NoBetter and returns outcast rebook suggestions.
                    if (!isFirstRequestFailedByDuration && fareSearchFunction.CallDuration > 2000) // Remember this repeatition can be committed once
                    {
                        firstRequestDuration = fareSearchFunction.CallDuration;
                        isFirstRequestFailedByDuration = true; // Remember this repeatition can be committed once
                        Log.ForContext<TelvoniaSession>().Debug("Response time was {CallDuration}ms. Try to repeat request after pause", fareSearchFunction.CallDuration);
                        await Task.Delay(2000, ct).ConfigureAwait(false); // Pause
                    }
                    else
                    {
                        HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, total, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, fareSearchFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }
                }
                else
                {
                    // Only a profitable total leaves the loop and reaches the checks below.
                    break;
                }
            }
            ///=================================================///

            {
                var quarantines = conditions.OptimizationQuarantines;
                // Quarantines block the result only when at least one computed rebook matches one
                // of them.
                if (quarantines?.Length > 0)
                {
                    var offendedRebooks = segmentRebooks.Where(conditions.IsQuarantinedRebook).ToArray();
                    if (offendedRebooks.Length > 0)
                    {
                        HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, segmentRebooks);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }
                }
            }

            // A non-null split always ends with NoBetter. When the split is possible and allowed,
            // an improvement proposal is returned as well, tied to the first non-blank PCC in the
            // last results.
            var split = GdsSession.CheckForSplit(prices);
            if (split != null)
            {
                HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, threshold, segmentRebooks, split);
                if (split.IsPossible && conditions.ConsiderSplit)
                {
                    var improvement = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, prices, split, pricing.PCC, null, conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !String.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks), new ImprovementProposalSummary[] { improvement });
                }
                else
                {
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                }
            }

            // No history item is recorded at this level, and no outcast rebook suggestions are
            // returned.
            if (ContainsExcludedFarebasis(context, conditions, prices))
            {
                return FindBetterValueReturn.NoBetter();
            }

            // Unlike the fare basis check above, a penalty failure returns the outcast rebook
            // suggestions.
            if (!CheckPenalties(context, book, pricing, conditions, prices))
            {
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
            }
            
            // A class change is needed when any segment has a non-blank new booking class that
            // differs from its old one. A blank new class counts as no change.
            var needMultiPtcChangeClassOfService = segmentRebooks.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

            if (keepBookingClass & needMultiPtcChangeClassOfService)
                throw new ApplicationException($"OnFindBetterValueOnTicketingPccAsync called with {nameof(keepBookingClass)} but some segments have different reservation class");


            // While this flag is true, the finally block calls IgnoreAndFlushAaaAsync. It is
            // cleared only after a real commit.
            bool changeClassOfServiceInvoked = false;
            try
            {
                if (needMultiPtcChangeClassOfService)
                {
                    // The flag is raised before the change call, so even a failed or thrown change
                    // is followed by the ignore call in finally.
                    changeClassOfServiceInvoked = true;
                    var changeClassFunction = new FlxPNRChangeClassOfServiceFunction(this, book.PNR);
                    if(keepBookingClass)
                        throw new ApplicationException($"OnFindBetterValueOnTicketingPccAsync called with {nameof(keepBookingClass)} but some segments have different reservation class");

                    var updatedPNR = await changeClassFunction.ChangeClassOfServiceAsync(context, segmentRebooks, ct).ConfigureAwait(false);
                    // A null updated PNR means the rebook failed.
                    if (updatedPNR == null)
                    {
                        HistoryItemFindBetterValueErrorCannotRebook.Record(context, this, pricing.PCC, LastCommandError, null);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }
                }
                
                // A segment is forbidden when it changes and its new status is not one of the
                // accepted statuses in _okSegmentStatuses.
                var forbiddenSegments = segmentRebooks.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
                if (forbiddenSegments.Length > 0)
                {
                    // Update prices to record forbidden statuses history
                    foreach (var segment in forbiddenSegments)
                    {
                        // Every evaluation's descriptor with the same departure and arrival codes
                        // gets the new status, so the history item shows the refused statuses.
                        // Matching uses the airport pair only.
                        foreach (var segDesc in prices.SelectMany(p => p.FlightSegmentValuedDescriptors))
                        {
                            if (segDesc.DepartureCode != segment.DepartureCode || segDesc.ArrivalCode != segment.ArrivalCode)
                                continue;
                            segDesc.StatusCode = segment.StatusNew;
                        }
                    }
                    HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, prices);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                }
                // Without a class change, a result whose adult, child and infant fare bases are
                // all unchanged or blank on every segment brings no change, so it ends here.
                if (!needMultiPtcChangeClassOfService && segmentRebooks.All(sr => (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew)))) // All equal
                {
                    HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                }

                // The possible rebook is stored on pricing before the repeat check, so it is kept
                // even when the same rebook was already suggested.
                pricing.SetPossibleRebook(segmentRebooks, conditions.DryRun, pricing.PCC, prices, threshold);
                // A non-null result means conditions.RebookingFacts already holds the same rebook,
                // so it is rejected without suggestions.
                var sameRebookSuggested = SameRebookSuggested(segmentRebooks, conditions.RebookingFacts);
                if (sameRebookSuggested != null)
                {
                    HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, segmentRebooks, total, prices.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, threshold, conditions.CurrentTotalMarkup, sameRebookSuggested);
                    return FindBetterValueReturn.NoBetter();
                }

                // A dry run reports without deleting, creating or committing fares. If a class
                // change was made, the flag is still set, so the finally block runs the ignore
                // call on the way out.
                if (conditions.DryRun)
                {
                    if (needMultiPtcChangeClassOfService)
                    {
                        HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, segmentRebooks, total, prices.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, threshold, conditions.CurrentTotalMarkup);
                    }
                    else
                    {
                        HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, segmentRebooks, total, prices.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, threshold, conditions.CurrentTotalMarkup);
                    }

                    if (isFirstRequestFailedByDuration)
                    {
                        var s = HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, firstRequestDuration);
                    }

                    // The dry-run result has a null new threshold, passes the current threshold as
                    // the previous one and uses the current time as its timestamp.
                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, threshold, segmentRebooks, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
                }
                ///=== dry run done ===///

                #region Non dry run starts here

                List<GdsFixedPQ> flxFixesPQs = null;

                var lastPQs = book.GetLastPQs(context, false);
                var actualsToRemove = pricing.GetActuals(context, book);

                // Find actuals that needs to be deleted
                actualsToRemove = FindFixedPQsForValuation(actualsToRemove, context, book, pricing);
                // Tattoos identify the stored fares to delete. Duplicates are dropped before the
                // delete call, and no call is made when there are none.
                var tattoos= actualsToRemove.Select(p => p.Tattoo).ToArray();
                if (tattoos?.Any()==true)
                {
                    // Delete Old Fare
                    var pnrDeleteFareFunction = new PNRDeleteFareFunction(this, book.PNR);
                    // A failed delete stops the method before any new fare is created.
                    var deleteFareResult = await pnrDeleteFareFunction.DeletePricingAsync(context, tattoos.Distinct(), ct);
                    if (!deleteFareResult)
                    {
                        HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pricing.PCC, $"Error while deleting old Fare(s) while preparing to create new Stored Fare: {LastCommandError}");
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                    }
                }

                // The booking's real flight segments limit each fare's segments to those eligible
                // for pricing.
                var bookSegments = book.GetRealFlightSegments(context);

                // The fares being removed, ordered by passenger type, are the template for the new
                // ones, so each new stored fare covers the same passenger indexes and eligible
                // segments as a removed fare. With no removed fares, the list is empty.
                var paramGroupedByActuals = actualsToRemove
                    .OrderBy(p => p.PaxType)
                    .Select(p => (
                        gdsPQ: p,
                        gdsPqsegments: p.FlightSegmentValuedDescriptors.GetEligibleForPricedSegments(context, bookSegments)
                        ))
                        .ToArray();

                // Map parameters
                var paramPQs = paramGroupedByActuals.Select(v => (
                        paxIndexes: v.gdsPQ.PaxIndexes,
                        flightSegments: v.gdsPqsegments
                            .Select(v => (
                                v.Value.DepartureCode,
                                v.Value.ArrivalCode
                                ))
                            .ToArray()
                        ))
                        .ToArray();

                // Create new Flx Stored Fare for PQ
                var issueDate = UnitTestHelpers.UtcNow;
                // The create call receives only passenger indexes and departure/arrival code pairs
                // per fare. A null result means the create request failed.
                var createFareOvernightFunction = new FlxPNRCreateFareOvernightFunction(this, book.PNR);
                var createStoredFareOvernightResult = await createFareOvernightFunction.CreateStoredFareOvernightAsync(context, paramPQs, ct);

                if (createStoredFareOvernightResult == null)
                {
                    HistoryItemFindBetterValueErrorCannotCreateStoredFare.Record(context, this, pricing.PCC, $"PNRCreateRQ failed while creating stored fare, error is: {createFareOvernightFunction.ErrorMessage ?? LastCommandError}");
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
                }

                // Analyze the result RS as PNRViewRS to parse FLX PQs
                try
                {
                    // Parse and extract the PQs from the RS response as if it was PnrView
                    flxFixesPQs = (await FlxFillPQs(context, book, issueDate, createStoredFareOvernightResult, ct)).ToList();
                }
                catch (Exception ex)
                {
                    // A parse failure is rethrown with the original as its inner exception. The
                    // finally block still handles a pending class change.
                    throw new ApplicationException($"Exception when parsing ViewRS after PNRCreateRQ: {ex.Message}", ex);
                }

                var pauseRemained = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.StorageRequest);
                pauseRemained = 0;
                LineTrace();
                // Only WasReallyCommitted from this result decides between the failure branch and
                // the success branch below.
                var transactionResult = await CommitChangesAsync(context, false, ct);

                string commitError = null;
                var reloadBooking = false;
                // After a real commit, the parsed PQs are written into the booking and saved, and
                // then the booking is reopened. The first failure becomes commitError and skips
                // the later steps.
                if (transactionResult?.WasReallyCommitted == true)
                {
                    if (flxFixesPQs != null)
                    {
                        book.SetPQs(context, flxFixesPQs);
                        var savedOk = await book.SaveAsync(context, false, ct);
                        if (!savedOk)
                            commitError = LastCommandError ?? "Cannot save booking after applying new PQs while storing better cost";
                    }

                    if (commitError == null)
                    {
                        reloadBooking = await ReOpenAsync(context, book, ct);
                        if (!reloadBooking)
                            commitError = LastCommandError ?? "Cannot reread booking while storing better cost";
                    }
                }
                else
                {
                    LineTrace();
                    commitError = LastCommandError ?? $"Transaction CommitChangesAsync failed while storing better cost";
                }

                // opCompletedOk requires no commitError, while both committed flags come only from
                // the commit. So a save or reopen failure after a real commit still takes the
                // success branch, and errors holds commitError even when it is null.
                var transactionResult2 = new GdsSession.GdsFunctionResult(
                    opCompletedOk: commitError == null,
                    wasCommitted: transactionResult?.WasReallyCommitted ?? false,
                    wasReallyCommitted: transactionResult?.WasReallyCommitted ?? false,
                    log: (commitError == null),
                    errors: [commitError]);

                if (transactionResult2.WasReallyCommitted == false)
                {
                    HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, segmentRebooks, transactionResult2, LastCommandError, true);
                    // A corrupted-session exception from the commit asks for a rerun. Other
                    // failures reject only this PCC.
                    if(transactionResult?.Exceptions?.Any(exc=>exc is GdsAutomationSessionCorruptedException) == true)
                        return FindBetterValueReturn.ReRun(true); //postpone
                    else
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks), onlyForThisPCC: true);
                }
                else
                {
                    // It was really changed !
                    changeClassOfServiceInvoked = false;

                    // The loop's threshold becomes the previous one, and CheckProfit runs again to
                    // compute the threshold for the total of the fares now stored.
                    var previousThreshold = threshold;
                    // The actuals are read after the commit, so this total reflects the stored
                    // fares and can differ from the searched total.
                    var cleanGrandTotal = pricing.GetActuals(context, book, true).Sum(pq => pq.CleanGrandTotal());
                    var cm = CheckProfit(context, pricing.Currency, cleanGrandTotal, conditions, out threshold);

                    HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, segmentRebooks, conditions.CurrentTotal, total, cleanGrandTotal, threshold, previousThreshold, conditions.CurrentTotalMarkup);

                    if (isFirstRequestFailedByDuration)
                    {
                        var s = HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, firstRequestDuration);
                    }

                    // The result carries the commit timestamp, the new and previous thresholds,
                    // the rebooks and both PCCs.
                    return FindBetterValueReturn.BetterFound(transactionResult2.TimestampUtc, threshold, previousThreshold, segmentRebooks, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
                }
                #endregion
            }
            finally
            {
                // This runs whenever a class change was attempted and not committed, whichever
                // return or exception left the try. A failed ignore call is only recorded, not
                // thrown.
                if(changeClassOfServiceInvoked)
                {
                    var ignored = await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
                    if (!ignored)
                        HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, null, LastCommandError);
                }
            }
        }
    }
}
