/*
 * Re-prices a Galileo booking in a cryptic terminal session to look for a cheaper fare, and stores
 * the new fare when it is good enough. The single method loads the PNR in the pricing office and
 * removes stored fares. It then prices each sub-pricing of a combined pricing and writes the
 * returned fare bases onto a segment rebook list, repeating the pass when the office currency does
 * not match the pricing currency. After that it checks profit, segment status, repeated
 * suggestions and the dry-run flag, then commits, rereads the booking and recomputes profit. The
 * local isDryRun flag decides whether the outer finally ignores the session's changes, and each
 * outcome is returned as a FindBetterValueReturn value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

using Antlr4.Runtime;

using Serilog;

using EVDEFEN.AntlrParser;
using EVDEFEN.Common;
using EVDEFEN.DataExchange.Versions;
using BrivoLio;
using BrivoLio.Journaling;
using BrivoLio.PnrTrain;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Travel.CommonInfrastructure.DotNetHelpers;
using EVDEFEN.Travel.CommonInfrastructure.Gds;
using EVDEFEN.Travel.DataExchange.Errors;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.TravelResident;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Helper;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Air;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Booking;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Cryptic;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Display;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Invoice;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Printer;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Profiles;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Request;
using EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Sell;

using ControlCore.Constants;

using DataExchange.UAPI.Session;

using MoreLinq.Extensions;

using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

using Travelport.UapiConnector;

using SyreRex.XmlWrapper;

using webservices.travelport.com.Air_v50_0;
using webservices.travelport.com.util_v50_0;
using static System.Net.WebRequestMethods;
using Command = EVDEFEN.Travel.Travelport.DataFabric.TravelPort.Command.Command;
using File = System.IO.File;
using History = EVDEFEN.Travel.DataFabric.Gds.History;
using Result = SimpleSOAPClient.Helpers.Result;
using TP = EVDEFEN.Travel.Travelport.DataFabric.TravelPort;
using Session = DataExchange.UAPI.Session.Session;
using SimpleSOAPClient.Connection;
using webservices.travelport.com.typeReservation_v37_0;
using TicketingPricePNRQueryRsp = webservices.travelport.com.Air_v50_0.TicketingPricePNRQueryRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class GalileoSession : UapiSessionBase
    {
        /// <summary>
        /// Each failed precondition records a history item and returns NoBetter; these early exits
        /// come before the try block, so no session ignore is issued for them.
        /// </summary>
        public override async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, IGdsPricing pricingOfficeInfo, GdsCombinedPricing pricing, GdsPricingConditions conditions, CancellationToken ct)
        {
            // The session must be prepared first, because it can leave CrypticSession null, which
            // the next check handles.
            await PrepareCrypticSessionAsync(context, ct)
                .ConfigureAwait(false);
            if (CrypticSession == null)
            {
                History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }
            // The office is switched before the PNR is loaded, so the booking is read and priced
            // in the pricing PCC rather than the session's current one.
            if (!await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct)
                .ConfigureAwait(false))
            {
                History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC, CrypticSession.CurrentPcc, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }
            if (!await CrypticSession.LoadBookingAsync(context, book.PNR, book: book, ct: ct)
                .ConfigureAwait(false))
            {
                History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR, LastCommandError);
                return FindBetterValueReturn.NoBetter();
            }
            // The office currency decides whether a second pricing pass is needed.
            var currency = await pricingOfficeInfo.GetCurrencyCodeAsync(context, ct)
                .ConfigureAwait(false);

            // Example: office currency EUR, pricing currency USD, no additional currency gives
            // true; the same with additional currency USD gives false; office currency USD gives
            // false.
            bool needRebooking = currency != pricing.Currency
                                 && (pricingOfficeInfo.AdditionalCurrency == null || pricingOfficeInfo.AdditionalCurrency != pricing.Currency);
            // Only a true value makes the outer finally ignore the session, which discards the
            // uncommitted changes made in this call.
            bool isDryRun = false;

            try
            {
                // Set before any change to the booking, so every early return or exception below
                // leads to the session being ignored.
                isDryRun = true;
                // Built from the actual stored prices and the last results; the new fare bases on
                // its entries are filled in by the pricing loops below.
                var rebookList = GdsSession.GetSegmentRebookList(context, book, pricing.PCC, pricing.GetActuals(context, book), conditions.LastResults);

                // Stored fares are removed before re-pricing; on failure the outer finally still
                // ignores the session.
                if (!await MyCrypticSession.DeleteAllFixedFareAsync(context, book, rebookList, ct: ct).ConfigureAwait(false))
                {
                    History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pricing.PCC, LastCommandError);
                    return FindBetterValueReturn.NoBetter();
                }

                // newList gathers evaluations from every sub-pricing, currentTotal sums the
                // first-pass totals, and newTotal follows that running sum.
                var newList = new List<GdsEvaluation>();
                var currentTotal = new MoneyValue();
                var newTotal = new MoneyValue();

                foreach (var gdsPricing in pricing.Pricings)
                {
                    // The first pass passes true as the last argument and the second pass passes
                    // false; apart from that argument the two loops run the same steps.
                    var evaluation = await MyCrypticSession.PricingAsync(context, book, gdsPricing, ct, true)
                        .ConfigureAwait(false);
                    isDryRun = true;

                    // A null evaluation or null Values both give a null array, so both take the
                    // no-prices branch.
                    var postDryRunEvaluations = evaluation?.Values?.ToArray();

                    if (postDryRunEvaluations == null || postDryRunEvaluations.Length == 0)
                    {
                        //error 
                        History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, evaluation?.Message);
                        // Before giving up, the last error is checked for this sub-pricing as a
                        // blacklist case.
                        await CheckLastErrorForBlacklistCaseAsync(context, book, gdsPricing, pricingOfficeInfo, ct)
                            .ConfigureAwait(false);
                        return FindBetterValueReturn.NoBetter();
                    }
                    // When the GDS reports that totals differ across passengers, the caller gets
                    // PriceSeparately instead of NoBetter.
                    if (evaluation.ExtError == GdsErrorEnum.MultiTotalsAreNotSameNowPriceSeparately)
                    {
                        History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC, null, evaluation.Message);
                        return FindBetterValueReturn.PriceSeparately();
                    }

                    newList.AddRange(postDryRunEvaluations);
                    // Example: evaluations totalling 300 and 150 for two passenger types give 450
                    // for this sub-pricing.
                    var newTotalValue = postDryRunEvaluations
                        .Sum(v => v.Total);
                    currentTotal += newTotalValue;
                    var filteredEvaluations = postDryRunEvaluations;
                    newTotal = currentTotal;
                    // The previous prices of this sub-pricing are read here and used as the
                    // baseline for its profit below.
                    var wasActual = gdsPricing.GetActuals(context, book);
                    // Each priced segment is matched to its rebook entry by descriptor equality;
                    // segments not on the list are skipped. The fare basis is written to the field
                    // for ADT, CHD or INF, other passenger types change nothing, and a later
                    // descriptor overwrites an earlier one for the same segment and type.
                    foreach (var descriptorInfo in evaluation.Values)
                    {
                        foreach (var valuedDescriptor in descriptorInfo.FlightSegmentValuedDescriptors)
                        {
                            var gdsSegmentRebook = rebookList
                                .FirstOrDefault(x => x.Descriptor.Equals(valuedDescriptor));
                            if (gdsSegmentRebook == null)
                            {
                                continue;
                            }

                            if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "ADT"))
                            {
                                gdsSegmentRebook.FareBasisNew = valuedDescriptor.FareBasis;
                            }
                            else if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "CHD"))
                            {
                                gdsSegmentRebook.FareBasisChdNew = valuedDescriptor.FareBasis;
                            }
                            else if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "INF"))
                            {
                                gdsSegmentRebook.FareBasisInfNew = valuedDescriptor.FareBasis;
                            }
                        }
                    }

                    // Any evaluation dropped by the baggage filter fails the whole search; for
                    // example, three evaluations filtered down to two return NoBetter.
                    if (conditions.BaggageCheck.HasValue)
                    {
                        var errorResult = AnalyzeErrorResult.Ok();
                        filteredEvaluations = GdsSession.FilterPrices(context, book, filteredEvaluations, conditions.BaggageCheck, false, gdsPricing.FlightSegmentDescriptors, gdsPricing.PaxIndexes, errorResult);

                        if (filteredEvaluations.Length != evaluation.Values.Length)
                        {
                            History.HistoryItemFindBetterValueBadBaggage.Record(context, this, gdsPricing.PCC, filteredEvaluations, errorResult.ErrorMsg);
                            return FindBetterValueReturn.NoBetter();
                        }
                    }

                    // The brand filter runs on the baggage filter's output but is still compared
                    // against the full evaluation count, so a drop in either step fails.
                    if (conditions.KeepBrands)
                    {
                        var errorResult = AnalyzeErrorResult.Ok();
                        filteredEvaluations = GdsSession.FilterPrices(context, book, filteredEvaluations, conditions.BaggageCheck, false, gdsPricing.FlightSegmentDescriptors, gdsPricing.PaxIndexes, errorResult,
                            keepBrands: conditions.KeepBrands);

                        if (filteredEvaluations.Length != evaluation.Values.Length)
                        {
                            History.HistoryItemFindBetterValueBadBrands.Record(context, this, gdsPricing.PCC, filteredEvaluations, errorResult.ErrorMsg);
                            return FindBetterValueReturn.NoBetter();
                        }
                    }

                    // Any excluded fare basis in the filtered prices ends the search with
                    // NoBetter.
                    if (ContainsExcludedFarebasis(context, conditions, filteredEvaluations))
                    {
                        return FindBetterValueReturn.NoBetter();
                    }

                    // Profit for this sub-pricing compares its new total with its previous total,
                    // taking RefundLoss into account.
                    var wasTotal = wasActual.Sum(x => x.Total);

                    var gdsPricingProfit = CalculateProfit(context, pricing.Currency, newTotalValue, wasTotal, conditions.RefundLoss, out _);

                    // The stored profit is read back later through PricingProfit when the possible
                    // rebooks are set.
                    gdsPricing.SetPricingResults(postDryRunEvaluations, gdsPricingProfit);
                }

                // The second pass resets newList and newTotal but not currentTotal, which keeps
                // the first-pass sum for the currency comparison and history records below.
                if (needRebooking)
                {
                    newList = new List<GdsEvaluation>();
                    newTotal = new MoneyValue();
                    // Fixed fares stored by the first pass are deleted again before re-pricing.
                    if (!await MyCrypticSession.DeleteAllFixedFareAsync(context, book, rebookList, ct: ct).ConfigureAwait(false))
                    {
                        History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pricing.PCC, LastCommandError);
                        return FindBetterValueReturn.NoBetter();
                    }

                    foreach (var gdsPricing in pricing.Pricings)
                    {
                        var evaluation = await MyCrypticSession.PricingAsync(context, book, gdsPricing, ct, false)
                            .ConfigureAwait(false);
                        isDryRun = true;

                        var postDryRunEvaluations = evaluation?.Values?.ToArray();

                        if (postDryRunEvaluations == null || postDryRunEvaluations.Length == 0)
                        {
                            //error 
                            History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, evaluation?.Message);
                            await CheckLastErrorForBlacklistCaseAsync(context, book, gdsPricing, pricingOfficeInfo, ct)
                                .ConfigureAwait(false);
                            return FindBetterValueReturn.NoBetter();
                        }
                        if (evaluation.ExtError == GdsErrorEnum.MultiTotalsAreNotSameNowPriceSeparately)
                        {
                            History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC, null, evaluation.Message);
                            return FindBetterValueReturn.PriceSeparately();
                        }

                        newList.AddRange(postDryRunEvaluations);
                        var newTotalValue = postDryRunEvaluations
                            .Sum(v => v.Total);
                        // In this pass the running sum goes into newTotal, while currentTotal is
                        // left unchanged.
                        newTotal += newTotalValue;
                        var filteredEvaluations = postDryRunEvaluations;
                        var wasActual = gdsPricing.GetActuals(context, book);
                        foreach (var descriptorInfo in evaluation.Values)
                        {
                            foreach (var valuedDescriptor in descriptorInfo.FlightSegmentValuedDescriptors)
                            {
                                var gdsSegmentRebook = rebookList
                                    .FirstOrDefault(x => x.Descriptor.Equals(valuedDescriptor));
                                if (gdsSegmentRebook == null)
                                {
                                    continue;
                                }

                                if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "ADT"))
                                {
                                    gdsSegmentRebook.FareBasisNew = valuedDescriptor.FareBasis;
                                }
                                else if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "CHD"))
                                {
                                    gdsSegmentRebook.FareBasisChdNew = valuedDescriptor.FareBasis;
                                }
                                else if (PaxTypesComparer.Default.Equals(descriptorInfo.PaxType, "INF"))
                                {
                                    gdsSegmentRebook.FareBasisInfNew = valuedDescriptor.FareBasis;
                                }
                            }
                        }

                        if (conditions.BaggageCheck.HasValue)
                        {
                            var errorResult = AnalyzeErrorResult.Ok();
                            filteredEvaluations = GdsSession.FilterPrices(context, book, filteredEvaluations, conditions.BaggageCheck, false, gdsPricing.FlightSegmentDescriptors, gdsPricing.PaxIndexes, errorResult);

                            if (filteredEvaluations.Length != evaluation.Values.Length)
                            {
                                History.HistoryItemFindBetterValueBadBaggage.Record(context, this, gdsPricing.PCC, filteredEvaluations, errorResult.ErrorMsg);
                                return FindBetterValueReturn.NoBetter();
                            }
                        }

                        if (conditions.KeepBrands)
                        {
                            var errorResult = AnalyzeErrorResult.Ok();

                            filteredEvaluations = GdsSession.FilterPrices(context, book, filteredEvaluations, conditions.BaggageCheck, false, gdsPricing.FlightSegmentDescriptors, gdsPricing.PaxIndexes, errorResult,
                                keepBrands: conditions.KeepBrands);

                            if (filteredEvaluations.Length != evaluation.Values.Length)
                            {
                                History.HistoryItemFindBetterValueBadBrands.Record(context, this, gdsPricing.PCC, filteredEvaluations, errorResult.ErrorMsg);
                                return FindBetterValueReturn.NoBetter();
                            }
                        }

                        if (ContainsExcludedFarebasis(context, conditions, filteredEvaluations))
                        {
                            return FindBetterValueReturn.NoBetter();
                        }

                        var wasTotal = wasActual.Sum(x => x.Total);

                        var gdsPricingProfit = CalculateProfit(context, pricing.Currency, newTotalValue, wasTotal, conditions.RefundLoss, out _);

                        gdsPricing.SetPricingResults(postDryRunEvaluations, gdsPricingProfit);
                    }
                }

                // The decision uses newTotal, which holds the second-pass total after rebooking and
                // keeps the threshold comparison in the pricing currency.
                var pricingProfit = CheckProfit(context, pricing.Currency, newTotal, conditions, out MoneyValue newGdsPricingProfit);
                // The results of the last pass run are stored on the combined pricing even when
                // the profit check fails.
                pricing.SetPricingResults(newList.ToArray(), newGdsPricingProfit);

                // The history record keeps both thresholds next to the old and new totals so the
                // rejection can be traced.
                if (!pricingProfit)
                {
                    History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, newTotal, conditions.CurrentTotalMarkup, conditions.PercentThreshold,
                        conditions.AbsoluteThreshold);
                    return FindBetterValueReturn.NoBetter();
                }

                // Segment class and status are read back after pricing to confirm the booked
                // segments.
                var segmentStatus = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct)
                    .ConfigureAwait(false);
                // Any segment whose status is not exactly "HK" (ordinal, case-sensitive) blocks
                // the change.
                var errorStatus = segmentStatus.Where(s => !string.Equals("HK", s.Status, StringComparison.Ordinal)).ToArray();
                if (errorStatus.Length > 0)
                {
                    //segment status error
                    foreach (var status in errorStatus)
                    {
                        // The failing status is copied onto every priced descriptor with the same
                        // departure and arrival codes, so the history record shows which segments
                        // failed.
                        foreach (var descriptorInfo in newList
                                     .SelectMany(p => p.FlightSegmentValuedDescriptors))
                        {
                            if (descriptorInfo.DepartureCode != status.DepartureCode || descriptorInfo.ArrivalCode != status.ArrivalCode)
                            {
                                continue;
                            }

                            descriptorInfo.StatusCode = status.Status;
                        }
                    }

                    History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, newList.ToArray());
                    return FindBetterValueReturn.NoBetter();
                }

                // Each sub-pricing gets its possible rebook from its last pricing results and its
                // stored profit.
                foreach (var p in pricing.Pricings)
                {
                    var lastResults = await p.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(false);
                    p.SetPossibleRebook(
                        rebookList,
                        conditions.DryRun,
                        p.PCC,
                        lastResults, p.PricingProfit);
                }

                // The combined pricing joins all sub-pricing rebooks and sums their profits,
                // counting a missing profit as empty.
                pricing.SetPossibleRebook(rebookList, conditions.DryRun, pricing.PCC, pricing.Pricings.SelectMany(p => p.PossibleRebook).ToArray(), pricing.Pricings.Sum(x => x.PricingProfit ?? MoneyValue.Empty));

                // A non-null value means the same rebook was already suggested according to the
                // rebooking facts, so it is not repeated.
                var sameRebookMoneyValue = SameRebookSuggested(rebookList, conditions.RebookingFacts);
                if (sameRebookMoneyValue != null)
                {
                    History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, rebookList, currentTotal, newTotal, conditions.CurrentTotal, newGdsPricingProfit, conditions.CurrentTotalMarkup,
                        sameRebookMoneyValue);
                    return FindBetterValueReturn.NoBetter();
                }

                // A dry run reports the better price without committing; isDryRun is still true,
                // so the outer finally ignores the session.
                if (conditions.DryRun)
                {
                    History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, rebookList, currentTotal, newTotal, conditions.CurrentTotal, newGdsPricingProfit, conditions.CurrentTotalMarkup);
                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, newGdsPricingProfit, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
                }

                History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC,
                    pricing.Pricings.SelectMany(c => c.PossibleRebook).ToArray(),
                    conditions.LastResults.FirstOrDefault()?.PCC, rebookList, newGdsPricingProfit);

                // The commit is the first step that keeps the rebooked fares; until here every
                // exit ignores them.
                var commitResult = await CrypticSession.CommitAsync(context, ct)
                    .ConfigureAwait(false);
                // COM and closed-session exceptions ask the caller to run again; any other failure
                // returns NoBetter with the outcast suggestions, and the session is still ignored.
                if (!commitResult.WasReallyCommitted)
                {
                    History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, rebookList, commitResult, LastCommandError, true);
                    if (commitResult.Exceptions.Any(x => x is COMException or ClosedUapiSessionException))
                    {
                        return FindBetterValueReturn.ReRun(true);
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, true);
                }

                // Taken after the commit and used when the daemon PQ creation is registered in the
                // inner finally.
                var timestampUtc = DateTime.UtcNow;

                // The delay is in seconds; for example, 3 waits 3000 ms, and cancellation stops
                // the wait.
                var delaySec = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.SaveBooking);

                if (delaySec > 0)
                {
                    History.HistoryItemPauseAfterCommit.Record(context, this, pricing.PCC, delaySec);
                    await Task.Delay(delaySec * 1000, ct).ConfigureAwait(false);
                }

                // The token is removed later only if this call added it, so a marker set by a
                // caller is left in place.
                var ignoreBusyAdded = false;
                try
                {
                    ignoreBusyAdded = context.AddToken("^IgnoreBusyMarker");

                    // The booking is reread after the commit; the inner finally still runs on the
                    // error returns in this block.
                    var saveBookingCommandResult = await FillBookingAsync(context, book, true, ct)
                        .ConfigureAwait(false);
                    if (!saveBookingCommandResult.OK)
                    {
                        var error = History.HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization.Record(context, this, pricing.PCC, saveBookingCommandResult.PrepareErrors(LastCommandError));
                        return FindBetterValueReturn.Error("Lost actual FF.", error);
                    }

                    var actuals = book.GetLastPQs(context).ToArray();

                    // More segment and passenger combinations than priced ones means some
                    // passenger on some segment has no stored fare, which is reported as an error.
                    var gdsSegmentCombinations = PaxOnSegment.GetAllCombinations(context, book);
                    var pricedPaxOnSegments = PaxOnSegment.GetPricedPaxOnSegments(actuals);
                    if (gdsSegmentCombinations.Count > pricedPaxOnSegments.Count)
                    {
                        var error = History.HistoryItemFindBetterValueHasNonPricedPaxOnSeg.Record(context, this, book, gdsSegmentCombinations.Except(pricedPaxOnSegments));
                        return FindBetterValueReturn.Error("Lost actual FF.", error);
                    }

                    // When the two totals differ in currency, each stored price without an
                    // alternative total gets the matching new evaluation total, compared at the
                    // stored price's precision, and is saved; when no total matches, the
                    // alternative stays null and the price is still saved.
                    if (newTotal.Currency != currentTotal.Currency)
                    {
                        foreach (var pq in actuals)
                        {
                            if (pq.AlternativeTotal != null)
                            {
                                continue;
                            }

                            var found = newList?.FirstOrDefault(x => MoneyValueBase.Precisioneq(x.Total.Total, pq.Total.Total, pq.Total.Precision));
                            pq.AlternativeTotal = found?.Total;

                            await pq.SaveAsync(context, editMode: pq.EditMode, ct).ConfigureAwait(false);
                            _logger.Debug("Update PQ with alternative total:\n{Pq}", pq.Display());
                        }
                    }

                    // Total and profit are recomputed from the actual prices after the commit and
                    // compared with the condition's current total.
                    newTotal = pricing.GetActuals(context, book, true).Sum(x => x.Total);
                    newGdsPricingProfit = CalculateProfit(context, pricing.Currency, newTotal, conditions.CurrentTotal, conditions.RefundLoss, out _);
                }
                finally
                {
                    if (ignoreBusyAdded)
                    {
                        context.RemoveToken("^IgnoreBusyMarker");
                    }

                    // The new evaluations are passed only when the currencies differ, mirroring
                    // the alternative-total step above.
                    RegisterDaemonPqCreation(pricing.PCC, timestampUtc, newTotal.Currency != currentTotal.Currency ? newList.ToArray() : null, pricing.Index);

                    // Cleared here so the outer finally does not ignore a session whose changes
                    // were committed.
                    isDryRun = false;
                    History.HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, rebookList, conditions.CurrentTotal, currentTotal, newTotal, newGdsPricingProfit, newGdsPricingProfit,
                        conditions.CurrentTotalMarkup);
                }

                // The commit's own timestamp is returned, not the one taken after the commit.
                return FindBetterValueReturn.BetterFound(commitResult.TimestampUtc, newGdsPricingProfit, newGdsPricingProfit, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
            }
            finally
            {
                // A failed ignore throws BreakProcessingException, which replaces whatever result
                // or exception was leaving the method.
                if (isDryRun && CrypticSession != null)
                {
                    // ignore session to restore the original one
                    var ignoreResult = await CrypticSession.IgnoreAsync(context, ct)
                        .ConfigureAwait(false);
                    if (!ignoreResult.OK)
                    {
                        History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, ignoreResult, LastCommandError);
                        throw new BreakProcessingException("Find better value", ignoreResult.PrepareErrors(LastCommandError));
                    }
                }
            }
        }
    }
}
