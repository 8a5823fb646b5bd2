/*
 * Re-prices a booking in the pricing office's PCC and decides whether a cheaper fare is worth a
 * rebook and new stored price quotes. Guard checks run first: the office must be able to ticket,
 * the markup currency must fit, the PCC switch must succeed and the office must be one that was
 * asked for. A probe pricing then feeds split detection, the fare basis exclusions, the rebook
 * list and a first profit check. After class reassignment and an itinerary re-read confirm the
 * segments, each sub-pricing is priced and stored, and the new ticketing PQs are collected. A
 * final profit check decides between a dry-run result and a commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Operations;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds {
	partial class SabreSession {
        /// <summary>
        /// Returns NoBetter (sometimes with outcast rebook suggestions or a proposal summary),
        /// ReRun or BetterFound. Session state such as LastCommandError, AwaitedResults and
        /// BookingChangedParts is read and changed along the way, so it must not run at the same
        /// time as other commands on this session.
        /// </summary>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, GdsBookingPartEnum instance, GdsCombinedPricing pricing, PricingOfficeInfo pricingOfficeInfo, FindBetterValueCondition conditions, CancellationToken ct = default) {
            // Offices that cannot ticket are turned away before any GDS command is sent.
            if (!pricingOfficeInfo.CanTicketing) {
                HistoryItemFindBetterValueDisabledForNonTicketingOffice.Record(context, this, pricing.PCC);
                return FindBetterValueReturn.NoBetter();
            }

            // Captured before the switch, so the history entry for a failed switch can name the
            // PCC the session came from.
            string currentPcc = CurrentPCC;

            // A non-zero markup must be in the office currency or in its non-blank additional
            // currency. For example, an office in EUR with additional USD and a GBP markup is
            // rejected, while a null or zero markup always passes.
            if (pricing.Markup != null && !pricing.Markup.IsZero && pricingOfficeInfo.Currency != pricing.Markup.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Markup.Currency)) {
                HistoryItemMarkupDifferentCurrencies.Record(context, this, pricing.PCC, pricingOfficeInfo.Currency, pricing.Markup);

                return FindBetterValueReturn.NoBetter();
            }

            // The switch happens before any pricing so that every later command runs in the
            // pricing PCC.
            if (!await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book)).ConfigureAwait(false)) {
                HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, currentPcc, LastCommandError);

                // A positive postpone delay in the analyzed error turns the failure into
                // PostponeNeededException with a retry time of now plus that delay. A zero delay
                // just gives NoBetter.
                if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                    throw new PostponeNeededException(
                        "Find better value"
                      ,
                        LastAnalyzedError.ErrorMsg
                      ,
                        DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay)
                      ,
                        LastErrorCommand
                      ,
                        LastCommandError
                    ) { PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval };

                return FindBetterValueReturn.NoBetter();
            }

            // Kept in a local for the lambda below and for the daemon PQ registration near the
            // end.
            string pqPcc = pricing.PCC;

            // A null or empty PqPccs puts no limit on the office. Otherwise the pricing PCC must
            // appear in it.
            if (conditions.PqPccs?.Length > 0 && conditions.PqPccs.All(x => x != pqPcc)) {
                HistoryItemFindBetterValueDisabledAsNotRequestedOffice.Record(context, this, pricing.PCC, conditions.PqPccs);

                return FindBetterValueReturn.NoBetter();
            }

            // Stays true on every return and exception until the commit succeeds, so the finally
            // block runs IgnoreAfterFindBetterValueAsync on every path except a successful commit.
            bool isOk = true;

            try {
                // True when the pricing currency is neither the office currency nor its additional
                // currency. For example, an office in EUR with no additional currency and a
                // pricing in USD gives true. In that case each sub-pricing is priced twice in the
                // loop: once with the no-retain function and then with the retain function.
                bool mustSplit = pricingOfficeInfo.Currency != pricing.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo?.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Currency);

                OTA_AirPriceRS answer = null;
                // Taken before any rebooking, so that PQs read later from the itinerary are
                // matched against the booking's original flight segments.
                GdsSegment[] gdsSegments = book.GetRealFlightSegments(context, false);

                var func = new Function.OTA_AirPriceFunction_NoRetain(this);

                // This probe pricing covers the whole combined pricing. Its evaluations
                // (evaluationsWp) drive the split, rebook and profit decisions before anything in
                // the PNR is changed.
                answer = await func.WPNCBAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);

                // Copies the function's command and analyzed error into the session, so the
                // history records and the blacklist check below see them.
                if (func.IsInfiniteCosts) {
                    SetLastCommandError(func.LastSabreCommand, func.AnalyzedError);
                }

                if (answer == null) {
                    HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);

                    // Runs before returning, so that the error that left no answer can be checked
                    // for the blacklist case.
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                    return FindBetterValueReturn.NoBetter();
                }

                // The split is first taken from the raw answer only to correct the evaluation
                // classes. It is then computed again from the corrected evaluations, and only that
                // second result is used below.
                GdsNeedSplit split = ProcessAnswerForSplit_OTA_AirPriceRS(context, book, answer);

                GdsEvaluation[] evaluationsWp = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing);

                if (evaluationsWp == null || evaluationsWp.Length == 0) {
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                    return FindBetterValueReturn.NoBetter();
                }

                if (split != null)
                    FixEvaluationClassesBySplit(split, evaluationsWp);

                split = CheckForSplit(evaluationsWp);

                // An excluded fare basis ends the search with a plain NoBetter that carries no
                // rebook suggestions.
                if (ContainsExcludedFarebasis(context, conditions, evaluationsWp)) {
                    return FindBetterValueReturn.NoBetter();
                }

                GdsSegmentRebookList possibleRebook = GetSegmentRebookList(context, book, pricing.PCC, evaluationsWp, conditions.LastResults);

                // EvaluationGrandTotal comes from the conditions, so the comparison base is set by
                // the caller. CheckProfit judges this total against the conditions and gives back
                // the markup.
                MoneyValue newEvaluationAmount = evaluationsWp.Sum(x => conditions.EvaluationGrandTotal(x));

                bool profit = CheckProfit(context, pricing.Currency, newEvaluationAmount, conditions, out var markup);

                // The results are stored on the pricing even when there is no profit, so the
                // combined pricing holds the latest probe.
                pricing.SetPricingResults(evaluationsWp, markup);

                if (!profit) {
                    HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, newEvaluationAmount, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold);

                    // Even without profit, the rebook list is turned into outcast suggestions for
                    // the caller.
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // A rebook is needed only when some segment gets a non-blank class that differs
                // from its old one.
                bool doRebook = possibleRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

                // A needed split never leads to a rebook. A proposal is raised only when the split
                // is possible and the conditions allow splits; its PCC override is the first
                // non-blank PCC in LastResults, or null.
                if (split != null) {
                    HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, markup, possibleRebook, split);
                    if (split.IsPossible && conditions.ConsiderSplit) {

                        ImprovementProposalSummary summary = await ImprovementProposalOperations.DetectedAsync(
                            context, book,
                            instance,
                            pricing,
                            evaluationsWp,
                            split,
                            pricing.PCC,
                            possiblePccOverride: conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault(),
                            ct: ct
                        ).ConfigureAwait(false);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook), proposalSummaries: new[] { summary });
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // If any proposed rebook matches an optimization quarantine, the whole rebook is
                // stopped.
                if (conditions.OptimizationQuarantines?.Length > 0) {
                    GdsSegmentRebook[] disabledRebookSegments = possibleRebook.Where(sr => conditions.OptimizationQuarantines.EqPossibleRebook(sr)).ToArray();

                    if (disabledRebookSegments.Length > 0) {
                        HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, possibleRebook);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }
                }

                // When classes change and RebookAlwaysAllSegments is set, segments that keep their
                // class but whose status is not "SS" are reassigned too. A failed reassignment
                // ends the search.
                if (doRebook && conditions.RebookAlwaysAllSegments && possibleRebook.Any(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS")) {
                    var reassign = new Function.AssignClassOnSegmentsFunction(this);

                    bool isAssigned = await reassign.ReassignAsync(context, possibleRebook, ct).ConfigureAwait(false);

                    if (!isAssigned) {
                        HistoryItemFindBetterValueErrorReassignClasses.Record(context, this, pricing.PCC, LastCommandError, possibleRebook);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }
                }

                // The same read function is used again inside the loop after each stored pricing.
                var TIRA = new Function.TravelItineraryReadFunction(this);

                TravelItineraryReadRS readSegmentAnswer = await TIRA.ReReadAsync(context, ct).ConfigureAwait(false);

                // Only flight segments from the re-read itinerary are kept. Their statuses and
                // classes show what the GDS actually holds after the reassignment.
                GdsFlightSegment[] realSegments = (await ParseSegmentsAsync(context, book, readSegmentAnswer?.TravelItinerary?.ItineraryInfo, ct)).OfType<GdsFlightSegment>().ToArray();

                // A segment counts as not ok when its status is not in _okSegmentStatuses, and any
                // such segment stops the rebook.
                GdsFlightSegment[] nonOkSegments = realSegments?.Where(fs => _okSegmentStatuses.All(st => st != fs.Status)).ToArray();

                if (nonOkSegments?.Length > 0) {
                    HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, evaluationsWp);
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // A segment change found against the booking ends the search with no suggestions.
                if (HasSegmentChange(context, book, realSegments)) {
                    return FindBetterValueReturn.NoBetter();
                }

                var unchSegments = new List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();

                // Each rebook item is matched to a real segment by departure, arrival, flight
                // number, marketing carrier and start. Items with no match are skipped. A matched
                // item takes the real status. If the real class differs from the requested one,
                // the segment is logged as unchanged: for example old Y, new M and real still Y is
                // recorded as Y to M, real Y, using the first character of each class code.
                foreach (var item in possibleRebook) {
                    var realSegment = realSegments.FirstOrDefault(s => s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode && s.FlightNumber == item.FlightNumber && s.Marketing == item.CarrierMarketing && s.Start.Matches(item.DepartureCode, item.DateTimeDepartureEstimated, item.TimeDepartureEstimated));

                    if (realSegment != null) {
                        item.StatusNew = realSegment.Status;

                        if (item.BookingClassNew != realSegment.ReservationClassCode) {
                            unchSegments.Add(new HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment {
                                Departure = item.DepartureCode,
                                Arrival = item.ArrivalCode,
                                FromClass = item.BookingClassOld[0],
                                ToClass = item.BookingClassNew[0],
                                RealClass = realSegment.ReservationClassCode[0]
                            });
                        }
                    }
                }

                if (unchSegments.Count > 0) {
                    HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unchSegments.ToArray());
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // A snapshot taken before any pricing is stored. Any PQ whose Id is not in it
                // counts as new.
                var bookExistPqs = book.GetPQs(context, false);

                // Cleared before storing. New rebook data is set again only on the commit path
                // below.
                TravelItineraryReadHelper.ClearMyRebookData(context);

                List<GdsEvaluation> allEvaluations = new List<GdsEvaluation>();
                List<GdsEvaluation> evaluationResults = new List<GdsEvaluation>();

                // Grows with each sub-pricing's new PQs, so a later iteration does not count PQs
                // stored by an earlier one as its own.
                var innerBookExistPqs = bookExistPqs;

                // main orders

                Dictionary<GdsPricing, GdsFixedPQ[]> persistedPQs = new Dictionary<GdsPricing, GdsFixedPQ[]>();

                // Each sub-pricing of the combined pricing is priced, checked and stored on its
                // own, and any failure ends the whole search.
                foreach (GdsPricing pricingToProcess in pricing.Pricings) {

                    // The current total of this sub-pricing. It is the base for the per-pricing
                    // profit worked out further down.
                    MoneyValue beforeTotal = pricingToProcess.GetActuals(context, book, false).Sum(x => x.CleanGrandTotal(context));

                    if (mustSplit) {
                        var noRetainFunc = new Function.OTA_AirPriceFunction_NoRetain(this);

                        answer = await noRetainFunc.WPAsync(context, pricingToProcess, GdsPricingHelper.NotAllPaxes(pricingToProcess, book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);

                        if (noRetainFunc.IsInfiniteCosts) {
                            SetLastCommandError(noRetainFunc.LastSabreCommand, noRetainFunc.AnalyzedError);
                        }
                    }
                    else {
                        var retainFunc = new Function.OTA_AirPriceFunction_Retain(this);

                        // The overall pricing answer is flagged as awaited before the retain
                        // pricing is sent.
                        AwaitedResults |= AwaitedResultsEnum.OverallPricingAnswer;

                        answer = await retainFunc.WPRQAsync(context, pricingToProcess, GdsPricingHelper.NotAllPaxes(pricingToProcess, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);

                        if (retainFunc.IsInfiniteCosts) {
                            SetLastCommandError(retainFunc.LastSabreCommand, retainFunc.AnalyzedError);
                        }
                    }

                    if (answer == null) {
                        HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);

                        await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }

                    // In both branches these evaluations come from the first answer, so with
                    // mustSplit they are the no-retain prices in the pricing currency.
                    GdsEvaluation[] evaluations = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricingToProcess);

                    if (evaluations == null || evaluations.Length == 0) {
                        HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                        await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }

                    GdsEvaluation[] filteredEvaluations = evaluations;

                    // With mustSplit, the retain pricing is sent after the no-retain one. Its
                    // evaluations become the filtered set, while the no-retain evaluations stay in
                    // use for totals, penalties and the pricing results.
                    if (mustSplit) {
                        var wpRqFunc = new Function.OTA_AirPriceFunction_Retain(this);

                        AwaitedResults |= AwaitedResultsEnum.OverallPricingAnswer;

                        answer = await wpRqFunc.WPRQAsync(context, pricingToProcess, GdsPricingHelper.NotAllPaxes(pricingToProcess, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);

                        if (answer == null) {
                            HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);

                            return FindBetterValueReturn.NoBetter();
                        }

                        filteredEvaluations = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricingToProcess);

                        if (filteredEvaluations == null || filteredEvaluations.Length == 0) {
                            HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                            return FindBetterValueReturn.NoBetter();
                        }
                    }

                    if (ContainsExcludedFarebasis(context, conditions, filteredEvaluations)) {
                        return FindBetterValueReturn.NoBetter();
                    }

                    var pqFilter = new PricesFilterParameters(conditions, pricingToProcess);

                    // A null result means no evaluation passed the filter.
                    filteredEvaluations = await FilterBetterValueAsync(context, book, pricingToProcess, filteredEvaluations, pqFilter, ct);

                    if (filteredEvaluations == null) {
                        // all bad
                        return FindBetterValueReturn.NoBetter();
                    }

                    // Penalties are checked on the unfiltered evaluations of this sub-pricing.
                    if (!CheckPenalties(context, book, pricingToProcess, conditions, evaluations)) {
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }

                    // we can't store pricing with penalties as a best pricing

                    MoneyValue grandfathTotal = evaluations.Sum(x => x.CleanGrandTotal(context));

                    // The boolean result is not used here. Only the profit value is kept, and it
                    // is measured against this sub-pricing's own beforeTotal.
                    CheckProfit(context, pricing.Currency, grandfathTotal, beforeTotal, conditions, out var pricingProfitValue);

                    pricingToProcess.SetPricingResults(evaluations, pricingProfitValue);

                    // allEvaluations feeds the final totals and the alternative totals.
                    // evaluationResults is passed on for daemon PQ creation only when mustSplit is
                    // set.
                    allEvaluations.AddRange(evaluations);

                    evaluationResults.AddRange(filteredEvaluations);

                    // Re-read after each stored pricing, to check the segments again and to find
                    // the PQs that this pricing created.
                    readSegmentAnswer = await TIRA.ReReadAsync(context, ct).ConfigureAwait(false);

                    List<GdsSegment> realSegments0 = await ParseSegmentsAsync(context, book, readSegmentAnswer?.TravelItinerary?.ItineraryInfo, ct);

                    GdsFlightSegment[] realPricingSegments = realSegments0.OfType<GdsFlightSegment>().ToArray();

                    if (HasSegmentChange(context, book, realPricingSegments)) {
                        return FindBetterValueReturn.NoBetter();
                    }

                    GdsFixedPQ[] pqsFromTravelItineraryReadAsync_0 = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(this, context, readSegmentAnswer, book.Id, gdsSegments, ct);

                    // Only PQs with TICKETING status that are not yet known count as new. If there
                    // are none, the search stops, a history entry is written and a debug mail is
                    // sent.
                    var ticketingPqs = pqsFromTravelItineraryReadAsync_0.Where(x => x.Status == GdsPQStatusEnum.TICKETING).ToArray();

                    var newPqs = ticketingPqs.Where(pq => innerBookExistPqs.All(e => e.Id != pq.Id)).ToArray();

                    if (newPqs.Length == 0) {
                        var dstr0 = HistoryItemFindBetterValueNoNewStoredFare.Record(context, this, pricing.PCC, possibleRebook);

                        DebugEmail.SendEmail(context, $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]", $"PNR: {book.PNR}\n\n{dstr0.ToString(context)}");

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                    }

                    persistedPQs.Add(pricingToProcess, newPqs);

                    innerBookExistPqs = innerBookExistPqs.Concat(newPqs).ToArray();

                    // Hands the rebook list and this sub-pricing's evaluations and profit to the
                    // sub-pricing, with the dry-run flag and the PCC from the PQ check.
                    pricingToProcess.SetPossibleRebook(possibleRebook, conditions.DryRun, pqPcc, evaluations, pricingProfitValue);
                } // foreach (main order pricings)

                // After the loop, the combined total is taken again from the stored evaluations in
                // the pricing currency, and profit is checked once more against the conditions.
                newEvaluationAmount = allEvaluations.Sum(x => x.CleanGrandTotal(context, pricing.Currency));

                profit = CheckProfit(context, pricing.Currency, newEvaluationAmount, conditions, out markup);

                pricing.SetPricingResults(evaluationsWp, markup);

                if (!profit) {
                    HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, newEvaluationAmount, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // PQs to save

                var pqs = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(this, context, readSegmentAnswer, book.Id, gdsSegments, ct);

                // Uses the itinerary from the last loop iteration and compares with the snapshot
                // taken before the loop, so the result holds the new PQs from every sub-pricing.
                var ticketingPqss = pqs.Where(x => x.Status == GdsPQStatusEnum.TICKETING).ToArray();

                var pqsFromTravelItineraryReadAsync_Filtered = ticketingPqss.Where(pq => bookExistPqs.All(e => e.Id != pq.Id)).ToArray();

                // Tattoos of the new PQs. When mustSplit is set, each PQ's alternative total is
                // the Total of the first evaluation whose PQTattoos contain its tattoo, or null.
                string[] tattoos = pqsFromTravelItineraryReadAsync_Filtered.Select(pq => pq.Tattoo).ToArray();

                MoneyValue[] alternativeTotals = mustSplit ? pqsFromTravelItineraryReadAsync_Filtered.Select(pq => allEvaluations.FirstOrDefault(e => e.PQTattoos.Contains(pq.Tattoo))?.Total).ToArray() : null;

                if (pqsFromTravelItineraryReadAsync_Filtered.Length == 0) {
                    var dstr0 = HistoryItemFindBetterValueNoNewStoredFare.Record(context, this, pricing.PCC, possibleRebook);

                    DebugEmail.SendEmail(context, $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]", $"PNR: {book.PNR}\n\n{dstr0.ToString(context)}");

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook));
                }

                // The combined pricing gets every sub-pricing's results and the sum of their
                // PricingProfit, with a null profit counted as MoneyValue.Empty.
                pricing.SetPossibleRebook(possibleRebook, conditions.DryRun, pricing.PCC, pricing.Pricings.SelectMany(x => x.GetPricingResults(context)).ToArray(), pricing.Pricings.Sum(x => x.PricingProfit ?? MoneyValue.Empty));

                // A non-null result means the same rebook was already suggested in RebookingFacts,
                // so it is not attempted again.
                string oldSegmentsModification = SameRebookSuggested(possibleRebook, conditions.RebookingFacts);

                if (oldSegmentsModification != null) {
                    HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, possibleRebook, newEvaluationAmount, evaluationsWp.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, markup, conditions.CurrentTotalMarkup, oldSegmentsModification);
                    return FindBetterValueReturn.NoBetter();
                }

                // A dry run records whether classes or only the price would change, then returns
                // BetterFound without a commit and without a timestamp.
                if (conditions.DryRun) {
                    if (doRebook) {
                        HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, possibleRebook, newEvaluationAmount, evaluationsWp.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, markup, conditions.CurrentTotalMarkup);
                    }
                    else {
                        HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, possibleRebook, newEvaluationAmount, evaluationsWp.Sum(pq => pq.CleanGrandTotal()), conditions.CurrentTotal, markup, conditions.CurrentTotalMarkup);
                    }

                    return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, markup, possibleRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
                }

                HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, evaluationsWp, conditions.LastResults.FirstOrDefault()?.PCC, possibleRebook, markup);

                // The pause policy delay for a Rebook operation is handed to the commit.
                TimeSpan totalDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Rebook);

                // Registered before the commit. The split evaluations are passed only when
                // mustSplit is set.
                RegisterDaemonPqCreation(pqPcc, DateTime.UtcNow, mustSplit ? evaluationResults.ToArray() : null, pricing.Index);

                TravelItineraryReadHelper.SetMyRebookData(context, tattoos, alternativeTotals, DateTime.UtcNow, pricing.Index);

                // Marks the parts of the booking that the commit and re-read must treat as
                // changed.
                BookingChangedParts |= GdsBookingPartEnum.Name | GdsBookingPartEnum.Segments | GdsBookingPartEnum.TourCode | GdsBookingPartEnum.FareData | GdsBookingPartEnum.Stored;

                GdsFunctionResult result = await CommitAndRereadMuteExceptionsAsync(context, book, totalDelay, ct).ConfigureAwait(false);

                // A failed commit caused by an old-PNR restore crash asks for a rerun. Any other
                // failure returns NoBetter with the flag set to true.
                if (!result.WasReallyCommitted) {

                    HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, possibleRebook, result, LastCommandError);

                    if (result.Exceptions.Any(ex => Sabre.DataFabric.Gds.History.HistoryItemRestoreOldPnrCrash.Is(ex))) {
                        return FindBetterValueReturn.ReRun(true);
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(possibleRebook), null, true);
                }

                // Past this point the commit has happened, so the finally block no longer runs
                // IgnoreAfterFindBetterValueAsync.
                isOk = false;

                // Holds the markup from before the commit. The markup variable is then overwritten
                // by the profit check on the committed actuals.
                MoneyValue pricingProfit = markup;

                MoneyValue newBookTotal = pricing.GetActuals(context, book, true).Sum(x => x.CleanGrandTotal(context, pricing.Currency));

                profit = CheckProfit(context, pricing.Currency, newBookTotal, conditions, out markup);

                HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, possibleRebook, conditions.CurrentTotal, newEvaluationAmount, newBookTotal, markup, pricingProfit, conditions.CurrentTotalMarkup);

                GdsFixedPQ[] returnPQs = book.GetLastPQs(context, false).ToArray();

                // When the committed total and the evaluated total are in different currencies,
                // each last PQ takes the Total of the evaluation holding its tattoo as its
                // alternative total, then is saved and logged.
                if (newBookTotal.Currency != newEvaluationAmount.Currency) {
                    foreach (var pq in returnPQs) {
                        var answerPq = allEvaluations?.FirstOrDefault(p => p.PQTattoos.Contains(pq.Tattoo));
                        pq.AlternativeTotal = answerPq?.Total;

                        await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);

                        Log.ForContext<SabreSession>().Debug("Update PQ with alternative total:\n{Pq}",
                            pq.Display(
                                GdsPQ.DisplayFlags.Default
                                | GdsPQ.DisplayFlags.ShowSSR
                                | GdsPQ.DisplayFlags.ShowPricingRules
                                | GdsPQ.DisplayFlags.ShowIdentifiers
                                | GdsPQ.DisplayFlags.Owner,
                                tabs: 0,
                                ending: " ")
                        );
                    }
                }

                // The commit timestamp, the markup after the commit and the markup from before it
                // are all returned.
                return FindBetterValueReturn.BetterFound(result.TimestampUtc, markup, pricingProfit, possibleRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
            }
            finally {
                // Runs on every exit path, including exceptions, unless the commit succeeded.
                if (isOk) {
                    await IgnoreAfterFindBetterValueAsync(context, book, ct);
                }
            }
        }
    }
}
