/*
 * Searches for a cheaper fare for an existing booking in the PCC named by the pricing and, when
 * every check passes, commits the newly stored price quotes. The flow runs in this order: switch
 * to the pricing PCC, price the itinerary, turn the answer into evaluations, and compare their
 * total with the current total. It then rules out quarantined, split, rebooked-class or
 * unchanged-farebasis cases, re-reads the itinerary to find the stored PQs, and finally either
 * reports a dry run or commits and recomputes profit from the actual PQs. Session state such as
 * CurrentPCC, LastCommandError, LastAnalyzedError, AwaitedResults, BookingChangedParts and the
 * rebook data held by TravelItineraryReadHelper is shared with the pricing functions and helpers.
 * Once the PCC switch succeeds, every exit that does not end in a real commit runs
 * IgnoreAfterFindBetterValueAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;
using Task = System.Threading.Tasks.Task;

#nullable disable

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <returns>
    /// A task of an improved proposal if found.
    /// </returns>
    protected internal override async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, GdsInstance instance, GdsEvaluation[] evals, IGdsPricing pricing, IGdsPricingOfficeInfo pricingOfficeInfo, GdsBookingRebookConditions conditions, CancellationToken ct)
    {
        // Kept only so a failed switch can be recorded together with the PCC the session was on
        // before the attempt.
        var oldPCC = CurrentPCC;

        // A non-zero markup must be in the office currency or in its additional currency, if one
        // is set. For example, with office EUR, no additional currency and a markup of 10 USD, the
        // check fails and returns before any PCC switch. A zero or null markup always passes.
        if (pricing.Markup != null && !pricing.Markup.IsZero && pricingOfficeInfo.Currency != pricing.Markup.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Markup.Currency))
        {
            HistoryItemMarkupDifferentCurrencies.Record(context, this, pricing.PCC, pricingOfficeInfo.Currency, pricing.Markup);
            return FindBetterValueReturn.NoBetter();
        }

        // The switch is attempted before anything is priced, because every later command runs in
        // the pricing PCC.
        var switchedPCCs = await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book)).ConfigureAwait(false);
        if (!switchedPCCs)
        {
            HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, oldPCC, LastCommandError);

            // A positive postpone delay turns the failure into a PostponeNeededException whose
            // retry time is now plus that delay. Otherwise the caller just gets a no-better
            // result.
            if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
            {
                throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg, DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
                {
                    PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval
                };
            }

            return FindBetterValueReturn.NoBetter();
        }

        // Starts true so the finally block undoes the work on every return or exception. It is
        // cleared only after a commit that really happened.
        var needIgnore = true;

        try
        {
            // Read before pricing and passed later to GetPqsFromTravelItineraryReadAsync when the
            // stored PQs are matched to the booking.
            var bookSegments = book.GetRealFlightSegments(context);

            GdsEvaluation[] prices;
            OTA_AirPriceRS ota_AirPriceRs;

            // True when the pricing currency matches neither the office currency nor its non-blank
            // additional currency. For example, office EUR, pricing USD and additional USD gives
            // false; with no additional currency it gives true. When true, the first pricing uses
            // the no-retain function and a second, retained pricing follows later.
            var refaredAsked = pricingOfficeInfo.Currency != pricing.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Currency);

            if (refaredAsked)
            {
                // in context currency
                
                var funRetainBase = new OTA_AirPriceFunction_NoRetain(this);

                // Prices only the passengers chosen by NotAllPaxes from the booking's passenger
                // list.
                ota_AirPriceRs = await funRetainBase.WPAsync(context, pricing, pricing.NotAllPaxes(book.GetPassengers(context)), true, book, ct).ConfigureAwait(false);

                // Copies the function's command and analyzed error into the session, so the
                // history items and the blacklist check below see why the costs were infinite.
                if (funRetainBase.IsInfiniteCosts)
                {
                    SetLastCommandError(funRetainBase.LastSabreCommand, funRetainBase.AnalyzedError);
                }
            }
            else
            {
                var funRetain = new OTA_AirPriceFunction_Retain(this);
                
                // The flag is raised before the retained pricing call, here and again in the
                // refare branch further down.
                AwaitedResults |= AwaitedResultsEnum.OTA_AirPrice;

                // in ticketing PCC
            
                ota_AirPriceRs = await funRetain.WPRQAsync(context, pricing, pricing.NotAllPaxes(book.GetPassengers(context)), book, ct).ConfigureAwait(false);

                if (funRetain.IsInfiniteCosts)
                {
                    SetLastCommandError(funRetain.LastSabreCommand, funRetain.AnalyzedError);
                }
            }

            // No answer
            if (ota_AirPriceRs == null)
            {
                // A missing answer is recorded, and the last error is checked for a blacklist case
                // before giving up.
                HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                return FindBetterValueReturn.NoBetter();
            }

            // The split information comes from the raw response. Below it is used to correct the
            // evaluation classes and then rebuilt from the corrected prices.
            var splitter = ProcessAnswerForSplit_OTA_AirPriceRS(context, book, ota_AirPriceRs);

            // Check the financial aspects

            prices = ProcessAnswer_OTA_AirPriceRS(context, book, ota_AirPriceRs, pricing);

            // Null and empty results are treated alike, with the same history item and blacklist
            // check as a missing answer.
            if (prices == null || prices.Length == 0)
            {
                HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
                return FindBetterValueReturn.NoBetter();
            }

            // check for split (existence)
            
            if (splitter != null)
            {
                FixEvaluationClassesBySplit(splitter, prices);
            }

            // Overwrites the earlier splitter, so the split decision below depends only on the
            // corrected prices, even when the raw response gave none.
            splitter = CheckForSplit(prices);

            // Excluded farebasis?
            var containsExcludedFarebasis = ContainsExcludedFarebasis(context, conditions, prices);
            // Returns without any outcast rebook suggestions.
            if (containsExcludedFarebasis)
            {
                return FindBetterValueReturn.NoBetter();
            }
            
            // A blank segment status passes here. Any other value than HK rejects the whole
            // answer.
            var badSegmentStatus = prices.Where(x => x.FlightSegmentValuedDescriptors.Any(y => !string.IsNullOrWhiteSpace(y.StatusCode) && y.StatusCode != "HK")).ToArray();
            if (badSegmentStatus.Length > 0)
            {
                HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, badSegmentStatus);
                return FindBetterValueReturn.NoBetter();
            }

            // Adds the clean grand totals of all evaluations. This is the estimated new total that
            // CheckProfit compares with the current total and thresholds.
            var minimumPricesSum = prices.Sum(x => x.CleanGrandTotal(context));

            // Profit comes out even when the answer is not better, and it is stored on the pricing
            // together with the prices on the next line.
            bool better = CheckProfit(context, pricing.Currency, minimumPricesSum, conditions, out var profit);

            pricing.SetPricingResults(prices, profit);

            // Built before the profit decision, so even rejected results can return outcast rebook
            // suggestions.
            var possibleSegmentRebook = GetSegmentRebookList(context, book, pricing.PCC, prices, conditions.LastResults);

            if (!better)
            {
                // Found a wrong fare - no need to ask for the prices and so write history item...
                // No need to wait or see the profit from the actual prices. This was a bad one.

                HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, minimumPricesSum, null, conditions.PercentThreshold, conditions.AbsoluteThreshold);

                // A worse fare stops here without a second pricing. Only outcast suggestions are
                // passed back.
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
            }

            // Checked only when quarantines exist. A single planned rebook in quarantine blocks
            // the whole result.
            if (conditions.OptimizationQuarantines is { Length: > 0 })
            {
                var segmentRebooksInQuarantine = possibleSegmentRebook
                    .Where(x => conditions.IsInQuarantine(x))
                    .ToArray();

                if (segmentRebooksInQuarantine.Length > 0)
                {
                    HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, possibleSegmentRebook);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }
            }

            // if there is possibility to split and the option to split is positive -> detect the suggestion for the split [could be outcast segment as well]
            
            if (splitter?.PartA != null || splitter?.PartB != null)
            {
                // Either split part being present stops the rebook path.
                HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, profit, possibleSegmentRebook, splitter);

                // A split proposal is added only when the splitter says splitting is possible and
                // the conditions allow it. The last PCC passed is the first non-blank PCC in the
                // previous results.
                return splitter.IsPossible && conditions.ConsiderSplit
                    ? FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook), new[] { await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, prices, splitter, pricing.PCC, null, conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false) })
                    : FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
            }
            
            {
                // Starts as the first pricing. It is replaced by the retained pricing in the
                // refare case and then filtered, while prices stays the set used for profit and
                // alternative totals.
                var fd = prices;

                if (refaredAsked)
                {
                    var funRetain = new OTA_AirPriceFunction_Retain(this);

                    AwaitedResults |= AwaitedResultsEnum.OTA_AirPrice;
            
                    // Repeats the pricing with the same retain function that the non-refare path
                    // used, so both paths continue with its response. Unlike the first pricing, a
                    // failure here skips the blacklist check.
                    var ota_AirPriceRetainRs = await funRetain.WPRQAsync(context, pricing, pricing.NotAllPaxes(book.GetPassengers(context)), book, ct).ConfigureAwait(false);

                    // No answer
                    if (ota_AirPriceRetainRs == null) 
                    {
                        HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
                        return FindBetterValueReturn.NoBetter();
                    }

                    fd = ProcessAnswer_OTA_AirPriceRS(context, book, ota_AirPriceRetainRs, pricing);

                    if (fd == null || fd.Length == 0)
                    {
                        HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
                        return FindBetterValueReturn.NoBetter();
                    }
                }

                // Nothing to rebook when no farebasis changes. An empty rebook list also stops
                // here, because All on an empty list is true.
                if (possibleSegmentRebook.All(seg => seg.FareBasisOld == seg.FareBasisNew))
                {
                    HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter();
                }

                // A null result means the filter banned or removed prices, and the search ends
                // with no suggestions.
                fd = await FilterBetterValueAsync(context, book, pricing, fd, new PricesFilterParameters(conditions, pricing), ct);
                
                // if some prices were banned or all of them have been removed -> Error
                if (fd == null)
                {
                    return FindBetterValueReturn.NoBetter();
                }

                // Check for banned FAREBASIS and Penalties
                if (!CheckPenalties(context, book, pricing, conditions, prices))
                {
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }
                
                // Only fare changes within the same booking class go on to commit. Old Y to new Y
                // continues, while old Y to new M is recorded as a detected rebook and stops. A
                // blank new class does not count as a change.
                var bookingClassChanged = possibleSegmentRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                if (bookingClassChanged)
                {
                    HistoryItemFindBetterValueRebookDetected.Record(context, this, pricing.PCC, possibleSegmentRebook);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }
                
                // zkusim znovu cist TIR pokud nebyl
                var readFunction = new TravelItineraryReadFunction(this);
                // The null-conditional chain below tolerates a missing response or itinerary.
                var travelItineraryReadRs = await readFunction.ReReadAsync(context, ct).ConfigureAwait(false);
                
                // downloading existing PQs
                var itineraryInfo = travelItineraryReadRs?.TravelItinerary?.ItineraryInfo;

                GdsFlightSegment[] gdsFlightSegments = (await ParseSegmentsAsync(context, book, itineraryInfo, ct).ConfigureAwait(false)).OfType<GdsFlightSegment>().ToArray();

                // Stricter than the earlier status test: a null or blank status also fails,
                // because it is not equal to HK.
                var badStatus = gdsFlightSegments.Where(fs => "HK" != fs.Status).ToArray();
                if (badStatus.Length > 0)
                {
                    HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, fd);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }

                // Returns without suggestions when the booking's segments have changed.
                if (HasSegmentChange(context, book, gdsFlightSegments))
                {
                    return FindBetterValueReturn.NoBetter();
                }
                
                // Are there some unmatched segements? If so, get out..
                {
                    // test if there are no segments unplanned
                    var unplannedSegments = new List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                    // Each planned rebook is matched to the first re-read segment with the same
                    // departure and arrival codes. Its status is copied over, and a real class
                    // that differs from the planned new class is collected. Rebooks without a
                    // matching segment are skipped.
                    foreach (var item in possibleSegmentRebook)
                    {
                        var segment = gdsFlightSegments.FirstOrDefault(fs => fs.DepartureCode == item.DepartureCode && fs.ArrivalCode == item.ArrivalCode);
                    
                        if (segment != null)
                        {
                            item.StatusNew = segment.Status;

                            if (item.BookingClassNew != segment.ReservationClassCode)
                            {
                                unplannedSegments.Add(new HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
                                {
                                    Departure = item.DepartureCode,
                                    Arrival = item.ArrivalCode,
                                    FromClass = item.BookingClassOld[0],
                                    ToClass = item.BookingClassNew[0],
                                    RealClass = segment.ReservationClassCode[0]
                                });
                            }
                        }
                    }

                    if (unplannedSegments.Count > 0)
                    {
                        HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unplannedSegments.ToArray());
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                    }
                }

                // Store booking before changing filed data by PQ
                var bookExistPqs = book.GetPQs(context);
                
                // Cleared before the PQs are parsed. It is set again only just before the commit.
                TravelItineraryReadHelper.ClearMyRebookData(context);

                var existingPqs = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(this, context, travelItineraryReadRs, book.Id, bookSegments, ct).ConfigureAwait(false);
                // Only PQs in the Stored status are considered.
                var storedFixedPqs = existingPqs.Where(x => x.Status == GdsPQStatusEnum.Stored).ToArray();
                // New means the tattoo is not among the booking's existing PQs. If the booking
                // holds tattoos 1 and 2 and the re-read stored PQs are 1, 2 and 3, only 3 is new.
                var newStoredPqs = storedFixedPqs.Where(pq => !bookExistPqs.Any(x => x.Tattoo == pq.Tattoo)).ToArray();

                var newStoredPqsTatoos = newStoredPqs.Select(pq => pq.Tattoo).ToArray();
                // Same order as the tattoo array. Each entry is the total of the first pricing's
                // evaluation with that tattoo, or null if none matches. Filled only in the refare
                // case.
                var newStoredPqsOrigTotals = refaredAsked
                    ? newStoredPqs.Select(pq => prices.FirstOrDefault(x => x.Tattoo == pq.Tattoo)?.Total).ToArray()
                    : null
                    ;

                // Without a new stored PQ there is nothing to commit. The outcome is recorded and
                // also mailed as a debug message.
                if (newStoredPqs.Length == 0)
                {
                    var noPriceChange = HistoryItemFindBetterValueNoNewStoredFare.Record(context, this, pricing.PCC, possibleSegmentRebook);
                    
                    DebugEmail.SendEmail(context, $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]", "PNR: " + book.PNR + "\n\n" + noPriceChange.ToString(context), null, 1);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }
                
                // A new PQ whose farebasis differs from the plan blocks the commit.
                var unplannedFarebasisChanges = FindUnplannedFarebasisChanges(newStoredPqs, possibleSegmentRebook);
                if (unplannedFarebasisChanges.Count > 0)
                {
                    HistoryItemFindBetterValueBadFarebasisChange.Record(context, this, pricing.PCC, unplannedFarebasisChanges.ToArray());
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }

                // The same class-change test as before, repeated after the itinerary and PQs have
                // been re-read.
                var bookingClassChangedAfterRead = possibleSegmentRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                if (bookingClassChangedAfterRead)
                {
                    HistoryItemFindBetterValueRebookDetected.Record(context, this, pricing.PCC, possibleSegmentRebook);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }

                // Looser than the earlier farebasis test: a blank new farebasis also counts as
                // unchanged, and here suggestions are returned.
                if (possibleSegmentRebook.All(sr => sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)))
                {
                    HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook));
                }

                // The rebook is stored on the pricing before the repeat and dry-run checks, so it
                // is kept even when those stop the flow.
                pricing.SetPossibleRebook(possibleSegmentRebook, conditions.DryRun, pricing.PCC, prices, profit);

                var samePreviousRebook = SameRebookSuggested(possibleSegmentRebook, conditions.RebookingFacts);

                // A rebook that matches an earlier rebooking fact is recorded as repeated and
                // never committed again.
                if (samePreviousRebook != null)
                {
                    HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, possibleSegmentRebook, minimumPricesSum, fd.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, profit, null, samePreviousRebook);
                    return FindBetterValueReturn.NoBetter();
                }

                // A dry run returns BetterFound with the estimated profit but does not commit.
                // Because needIgnore stays set, the finally block still runs the ignore step.
                if (conditions.DryRun)
                {
                    if (bookingClassChangedAfterRead)
                    {
                        HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, possibleSegmentRebook, minimumPricesSum, fd.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, profit);
                    }
                    else
                    {
                        HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, possibleSegmentRebook, minimumPricesSum, fd.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, profit);
                    }

                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, default, profit, possibleSegmentRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
                }
                
                HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, prices, conditions.LastResults.FirstOrDefault()?.PCC, possibleSegmentRebook, profit);
                                
                // The pause policy's delay for the before-commit step is passed to the commit.
                var rebookDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.BeforeCommitBook);
                
                // The first prices are registered only in the refare case.
                RegisterDaemonPqCreation(pricing.PCC, DateTime.UtcNow, refaredAsked ? prices : null, pricing.Index);

                // The new tattoos and their totals from the first pricing are saved so the commit
                // and re-read can use them.
                TravelItineraryReadHelper.SetMyRebookData(
                    context, 
                    newStoredPqsTatoos,
                    newStoredPqsOrigTotals,
                    DateTime.UtcNow,
                    pricing.Index
                );

                // Marks the PQ part as changed before the commit.
                BookingChangedParts |= GdsBookingPartEnum.Pq; 

                // Exceptions are collected into the result instead of being thrown.
                var res = await CommitAndRereadMuteExceptionsAsync(context, book, rebookDelay, ct).ConfigureAwait(false);

                if (!res.WasReallyCommitted)
                {
                    HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, possibleSegmentRebook, res, LastCommandError, true);
                    // Any exception that ReRunException accepts turns the failure into a request
                    // to run again.
                    if (res.Exceptions.Any(ReRunException))
                    {
                        return FindBetterValueReturn.ReRun(true);
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleSegmentRebook), null, true);
                }
                
                // The only place the flag is cleared, after a commit that really happened.
                needIgnore = false;

                var previousProfit = profit;

                // Profit is recomputed from the PQs actually filed after the commit. The
                // pre-commit estimate is kept as previousProfit.
                var actualPricesSum = pricing.GetActuals(context, book, true).Sum(pq => pq.CleanGrandTotal(context));
                
                better = CheckProfit(context, pricing.Currency, actualPricesSum, conditions, out profit);

                HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, possibleSegmentRebook, conditions.CurrentTotal, minimumPricesSum, actualPricesSum, profit, previousProfit);
                
                var getFopPqs = book.GetLastPQs(context).ToArray();

                // Happens in the refare case, when the actual PQs are in another currency than the
                // estimate. For example, with a USD estimate and EUR PQs, each PQ stores the USD
                // total of the evaluation with the same tattoo as its alternative total, and is
                // saved.
                if (actualPricesSum.Currency != minimumPricesSum.Currency)
                {
                    foreach(var pq in getFopPqs)
                    {
                        pq.AlternativeTotal = prices?.FirstOrDefault(x => x.ElementalBase.Tattoo == pq.Tattoo)?.Total;

                        await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);

                        _logger.Debug("Update PQ with alternative total:\n{Pq}", pq.Display());
                    }
                }
                
                // Returns the commit timestamp with both the actual and the estimated profit.
                return FindBetterValueReturn.BetterFound(res.TimestampUtc, profit, previousProfit, possibleSegmentRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
            }
        }
        finally
        {
            // Also runs when an exception is thrown after the PCC switch, unless the commit
            // already succeeded.
            if (needIgnore)
            {
                await IgnoreAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
            }
        }
    }
}
