/*
 * Looks for a cheaper fare for an existing booking and, when one is found in another office, moves
 * the booking's price quotes there. It prices the booking in the current session and builds a list
 * of segment rebooks to new booking classes. Guards then check that list against the published
 * total, quarantines, earlier outcast suggestions, the actual booked classes and segment statuses.
 * Each candidate office is priced without a PNR in its own session, and the first office that
 * gives a profitable, committed price quote ends the search. A try/finally uses one flag to decide
 * whether pending session changes are ignored on exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    using History = EVDEFEN.Travel.DataFabric.Gds.History;
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        /// <summary>
        /// Returns NoBetter when a guard stops the search, Error once class changes were committed
        /// but no price quote could be stored, and BetterFound on success or in dry-run mode. It
        /// throws PostponeNeededException when the first PCC switch fails with a postpone delay.
        /// The method changes shared session state: the active PCC, pricing.PCC, pricing results,
        /// AwaitedResults and BookingChangedParts.
        /// </summary>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, GdsPricing pricing,
            FindBetterValueConditions conditions, GdsOfficeInfo pricingOfficeInfo, CancellationToken ct)
        {
            // Holds the PCC that was active before the switch, so the error record can show both
            // the target office and the office the session stayed in.
            string recordLocator = CurrentPCC;
            // The BookChangeCheck is passed along with the switch. If the switch fails, no pricing
            // is tried and the try/finally below is never entered.
            if (await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book)).ConfigureAwait(false) == false)
            {
                History.HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, recordLocator, LastCommandError);
                // A positive postpone delay from the analysed error turns the failure into a retry
                // request, scheduled at now plus that delay. For example, a 10-minute delay gives
                // a retry time ten minutes after the current UTC time. A zero delay falls through
                // to a plain NoBetter.
                if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                    throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg,
                        DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
                    { PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval };

                // Passing null for both arguments means no outcast rebook suggestions are reported
                // back.
                return FindBetterValueReturn.NoBetter(null, null);
            }

            // While this flag is true, the finally block calls IgnoreAfterFindBetterValueAsync to
            // drop uncommitted session changes. It is cleared after the class commit and before
            // the wait for the other office, set again once that office reprices, and cleared
            // before the success return.
            bool isFirstPass = true;

            // Every return inside this block, including the early NoBetter results, passes through
            // the finally clean-up.
            try
            {
                // Set ticketing supposed PCC

                string pricingOffice = GetPqPcc(context, pricingOfficeInfo, conditions, false);
                // Without an office for storing price quotes the search is disabled, so it is
                // recorded and skipped.
                if (pricingOffice == null)
                {
                    History.HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.Record(context, this,
                        pricing.PCC);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // Ticketing only office.
                GdsOfficeInfo officeInfo = (await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pricingOffice, false, ct).ConfigureAwait(false));

                // Get Sabre AirPrice with all book passengers.
                var rqFlights = book.GetRealFlightSegments(context, false);

                // The first pricing uses the no-retain function, so the fare is only quoted and no
                // price quote is stored in the PNR. Passengers are chosen through NotAllPaxes for
                // the given pricing.
                OTA_AirPriceRS airPriceResponse = await new OTA_AirPriceFunction_NoRetain(this).WPNCBAsync(context, pricing,
                        GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true,
                        book, ct)
                    .ConfigureAwait(false);

                // No response at all is recorded, and the last error is checked for a blacklist
                // case before giving up.
                if (airPriceResponse == null)
                {
                    History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
                    await this.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // The raw response is converted into evaluations for this pricing. A null or empty
                // array means no usable fare.
                var evaluations = ProcessAnswer_OTA_AirPriceRS(context, book, airPriceResponse, pricing);

                if (evaluations == null || evaluations.Length == 0)
                {
                    History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
                        LastCommandError);
                    await this.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // A fare basis listed as excluded in the conditions stops the search for the whole
                // booking.
                if (ContainsExcludedFarebasis(context, conditions, evaluations))
                    return FindBetterValueReturn.NoBetter(null, null);

                // Compares the priced booking classes with the booked ones to get the rebooks
                // needed for this fare. Earlier results are taken into account.
                GdsSegmentRebookList segmentRebookList = GetSegmentRebookList(context, book, pricing.PCC, evaluations, conditions.LastResults);

                // The published-total check only runs when a current published total is known.
                // Otherwise the missing check is recorded and the search goes on.
                if (conditions.CurrentPublishedTotal != null)
                {
                    // Adds the clean grand totals of all evaluations, one per priced group, into
                    // the possible new total.
                    MoneyValue fixedPrice = evaluations.Sum(pq => pq.CleanGrandTotal());

                    Serilog.Log.ForContext<SabreSession>().Debug(
                        "Check published fare: possibleTotal={PossibleTotal} currentPublishedTotal={PublishedTotal}",
                        fixedPrice?.ToMoneyString(), conditions.CurrentPublishedTotal?.ToMoneyString());

                    // Stops only when the published total is strictly lower. For example,
                    // published 500 against possible 520 returns NoBetter, while equal totals let
                    // the search continue.
                    if (conditions.CurrentPublishedTotal < fixedPrice)
                    {
                        History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, 
                            conditions.CurrentTotal, fixedPrice, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebookList), null);
                    }
                }
                else
                    History.HistoryItemFindBetterValueNoPublishedPrices.Record(context, this, pricing.PCC);

                // At least one rebook must move to a non-blank class that differs from the old
                // one. Otherwise there is nothing to rebook.
                if (!segmentRebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew)))
                {
                    History.HistoryItemFindBetterValueNoNewBookingClasses.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // Any rebook matching a quarantine blocks the whole search, and the outcast
                // suggestions are still returned.
                if (conditions.OptimizationQuarantines is { Length: > 0 })
                {
                    GdsSegmentRebook[] rebooks = segmentRebookList
                        .Where(conditions.IsQuarantinedRebook).ToArray();

                    if (rebooks.Length != 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, segmentRebookList);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebookList), null);
                    }
                }

                // A rebook already listed as an outcast suggestion blocks the search. No new
                // suggestions are returned in that case.
                if (conditions.OutcastRebookSuggestions is { Length: > 0 })
                {
                    GdsSegmentRebook[] rebooksCopy = segmentRebookList
                        .Where(sr => conditions.FindOutcastRebookSuggestion(sr) != null).ToArray();
                    if (rebooksCopy.Length != 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByOutcastedClasses.Record(context, this, pricing.PCC, 
                            segmentRebookList, rebooksCopy);
                        return FindBetterValueReturn.NoBetter(null, null);
                    }
                }

                // With RebookAlwaysAllSegments set, segments that keep their class but are not in
                // status "SS" get their class assigned again, so all segments are sold in the same
                // step.
                if (conditions.RebookAlwaysAllSegments &&
                    segmentRebookList.Any(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS"))
                {
                    // A failed reassignment is recorded with the rebook list and ends the search.
                    // The outcast suggestions are returned.
                    bool isAssigned = await new AssignClassOnSegmentsFunction(this)
                        .ReassignAsync(context, segmentRebookList, ct).ConfigureAwait(false);

                    if (!isAssigned)
                    {
                        History.HistoryItemFindBetterValueErrorReassignClasses.Record(context, this, 
                            pricing.PCC, LastCommandError, segmentRebookList);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebookList), null);
                    }
                }

                // Reads the itinerary again after the earlier commands, so the checks below see
                // the booking as it is now and not as cached.
                TravelItineraryReadRS resAct = await new TravelItineraryReadFunction(this).ReReadAsync(context, ct)
                    .ConfigureAwait(false);

                // Only flight segments are kept. The wider list is then released.
                List<GdsSegment> segments = await ParseSegmentsAsync(context, book, resAct?.TravelItinerary?.ItineraryInfo, ct);
                GdsFlightSegment[] originalSegments = segments.OfType<GdsFlightSegment>().ToArray();
                segments = null;

                // If the book's segments changed meanwhile, the computed rebooks no longer fit, so
                // the search stops.
                if (HasSegmentChange(context, book, originalSegments))
                    return FindBetterValueReturn.NoBetter(null, null);

                // Detect actual booking classes
                List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment> unchangedSegments =
                    new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();

                // Each rebook is matched to a booked flight by carrier, flight number and route,
                // in either direction. Its StatusNew takes the booked status. A booked class that
                // differs from the expected new class is collected, using only the first character
                // of each class code.
                foreach (GdsSegmentRebook item in segmentRebookList)
                {
                    GdsFlightSegment flightSegment = originalSegments.FirstOrDefault(s => s.MarketingCarrierCode == item.MarketingCarrierCode && s.FlightNumber == item.FlightNumber &&
                                                                                   (s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode || 
                                                                                    s.DepartureCode == item.ArrivalCode && s.ArrivalCode == item.DepartureCode
                                                                                   ));
                    // A rebook with no matching flight is skipped, so it is neither updated nor
                    // reported.
                    if (flightSegment != null)
                    {
                        item.StatusNew = flightSegment.Status;
                        if (item.BookingClassNew != flightSegment.ReservationClassCode)
                        {
                            unchangedSegments.Add(new History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment()
                            {
                                Departure = item.DepartureCode,
                                Arrival = item.ArrivalCode,
                                FromClass = item.BookingClassOld[0],
                                ToClass = item.BookingClassNew[0],
                                RealClass = flightSegment.ReservationClassCode[0]
                            });
                        }
                    }
                }

                // Any class that did not change as expected is recorded, and the search stops
                // before touching other offices.
                if (unchangedSegments.Count > 0)
                {
                    History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unchangedSegments.ToArray());
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // Repeats the new-class check after the reassignment and the itinerary read, since
                // the rebook list may have been updated.
                if (!segmentRebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew)))
                {
                    History.HistoryItemFindBetterValueNoNewBookingClasses.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // Keeps flights whose status is not in _okSegmentStatuses. Any such flight stops
                // the search with outcast suggestions.
                GdsFlightSegment[] newSegments = originalSegments?.Where(
                        fs => _okSegmentStatuses.All(st => st != fs.Status))
                    .ToArray();
                if (newSegments?.Length != 0)
                {
                    History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC,
                        evaluations);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebookList), null);
                }


                // Create list of pos
                List<string> classMessages = new List<string> { pricingOffice };

                // Each office from the check list is looked up, and unknown offices are skipped.
                string[] classCodes = conditions.PccCheckList;
                for (int segmentIndex = 0; segmentIndex < classCodes.Length; segmentIndex++)
                {
                    string Target = classCodes[segmentIndex];
                    GdsOfficeInfo sourceOfficeInfo = (await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, Target, false, ct).ConfigureAwait(false));
                    if (sourceOfficeInfo == null)
                        continue;

                    // With a non-zero markup, the office's currency must equal the markup
                    // currency. Otherwise the markup could not be applied, and the office is
                    // dropped.
                    if (pricing.Markup != null && 
                        !pricing.Markup.IsZero && 
                        sourceOfficeInfo.Currency != pricing.Markup.Currency)
                        continue;

                    // The office must allow ticketing and must not be listed yet. When PqPccs is
                    // non-empty, the office must also be one of them.
                    if (!sourceOfficeInfo.CanTicketing ||
                        classMessages.Contains(Target) ||
                        conditions.PqPccs is { Length: > 0 } && !conditions.PqPccs.Any(cmp => Target == cmp))
                        continue;

                    classMessages.Add(Target);
                }
                classCodes = null;
                
                if (classMessages.Count == 0)
                {
                    History.HistoryItemFindBetterValueNoPriceStoreOffice.Record(context, this, pricing.PCC,
                        segmentRebookList, conditions.PqPccs);
                    return FindBetterValueReturn.NoBetter(null, null);
                }

                // Records the full ordered list of offices that will be tried.
                History.HistoryItemFindBetterValuePossibleSearchForPqPcc.Record(context, this, pricing.PCC, 
                    segmentRebookList, classMessages.ToArray());

                // These values carry the last priced total and the profitable price out of the
                // loop, to the success record and the return value.
                MoneyValue currentPrice = null;
                MoneyValue bestPrice = null;
                // Built once from the first rebook list and never reassigned in the loop, so every
                // office is priced on this same rebook list.
                GdsSegmentRebookList rebookList = new GdsSegmentRebookList(segmentRebookList, segmentRebookList);

                // Set only after a price-quote commit in another office really went through. It is
                // the loop's normal exit through break.
                bool isCheapest = false;
                // Set once the class changes in the current session are committed. The commit is
                // then skipped for later offices.
                bool isValid = false;
                // candidates holds the filtered prices from the office's retained or no-retain
                // pricing. realPqPrices holds the prices of the quotes actually stored.
                GdsEvaluation[] candidates = null;
                GdsEvaluation[] realPqPrices = null;
                GdsFunctionResult functionResult = new GdsFunctionResult("Null");
                // Indexes of offices already retried once after a "SIMULTANEOUS CHANGES" commit
                // error. This limits each office to one retry.
                HashSet<int> usedIndexes = new HashSet<int>();
                string pcc = pricing.PCC;
                bool hasNewPrice;

                // Tries the offices in order. Most failures move on to the next office, but on the
                // last office they turn into an Error result.
                for (int count = 0; count < classMessages.Count; count++)
                {
                    // True only for the last office. Its failures can no longer fall back, so they
                    // return Error, and history records get !passesFilter to show whether a
                    // fallback remains.
                    bool passesFilter = count == classMessages.Count - 1;

                    pricingOffice = classMessages[count];

                    officeInfo =
                        await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pricingOffice, false, ct)
                            .ConfigureAwait(false);

                    PricesFilterParameters filterParameters;

                    // A separate DataContext is created from the main one and disposed at the end
                    // of the block. Pricing in the other office's session is kept apart from this
                    // session's context.
                    await using (DataContext dataContext = new DataContext(context))
                    {
                        // Takes an already opened session for the candidate office or opens one,
                        // waiting up to _lockWaitMs for its lock. If no session is available, that
                        // office is skipped.
                        GdsSessionCreationResult sessionCreation = await GetOrCreateOpenedSessionAsync(dataContext, GdsEnum.Sabre, pricingOffice, ct, _lockWaitMs, null).ConfigureAwait(false);
                        if (!sessionCreation.Ok)
                        {
                            History.HistoryItemErrorNoSession.Record(dataContext, null, pricingOffice, LastCommandError);
                            continue;
                        }

                        SabreSession otherSession = (SabreSession)sessionCreation.Session;
                        // Hands the cached PNR read of this session to the other session, so it
                        // prices the same booking data without reading it again.
                        otherSession.SetCachedBookResponse(dataContext, book.PNR, GetCachedBookResponse(context, book.PNR));

                        GdsEvaluationResult evaluationResult = null;

                        try
                        {
                            // Prices the rebook list in the other office without a PNR. A
                            // BreakProcessingException is swallowed, so the result stays null and
                            // the office is treated as having no prices.
                            evaluationResult = await otherSession.PriceWithoutPnrAsync(dataContext,
                                pricing, rebookList, book, ct).ConfigureAwait(false);
                        }
                        catch (BreakProcessingException)
                        {
                        }

                        if (evaluationResult?.Values == null)
                        {
                            History.HistoryItemFindBetterValueNoPrices.Record(dataContext, otherSession, pricingOffice, LastCommandError);
                            continue;
                        }

                        GdsEvaluation[] evaluationsCopy = evaluationResult.Values;
                        if (ContainsExcludedFarebasis(dataContext, conditions, evaluationsCopy))
                            continue;

                        // Filter parameters come from the conditions and the current pricing. A
                        // null result from the filter ends the whole method with NoBetter, not
                        // only this office.
                        filterParameters = new PricesFilterParameters(conditions, pricing);
                        GdsEvaluation[] evaluatedCandidates = await FilterBetterValueAsync(context, book, pricing, evaluationsCopy, filterParameters, ct);
                        if (evaluatedCandidates == null)
                            return FindBetterValueReturn.NoBetter(null, null);

                        evaluationsCopy = evaluatedCandidates;

                        // Totals are converted into the pricing currency before summing. An
                        // infinite sum means at least one group could not be priced, and the
                        // office is skipped.
                        MoneyValue minPrice = evaluationsCopy.Sum(pq => pq.CleanGrandTotal(dataContext, pricing.Currency));

                        if (minPrice.IsInfinity)
                        {
                            History.HistoryItemFindBetterValueNoPrices.Record(dataContext, otherSession, pricingOffice, LastCommandError);
                            continue;
                        }

                        currentPrice = minPrice;
                        // CheckProfit decides whether the total beats the current one under the
                        // thresholds and returns the price to report in bestPrice. The results are
                        // stored on the pricing before that decision is acted on.
                        hasNewPrice = CheckProfit(dataContext, pricing.Currency, currentPrice, conditions, out bestPrice);
                        pricing.SetPricingResults(evaluationsCopy, bestPrice);

                        if (!hasNewPrice)
                        {
                            History.HistoryItemFindBetterValueNoBetter.Record(dataContext, otherSession,
                                pricingOffice, conditions.CurrentTotal, currentPrice, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
                            continue;
                        }

                        // Rebooks are derived again from this office's fares, still against the
                        // original PCC, because the fares may need other classes than the first
                        // pricing did.
                        segmentRebookList = GetSegmentRebookList(context, book, pcc, evaluationsCopy,
                            conditions.LastResults);

                        // The same rebook suggested before, per the stored rebooking facts, is not
                        // tried again. The repeat is recorded with both totals.
                        var rebookingFact = SameRebookSuggested(segmentRebookList, conditions.RebookingFacts);

                        if (rebookingFact != null)
                        {
                            History.HistoryItemFindBetterValueRebookRepeated.Record(dataContext, otherSession, pcc,
                                segmentRebookList, currentPrice, evaluationsCopy.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, bestPrice, conditions.CurrentTotalMarkup, rebookingFact);
                            return FindBetterValueReturn.NoBetter(null, null);
                        }

                        // Stores the possible rebook, dry-run flag, office and prices on the
                        // pricing before any change is committed.
                        pricing.SetPossibleRebook(segmentRebookList, conditions.DryRun, pricingOffice, evaluationsCopy, bestPrice);

                        if (conditions.DryRun)
                        {
                            // It is not needed to saving Price Quotes and reissue PNR in sandbox mode.
                            History.HistoryItemFindBetterValueDryRunAlienRebook.Record(dataContext, otherSession, pcc,
                                pricingOffice, segmentRebookList, currentPrice,
                                conditions.CurrentTotal, bestPrice, conditions.CurrentTotalMarkup);
                            // In dry-run mode the first profitable office is returned with no
                            // timestamp. Nothing is committed, and no quote is stored.
                            return FindBetterValueReturn.BetterFound(
                                    DateTime.UtcNow, null, bestPrice, segmentRebookList, pcc,
                                    conditions.LastResults.FirstOrDefault()?.PCC,
                                    pricingOffice);
                        }
                    }

                    // Reached only after a profitable, non-repeated price in a live run, outside
                    // the scoped context, so the record goes to the main context.
                    History.HistoryItemFindBetterValuePossibleAlien.Record(context, this, pcc, pricingOffice,
                        segmentRebookList, currentPrice, conditions.CurrentTotal, bestPrice, conditions.CurrentTotalMarkup);

                    if (!isValid)
                    {
                        // Commits the class changes of the current session once, before moving to
                        // the other office. If the commit did not really take effect, the search
                        // ends with NoBetter flagged by the third argument, and a debug email is
                        // sent.
                        functionResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);

                        if (!functionResult.WasReallyCommitted)
                        {
                            var historyEventA = History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pcc,
                                segmentRebookList, functionResult, LastCommandError, true);
                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]. Cannot commit rebooked classes.",
                                historyEventA.ToString(context), null);
                            return FindBetterValueReturn.NoBetter(null, null, true);
                        }

                        isValid = true;
                    }

                    // Wait in seconds before working on the booking from another office, raised to
                    // at least 15. For example, a policy delay of 8 gives 15 seconds and 30 stays
                    // 30. The delay is converted to milliseconds below.
                    var bestIndex =
                        GdsPausePolicy.GetTotalDelay(context, book,
                            GdsOperationType.QueueAnotherPcc);
                    if (bestIndex < 15)
                        bestIndex = 15;

                    // The class commit is done, so the finally block must not ignore changes while
                    // the session waits and switches offices.
                    isFirstPass = false;
                    History.HistoryItemFindBetterValueAlienCommitSuccess.Record(context, this, pcc, pricingOffice, 
                        segmentRebookList, bestIndex);

                    // The wait and the next two steps use CancellationToken.None. Once classes are
                    // committed, the move to the other office is not cut short by cancellation.
                    await Task.Delay((int)(bestIndex * 1000), CancellationToken.None).ConfigureAwait(false);

                    // If the switch to the office fails, it is recorded. The last office returns
                    // Error, while earlier ones fall back to the next office.
                    if (!await SwitchPccAsync(context, pricingOffice,
                        CancellationToken.None).ConfigureAwait(false))
                    {
                        var historyEventB = History.HistoryItemFindBetterValueErrorAlienSwitchPcc.Record(context, this, pcc, pricingOffice, !passesFilter, segmentRebookList,
                            LastCommandError);
                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ.", historyEventB);
                        continue;
                    }

                    // The booking is opened again in the new office before pricing there. A
                    // failure is handled like a failed switch.
                    if (!await ReOpenAsync(context, book, CancellationToken.None).ConfigureAwait(false))
                    {
                        var historyEventC = History.HistoryItemFindBetterValueErrorAlienReopen.Record(context, this, pcc, pricingOffice, !passesFilter, segmentRebookList,
                            LastCommandError);
                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ.", historyEventC);
                        continue;
                    }

                    // Checks the book's flight segments captured at the start, not a fresh read. A
                    // bad status returns Error even when other offices remain. If that list were
                    // null, its null length compares unequal to zero and this branch is taken as
                    // well.
                    newSegments = rqFlights?.Where(
                                fs => _okSegmentStatuses.All(st => st != fs.Status))
                            .ToArray();
                    if (newSegments?.Length != 0)
                    {
                        var historyEventD = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, pcc,
                            pricingOffice, false, segmentRebookList, rqFlights);
                        return FindBetterValueReturn.Error("Lost actual PQ and have wrong segment status.", historyEventD);
                    }

                    // isBetter is true when the office's currency differs from the pricing
                    // currency and its additional currency is blank or differs too. For example,
                    // pricing in EUR with an office in USD and no additional currency gives true,
                    // while adding EUR as the additional currency gives false.
                    GdsOfficeInfo bestOfficeInfo = (await GdsOfficeInfo.GetOfficeInfoAsync(context,
                            book.GdsType, pricingOffice, false, ct).ConfigureAwait(false));

                    bool isBetter = bestOfficeInfo?.Currency != pricing.Currency &&
                                    (string.IsNullOrWhiteSpace(bestOfficeInfo?.AdditionalCurrency) ||
                                     bestOfficeInfo?.AdditionalCurrency != pricing.Currency);
                    OTA_AirPriceRS bestAirPriceResponse = null;
                    // From here the pricing targets the new office. pricing.PCC keeps this value
                    // for the rest of the call.
                    pricing.PCC = pricingOffice;

                    OTA_AirPriceFunction airPriceFunction;
                    // In a foreign-currency office the fare is first only quoted with the
                    // no-retain function. Otherwise it is priced and retained in one step, and the
                    // AirPrice result is flagged as awaited.
                    if (isBetter)
                    {
                        OTA_AirPriceFunction_NoRetain airPriceNoRetain = new OTA_AirPriceFunction_NoRetain(this);
                        airPriceFunction = airPriceNoRetain;
                        bestAirPriceResponse = await airPriceNoRetain.WPAsync(context, pricing,
                                GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, book, ct)
                            .ConfigureAwait(false);
                    }
                    else
                    {
                        OTA_AirPriceFunction_Retain airPriceRetainFunction = new OTA_AirPriceFunction_Retain(this);
                        airPriceFunction = airPriceRetainFunction;
                        AwaitedResults |= AwaitedResultsEnum.AirPrice;
                        bestAirPriceResponse = await airPriceRetainFunction.WPRQAsync(context, pricing,
                                GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), book, ct)
                            .ConfigureAwait(false);
                    }

                    // An infinite-cost pricing copies its command and analysed error into the
                    // session's last error, so the history records below show the cause.
                    if (airPriceFunction.IsInfiniteCosts)
                        SetLastCommandError(airPriceFunction.LastSabreCommand, airPriceFunction.AnalyzedError);

                    airPriceFunction = null;

                    // New prices may now be pending in the session, so the finally block ignores
                    // them again unless a commit succeeds.
                    isFirstPass = true;
                    // No prices in the new office is recorded and emailed. It is an Error on the
                    // last office, and the next office is tried otherwise.
                    candidates = ProcessAnswer_OTA_AirPriceRS(context, book, bestAirPriceResponse, pricing);

                    if (candidates is null or { Length: 0 })
                    {
                        var retainEvent = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this, pcc,
                            pricingOffice, !passesFilter, segmentRebookList, LastCommandError);
                        DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                            null, retainEvent.ToHtmlString(context));
                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ", retainEvent);
                        continue;
                    }

                    // Profit is checked again with the new office's prices, since fares and
                    // currency can differ from the earlier pricing without a PNR.
                    currentPrice = candidates.Sum(pq => pq.CleanGrandTotal(context));
                    hasNewPrice = CheckProfit(context, pricing.Currency, currentPrice, conditions, out bestPrice);
                    pricing.SetPricingResults(candidates, bestPrice);

                    if (!hasNewPrice)
                    {
                        var noRetainEvent = History.HistoryItemFindBetterValueErrorAlienNoLowerPrice.Record(
                            context, this, pcc, pricingOffice,
                            !passesFilter, segmentRebookList, conditions.CurrentTotal, currentPrice, conditions.CurrentTotalMarkup);
                        DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                            null, noRetainEvent.ToHtmlString(context));
                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ.", noRetainEvent);
                        continue;
                    }

                    // The new prices go through the same filter. A null result ends the method
                    // with NoBetter.
                    filterParameters = new PricesFilterParameters(conditions, pricing);
                    GdsEvaluation[] retainEvaluations =
                        await FilterBetterValueAsync(context, book, pricing, candidates,
                            filterParameters, ct);
                    if (retainEvaluations == null)
                        return FindBetterValueReturn.NoBetter(null, null);

                    candidates = retainEvaluations;
                    // Unless a separate retain step follows, the prices of the stored quotes are
                    // the filtered candidates.
                    realPqPrices = candidates;

                    if (isBetter)
                    {
                        // For a foreign-currency office the fare is now priced again with
                        // retaining, so price quotes are stored. Those prices, not the quoted
                        // ones, become realPqPrices.
                        OTA_AirPriceFunction_Retain retainFunction = new OTA_AirPriceFunction_Retain(this);
                        AwaitedResults |= AwaitedResultsEnum.AirPrice;
                        OTA_AirPriceRS retainResponse = await retainFunction.WPRQAsync(context, pricing,
                            GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);

                        isFirstPass = true;

                        // A retain with infinite costs is handled like having no price, and its
                        // own error is used in the record.
                        if (retainFunction.IsInfiniteCosts)
                        {
                            var historyEventE = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this,
                                pcc, pricingOffice, !passesFilter, segmentRebookList,
                                retainFunction.InfiniteCostsError);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                                null,
                                historyEventE?.ToHtmlString(context));
                            if (passesFilter)
                                return FindBetterValueReturn.Error("Lost actual PQ", historyEventE);
                            continue;
                        }

                        realPqPrices =
                            ProcessAnswer_OTA_AirPriceRS(context, book, retainResponse, pricing);

                        if (realPqPrices is null or { Length: 0 })
                        {
                            var historyEventF = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context,
                                this, pcc, pricingOffice, !passesFilter,
                                segmentRebookList, LastCommandError);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                                null,
                                historyEventF.ToHtmlString(context));
                            if (passesFilter)
                                return FindBetterValueReturn.Error("Lost actual PQ.", historyEventF);
                            continue;
                        }
                    }

                    // Reads the itinerary again after the retain, to check segment statuses and to
                    // pick up the stored price quotes.
                    resAct = await new TravelItineraryReadFunction(this).ReReadAsync(context, ct).ConfigureAwait(false);

                    List<GdsSegment> listedSegments = await ParseSegmentsAsync(context, book, resAct?.TravelItinerary?.ItineraryInfo, ct);
                    originalSegments = listedSegments.OfType<GdsFlightSegment>().ToArray();
                    listedSegments = null;

                    // A bad segment status in the fresh read is recorded and emailed. It is an
                    // Error on the last office, and the next office is tried otherwise.
                    newSegments = originalSegments?.Where(
                            fs => _okSegmentStatuses.All(st => st != fs.Status))
                        .ToArray();
                    if (newSegments?.Length != 0)
                    {
                        var historyEventG = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, pcc,
                            pricingOffice, !passesFilter, segmentRebookList, newSegments);
                        DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                            null, historyEventG.ToHtmlString(context));
                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ.", historyEventG);
                        continue;
                    }

                    // detect actual booking class list
                    unchangedSegments =
                        new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                    // Same matching as before the loop. Here a class mismatch is only recorded and
                    // does not stop the commit.
                    foreach (GdsSegmentRebook item in segmentRebookList)
                    {
                        GdsFlightSegment flightSegment2 = originalSegments.FirstOrDefault(s => s.MarketingCarrierCode == item.MarketingCarrierCode && s.FlightNumber == item.FlightNumber &&
                                                                                       (s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode || 
                                                                                        s.DepartureCode == item.ArrivalCode && s.ArrivalCode == item.DepartureCode
                                                                                        ));
                        if (flightSegment2 != null)
                        {
                            item.StatusNew = flightSegment2.Status;
                            if (item.BookingClassNew != flightSegment2.ReservationClassCode)
                            {
                                unchangedSegments.Add(new History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment()
                                {
                                    Departure = item.DepartureCode,
                                    Arrival = item.ArrivalCode,
                                    FromClass = item.BookingClassOld[0],
                                    ToClass = item.BookingClassNew[0],
                                    RealClass = flightSegment2.ReservationClassCode[0]
                                });
                            }
                        }
                    }

                    if (unchangedSegments.Count > 0)
                    {
                        History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pcc, unchangedSegments.ToArray());
                    }

                    // The book's existing quotes are read before the new ones, so only quotes
                    // created in this office are treated as new.
                    var bookExistPqs = book.GetPQs(context, false);

                    // The rebook data is cleared before the itinerary's quotes are read, and set
                    // again before the commit.
                    TravelItineraryReadHelper.ClearMyRebookData(context);

                    // Keeps OK quotes from the reread. New quotes are those whose Tattoo is not
                    // among the existing ones.
                    GdsFixedPQ[] bestFixedPqs = (await TravelItineraryReadHelper
                            .GetPqsFromTravelItineraryReadAsync(this, context, resAct, book.Id,
                                        rqFlights, ct))
                        .Where(x => x.Status == GdsPQStatusEnum.OK).ToArray();
                    GdsFixedPQ[] candidateFixedPqs = bestFixedPqs.Where(pqnew => !bookExistPqs.Any(expq => expq.Tattoo == pqnew.Tattoo)).ToArray();
                    string[] bestClassCodes = candidateFixedPqs.Select(pq => pq.Tattoo).ToArray();
                    // In a foreign-currency office each new quote gets the total of the retained
                    // price with the same Tattoo, which may be null if none matches. Otherwise no
                    // prices are passed.
                    MoneyValue[] prices2 = isBetter
                        ? candidateFixedPqs.Select(pq => realPqPrices.FirstOrDefault(rp => rp.Tattoo == pq.Tattoo)?.Total).ToArray()
                        : null;

                    // With no new quote stored, nothing could be committed, so the office fails.
                    if (candidateFixedPqs.Length == 0)
                    {
                        var historyEventH = History.HistoryItemFindBetterValueErrorAlienNoPqCreated.Record(context, this, pcc,
                            pricingOffice, !passesFilter, segmentRebookList, LastCommandError);
                        DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                            null, historyEventH.ToHtmlString(context));

                        if (passesFilter)
                            return FindBetterValueReturn.Error("Lost actual PQ.", historyEventH);
                        continue;
                    }

                    // Delay taken from the pause policy for a single booking and passed to the
                    // commit.
                    var priceIndex = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.SingleBooking);

                    // The new quote tattoos, their prices and the pricing index are registered
                    // before the commit, together with a PQ creation record for the office.
                    TravelItineraryReadHelper.SetMyRebookData(context, bestClassCodes, prices2,
                        DateTime.UtcNow, pricing.Index);
                    RegisterDaemonPqCreation(pricingOffice, DateTime.UtcNow, isBetter ? candidates : null, pricing.Index);

                    // Marks segments and price-usage parts as changed, adding to the flags already
                    // set, so the commit and reread cover them.
                    BookingChangedParts = BookingChangedParts | GdsBookingPartEnum.Segment | GdsBookingPartEnum.PriceUsageProvidedParts;

                    // A real commit ends the search successfully. Errors during commit and reread
                    // do not throw out of this call and are read from the result instead.
                    functionResult = await CommitAndRereadMuteExceptionsAsync(context, book, priceIndex, ct).ConfigureAwait(false);

                    if (functionResult.WasReallyCommitted)
                    {
                        isCheapest = true;
                        break;
                    }

                    // A retry is allowed only when this office has not been retried yet and the
                    // commit errors contain "SIMULTANEOUS CHANGES", matched with an ordinal,
                    // case-sensitive search.
                    bool outcomeOk = !usedIndexes.Contains(count) &&
                                     functionResult.PrepareErrors(LastCommandError)
                                         .IndexOf("SIMULTANEOUS CHANGES",
                                             StringComparison.Ordinal) >= 0;

                    var historyEventI = History.HistoryItemFindBetterValueErrorAlienPqCommit.Record(context,
                        this, pcc,
                        pricingOffice, !passesFilter || outcomeOk, segmentRebookList, functionResult,
                        LastCommandError);
                    DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pcc} [{book.PNR}]",
                        null, historyEventI.ToHtmlString(context));

                    if (outcomeOk)
                    {
                        // Retries the same office once. For example, at count 2 the index is
                        // stored, count becomes 1, and the loop's increment brings it back to 2. A
                        // second failure there no longer qualifies, because 2 is in usedIndexes.
                        // Pending changes are ignored and the PNR is read again first.
                        usedIndexes.Add(count);
                        count--;
                        await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                        continue;
                    }

                    // A failed commit on the last office with no retry left returns Error. On
                    // earlier offices the loop moves on to the next office.
                    if (passesFilter)
                        return FindBetterValueReturn.Error("Lost actual PQ.", historyEventI);
                }

                // Nothing was committed in the current session, which happens when every office
                // was skipped before that step. The booking is unchanged, and outcast suggestions
                // are returned.
                if (!isValid)
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebookList), null);
                
                // Classes were committed but no office stored a quote, so the booking lost its
                // current price quote. This is reported as an Error listing all offices tried.
                if (!isCheapest)
                {
                    var historyEventJ = History.HistoryItemFindBetterValueErrorAlienComplete
                        .Record(context, this, classMessages.ToArray(), segmentRebookList);

                    return FindBetterValueReturn.Error("Lost actual PQ.", historyEventJ);
                }

                // Success is reached, so the committed state must be kept and not ignored in the
                // finally block.
                isFirstPass = false;

                // The stored quotes' prices are totalled in the pricing currency. The success
                // record lists this total next to the profit check's total.
                MoneyValue candidatePrice =
                    realPqPrices.Sum(pq => pq.CleanGrandTotal(context, pricing.Currency));
                
                History.HistoryItemFindBetterValueAlienSuccess.Record(context, this, 
                    pcc, pricingOffice, segmentRebookList,
                    conditions.CurrentTotal, currentPrice, candidatePrice, bestPrice,
                    conditions.CurrentTotalMarkup);

                GdsFixedPQ[] fixedPqs = book.GetLastPQs(context, false).ToArray();

                // When the currencies differ, each latest quote gets the candidate total with the
                // same Tattoo as its alternative total, or null if none matches, and is saved.
                if (candidatePrice.Currency != currentPrice?.Currency)
                    foreach (GdsFixedPQ PricingQuote in fixedPqs)
                    {
                        GdsEvaluation evaluation = candidates?.FirstOrDefault(pq1 => pq1.Tattoo == PricingQuote.Tattoo);

                        PricingQuote.AlternativeTotal = evaluation?.Total;
                        await PricingQuote.SaveAsync(context, PricingQuote.EditMode, ct).ConfigureAwait(false);

                        Serilog.Log.ForContext<SabreSession>().Debug("Update PQ with alternative total:\n{Pq}",
                            PricingQuote.Display(GdsPQ.DisplayFlags.All));
                    }

                // Returns the commit's timestamp, with bestPrice for both price arguments, the
                // rebooks, the original PCC, the PCC of the first earlier result and the office
                // where the quotes were stored.
                return FindBetterValueReturn.BetterFound(functionResult.TimestampUtc,
                    bestPrice, bestPrice, segmentRebookList, pcc,
                    conditions.LastResults.FirstOrDefault()?.PCC, pricingOffice);
            }
            finally
            {
                // Ignores pending session changes whenever the flag is still set on exit, whether
                // the method returned, threw or broke out of the loop.
                if (isFirstPass)
                    await IgnoreAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
            }
        }
    }
}
