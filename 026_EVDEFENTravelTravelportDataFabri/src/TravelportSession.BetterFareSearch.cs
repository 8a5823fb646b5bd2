/*
 * Looks for a cheaper fare on an existing booking by moving its flight segments into other booking
 * classes and, in a live run, commits those classes and stores new ticket records in a ticketing
 * office. Control runs in a fixed order: prepare the cryptic session, switch to the pricing
 * office, reopen the PNR, run a lower-fare price query, then pass a chain of guards that each
 * record a history item and return NoBetter. The surviving candidate is priced again in each
 * eligible ticketing office. The first office that passes is committed once, then reopened,
 * repriced, filtered, turned into ticket records and committed again with limited retries. The
 * method changes shared session state (CrypticSession, MyCrypticSession, Record, LastCommandError)
 * and the caller's pricing object, and a finally block discards pending cryptic changes while a
 * price search is still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.Extensions.Options;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Helpers;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Common;
using EVDEFEN.Exchange.Universe;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Queue;
using EVDEFEN.Travel.Contracts;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.DaemonGdsProcessing;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Exchange;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class TravelportSession : UapiSessionBase
    {
        /// <summary>
        /// True when the descriptor is the leg with this route, flight number and carrier.
        /// </summary>
        private static bool IsIt(FlightSegmentDescriptor fs, string departureCode, string arrivalCode, string flightNumber, string carrierCode) =>
            fs.DepartureCode == departureCode && fs.ArrivalCode == arrivalCode &&
            EVDEFEN.Travel.DataFabric.Comparer.FlightNumberComparer.Default.Equals(fs.FlightNumber, flightNumber) && fs.CarrierCode == carrierCode;

        /// <summary>
        /// Has three kinds of outcome. NoBetter, optionally with outcast rebook suggestions or
        /// improvement proposals, is returned when nothing is booked. BetterFound is returned for a
        /// dry-run hit or a committed rebook. Error("Lost actual TR.") is returned once classes
        /// were committed but no ticket record could be rebuilt in the last candidate office. The
        /// pricing argument is modified on the way: its PCC, pricing results and possible rebook
        /// are overwritten.
        /// </summary>
        public async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context,
            EVDEFEN.Processor.WF.SchemeInstance instance, GdsBooking book, GdsPricing pricing, FindBetterValueConditions conditions,
            CancellationToken ct)
        {
            // The later steps all go through CrypticSession, so it must be ready before anything
            // else. If it is still null afterwards, the failure is recorded with the current PCC
            // and the last command error.
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Reserved seats only block live runs. A live run records the PNR, book date, seats
            // and segments and stops here, while a dry run goes on and is evaluated on the
            // alternate path chosen below.
            if (conditions.HasReservedSeats && !conditions.DryRun)
            {
                HistoryItemFindBetterValueDisabledBySeats.Record(context, this, book.PNR, book.BookDate,
                    pricing.PCC, book.GetSeats(context), pricing.FlightSegmentDescriptors);
                return FindBetterValueReturn.NoBetter(null);
            }
            // True only for a dry run on a booking with reserved seats. It selects Call4PLFAsync
            // instead of Call4PLFBAsync and skips the whole block of live class and status checks
            // on the cryptic screen.
            bool evaluateViaAliens = conditions.HasReservedSeats && conditions.DryRun;

            // Moves the cryptic session to the office that holds the pricing. On failure, both the
            // requested PCC and the one the session is still on are logged.
            bool sessionRestored =
                await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false);
            if (!sessionRestored)
            {
                HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC,
                    CrypticSession.CurrentPcc, LastCommandError);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Reloads the PNR into the cryptic session. Every later read of segment classes and
            // statuses depends on this booking being open.
            bool pnrReopenned =
                await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false);
            if (!pnrReopenned)
            {
                HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR,
                    LastCommandError);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Tells the finally block whether to send IgnoreAsync and discard pending cryptic
            // changes. It is set after the first price query and after ticket record creation. It
            // is cleared after each successful commit, so committed work is not thrown away.
            bool anyPriceSearch = false;
            try
            {
                AirPriceRsp answer;
                GdsOfficeInfo pricingOfficeInfo = null;
                // The pricing's own enforced carrier wins. Otherwise the carrier code of the first
                // previous result is used, and the value is null when there are no previous
                // results.
                string enforcedCarrier = pricing.EnforcedCarrier ?? conditions.LastResults?.FirstOrDefault()?.CarrierCode;
                GdsPricingResult gdsPricingResult = evaluateViaAliens ? await MyCrypticSession.Call4PLFAsync(context, book, pricing, enforcedCarrier, ct, true).ConfigureAwait(false) : await MyCrypticSession.Call4PLFBAsync(context, book, pricing, enforcedCarrier, ct, true).ConfigureAwait(false);
                GdsPricingResult result = gdsPricingResult;
                anyPriceSearch = true;
                // Only GdsEvaluation entries are kept. A null Prices array gives null, which is
                // handled the same as an empty array.
                GdsEvaluation[] currentResults = result.Prices?.OfType<GdsEvaluation>().ToArray();
                if (currentResults == null || currentResults.Length == 0)
                {
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, result?.Message);
                    // Lets the last command error be checked for the blacklist case before giving
                    // up on this booking.
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct)
                        .ConfigureAwait(false);
                    return FindBetterValueReturn.NoBetter(null);
                }

                // The current total is the sum of every evaluation's grand total; for example,
                // evaluations of 300 and 150 give 450.
                MoneyValue currentTotal = currentResults.Sum(
                    pq => pq.GrandTotal(null));
                // The percent returned through the out parameter is stored on pricing together
                // with the evaluations, so later steps see the latest figures.
                bool profitOK = CheckProfit(context, pricing.Currency, currentTotal, conditions, out var resultPercent);
                pricing.SetPricingResults(currentResults, resultPercent);

                // Builds one rebook entry per segment by comparing the classes in the new
                // evaluations with those in the previous results for this office.
                GdsSegmentRebookList rebookList =
                    GetSegmentRebookList(context, book, pricing.PCC, currentResults, conditions.LastResults, null);

                // A change counts only when the new class is non-blank and differs from the old
                // one. A segment whose new class came back blank never makes the booking eligible.
                bool segmentClassesChanged = rebookList.Any(sr =>
                    sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                // Picks the office where ticket records would be stored. Without such an office
                // the search cannot finish, so it stops early.
                string bestTicketPcc = GetPqPcc(context, pricingOfficeInfo, conditions, false);
                if (bestTicketPcc == null)
                {
                    HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(null);
                }

                // When no segment would move to another class there is nothing to rebook.
                if (!segmentClassesChanged)
                {
                    HistoryItemFindBetterValueNoNewBookingClasses.Record(context, this, pricing.PCC);
                    return FindBetterValueReturn.NoBetter(null);
                }

                // The property pattern skips a null or empty quarantine list. Any single
                // quarantined rebook blocks the whole attempt, and the full rebook list is
                // returned as outcast suggestions.
                if (conditions.OptimizationQuarantines is { Length: > 0 })
                {
                    GdsSegmentRebook[] quarantined = rebookList.Where(conditions.IsQuarantinedRebook)
                        .ToArray();
                    if (quarantined.Length > 0)
                    {
                        HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this,
                            conditions.OptimizationQuarantines, rebookList);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                    }
                }

                // Stops without outcast suggestions when any current evaluation uses a fare basis
                // the conditions exclude.
                if (ContainsExcludedFarebasis(context, conditions, currentResults))
                    return FindBetterValueReturn.NoBetter(null);

                // Office info for the chosen ticketing office. It is replaced for each candidate
                // office inside the loop below.
                pricingOfficeInfo = await GdsOfficeInfo
                    .GetOfficeInfoAsync(context, book.GdsType, bestTicketPcc, false, ct).ConfigureAwait(false);
                // A rebook that matches a suggestion outcast by an earlier run blocks the attempt.
                // It returns NoBetter(null), so no fresh suggestions are added for the same
                // classes.
                if (conditions.OutcastRebookSuggestions is { Length: > 0 })
                {
                    GdsSegmentRebook[] blockedSuggestions = rebookList.Where(sr => conditions.FindOutcastRebookSuggestion(sr) != null).ToArray();
                    if (blockedSuggestions.Length > 0)
                    {
                        HistoryItemFindBetterValueDisabledByOutcastedClasses.Record(context, this, pricing.PCC, rebookList,
                            blockedSuggestions);
                        return FindBetterValueReturn.NoBetter(null);
                    }
                }

                // Declared here so the post-commit loop can reuse them. Both stay null on the
                // dry-run seat path, which never reads them.
                CrypticSegmentState[] segmentStates = null;
                CrypticSegmentState[] wrongStatusSet = null;
                // These live checks read the actual segment classes and statuses from the cryptic
                // screen after the lower-fare query.
                if (!evaluateViaAliens)
                {
                    // Used when all segments must be rebooked, the anti-marriage procedure is off,
                    // and some segment keeps its class but its new status is not "SS". In that
                    // case every class is reassigned first, and a failure returns outcast
                    // suggestions.
                    if (conditions.RebookAlwaysAllSegments && !MyCrypticSession.AntiMarriageProcedure &&
                        rebookList.Any(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS"))
                    {
                        bool reassigned = await MyCrypticSession.ReassignSegmentClassesAsync(context, rebookList, ct)
                            .ConfigureAwait(false);
                        if (!reassigned)
                        {
                            HistoryItemFindBetterValueErrorReassignClasses.Record(context, this, pricing.PCC,
                                LastCommandError, rebookList);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                        }
                    }

                    // Any status not found in OkSegmentStatuses makes the segment wrong.
                    segmentStates = MyCrypticSession.ReadSegmentClassAndStatus(context);
                    wrongStatusSet = segmentStates.Where(s =>
                        OkSegmentStatuses.All(st => st != s.Status)).ToArray();
                    if (wrongStatusSet.Length > 0)
                    {
                        // Copies each wrong status onto the evaluation descriptors so the history
                        // item shows it. Matching uses only departure and arrival, so every
                        // descriptor on that city pair gets the status.
                        foreach (CrypticSegmentState statusSeg in wrongStatusSet)
                        {
                            foreach (FlightSegmentValuedDescriptor descriptor in currentResults.SelectMany(p =>
                                         p.FlightSegmentValuedDescriptors))
                            {
                                if (descriptor.DepartureCode == statusSeg.DepartureCode &&
                                    descriptor.ArrivalCode == statusSeg.ArrivalCode)
                                    descriptor.StatusCode = statusSeg.Status;
                            }
                        }

                        HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, currentResults);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                    }

                    // Collects segments whose live booking class differs from the class that was
                    // requested.
                    List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment> unchangedSegments =
                        new List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
                    foreach (GdsSegmentRebook item in rebookList)
                    {
                        // Matches by departure and arrival only, and the first state wins. A
                        // rebook entry with no matching state is neither updated nor reported.
                        CrypticSegmentState found =
                            segmentStates.FirstOrDefault(x => item.DepartureCode == x.DepartureCode && item.ArrivalCode == x.ArrivalCode);
                        if (found != null)
                        {
                            // The live status is written back even when the class turns out to
                            // differ.
                            item.StatusNew = found.Status;
                            // The single-letter fields take the first character of each class
                            // string, so the old, new and live classes must all be non-empty here.
                            if (item.BookingClassNew != found.BookingClass)
                                unchangedSegments.Add(new HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
                                {
                                    Departure = item.DepartureCode,
                                    Arrival = item.ArrivalCode,
                                    FromClass = item.BookingClassOld[0],
                                    ToClass = item.BookingClassNew[0],
                                    RealClass = found.BookingClass[0]
                                });
                        }
                    }

                    // Any segment that did not land in its requested class stops the search and
                    // returns the rebook list as outcast suggestions.
                    if (unchangedSegments.Count > 0)
                    {
                        HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC,
                            unchangedSegments.ToArray());
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                    }
                }

                // When a published total is known, the new total must not exceed it. For example,
                // published 400 against possible 450 stops here, while equal totals go on.
                if (conditions.CurrentPublishedTotal != null)
                {
                    MoneyValue possibleTotal = currentResults.Sum(pq => pq.GrandTotal(null));
                    Log.ForContext<TravelportSession>().Debug(
                        "Check published fare: possibleTotal={PossibleTotal} currentPublishedTotal={PublishedTotal}",
                        possibleTotal?.ToMoneyString(MoneyStyles.Short),
                        conditions.CurrentPublishedTotal?.ToMoneyString(MoneyStyles.Short));
                    if (conditions.CurrentPublishedTotal < possibleTotal)
                    {
                        HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC,
                            conditions.CurrentTotal, possibleTotal,
                            conditions.CurrentTotalMarkup, conditions.PercentThreshold,
                            conditions.AbsoluteThreshold, result.Message);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                    }
                }
                else
                {
                    // With no published total, the missing comparison is only recorded and the
                    // search goes on.
                    HistoryItemFindBetterValueNoPublishedPrices.Record(context, this, pricing.PCC);
                }

                // The office that holds the new classes. It stays fixed while pricing.PCC moves
                // through the candidate offices.
                string newPcc = pricing.PCC;
                // Candidates start with the chosen ticketing office. An office from PccCheckList
                // is added if it exists, can ticket, is not already listed, and appears in PqPccs
                // whenever PqPccs is non-empty. For example, PccCheckList [A, B] with PqPccs [B]
                // gives [best, B].
                List<string> prooveOfficeNewClasses = new List<string>()
                {
                    bestTicketPcc,
                };
                foreach (string p in conditions.PccCheckList)
                {
                    GdsOfficeInfo po =
                        await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, p, false, ct).ConfigureAwait(false);
                    if (po != null)
                    {
                        if (po.CanTicketing && !prooveOfficeNewClasses.Contains(p) &&
                            (conditions.PqPccs == null || conditions.PqPccs.Length == 0 ||
                             conditions.PqPccs.Any(x => x == p)))
                            prooveOfficeNewClasses.Add(p);
                    }
                }

                if (prooveOfficeNewClasses.Count == 0)
                {
                    HistoryItemFindBetterValueNoPriceStoreOffice.Record(context, this, pricing.PCC, rebookList,
                        conditions.PqPccs);
                    return FindBetterValueReturn.NoBetter(null);
                }

                HistoryItemFindBetterValuePossibleSearchForPqPcc.Record(context, this, pricing.PCC, rebookList,
                    prooveOfficeNewClasses.ToArray());
                // The same rebook list is passed as both arguments. This list is what the
                // Universal Record pricing request below uses for its classes.
                GdsSegmentRebookList srList = new GdsSegmentRebookList(rebookList, rebookList);
                GdsCreatePQResult pqCreated = null;
                // retry counts commit attempts for the current office. isCommitResume becomes true
                // only when the ticket records are committed, and it ends the office loop.
                // realCommited makes sure the class rebook is committed at most once across all
                // offices.
                int retry = 0;
                bool isCommitResume = false;
                bool realCommited = false;
                DateTime commitDate = DateTime.UtcNow;
                // The wait before each reopen and after success is the policy delay, but never
                // less than 15 seconds; a policy of 5 gives 15 and a policy of 30 gives 30.
                int pause = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.BestPqCommitSearch);
                const int extraPause = 15;
                int commitPause = Math.Max(extraPause, pause);
                // Failures before the commit move on to the next office. After the commit, a
                // failure breaks the retry loop, and on the last office it returns Error because
                // the booking has changed but no ticket record exists.
                for (int p = 0; p < prooveOfficeNewClasses.Count; p++)
                {
                    bool lastOne = p == prooveOfficeNewClasses.Count - 1;
                    string newPricingPcc = prooveOfficeNewClasses[p];
                    // Overwritten on every pass, so a successful run reports the office that
                    // actually produced the records.
                    bestTicketPcc = newPricingPcc;
                    pricingOfficeInfo = await GdsOfficeInfo
                        .GetOfficeInfoAsync(context, book.GdsType, newPricingPcc, false, ct).ConfigureAwait(false);
                    // Prices all passengers' indexes. The carrier is the enforced one, or else the
                    // literal "AY" when it is among the booking's issuing carriers, or else null.
                    AirPriceFunction function = new AirPriceFunction(this,
                        pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
                        pricing.EnforcedCarrier ?? book.GetIssuingCarrierCodes(context).FirstOrDefault(c => c == "AY"));
                    // pricing.PCC is changed before the request and keeps the last office tried,
                    // whatever the outcome.
                    pricing.PCC = newPricingPcc;
                    try
                    {
                        // This exception is not a BreakProcessingException, so the catch below
                        // does not take it. It leaves the method through the finally block.
                        if (Record == null)
                            throw new ApplicationException("No Universal Record to price.");
                        answer = await function
                            .PriceWithClassesAsync(context, Record, pricing, newPricingPcc, srList, ct)
                            .ConfigureAwait(false);
                    }
                    catch (BreakProcessingException _)
                    {
                        // A BreakProcessingException from pricing is handled like an empty answer:
                        // it is recorded and the next office is tried.
                        answer = null;
                    }

                    // UsePreviousPrice is treated as no new answer. The recorded error is the
                    // infinite-costs error when the function flags one, otherwise the last command
                    // error.
                    if (answer == null || function.UsePreviousPrice)
                    {
                        HistoryEvent historyEvent = HistoryItemFindBetterValueNoAnswer.Record(context, this,
                            newPricingPcc,
                            function.IsInfiniteCosts ? function.InfiniteCostsError : LastCommandError);
                        // The debug mail carries the PNR, the rebook office, the candidate office,
                        // the candidate list and the rendered history event. The same format
                        // repeats at every later failure.
                        DebugEmail.SendEmail(context,
                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                        continue;
                    }

                    // Converts the Universal Record answer into result sets, each holding a grand
                    // total and its prices.
                    GdsPricingResultSet[] results = ProcessAirPriceAnswer(context, book, answer, pricing,
                        DateTime.UtcNow);
                    if (results is null || results.Length == 0)
                    {
                        HistoryEvent historyEvent =
                            HistoryItemFindBetterValueNoPrices.Record(context, this, newPricingPcc,
                                LastCommandError);
                        DebugEmail.SendEmail(context,
                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                        continue;
                    }

                    // A single set with an infinite grand total means no usable fare, and it is
                    // handled like an empty answer.
                    if (results.Length == 1 && results[0].GrandTotal.IsInfinity)
                    {
                        HistoryEvent historyEvent =
                            HistoryItemFindBetterValueNoPrices.Record(context, this, newPricingPcc,
                                LastCommandError);
                        DebugEmail.SendEmail(context,
                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                        continue;
                    }

                    // Both the total filter and the baggage filter run only when a baggage check
                    // is configured. Without one, every result set goes straight to the cheapest
                    // pick.
                    if (conditions.BaggageCheck != null)
                    {
                        // Repricing with host tokens happens only when every price in every set
                        // has unknown baggage on all segments and the answer actually carries host
                        // tokens.
                        if (results.All(s => s.Prices != null && s.Prices.All(p =>
                                p.FlightSegmentValuedDescriptors.All(d => d.Baggage.IsUnknown)))
                            && answer.AirPriceResult.Any(r => r.AirPricingSolution.Any(s => s.HostToken != null)))
                        {
                            // попробуем уточнить багаж с помощью HostToken-ов
                            HostToken1[] hosts = answer.AirPriceResult.SelectMany(r => r.AirPricingSolution
                                    .Where(s => s.HostToken != null).SelectMany(s => s.HostToken))
                                .ToArray();
                            if (hosts.Any())
                            {
                                Log.ForContext<TravelportSession>()
                                    .Fatal("TOCHECK! It is not error! try to get baggage by HostToken. PNR:{Pnr}",
                                        book.PNR);
                                // Any exception in the host-token repricing is logged, and the
                                // earlier results stay in use. A continue inside the try still
                                // moves on to the next office.
                                try
                                {
                                    answer = await function
                                        .PriceWithClassesAsync(context, Record, pricing, newPricingPcc, srList, ct,
                                            hosts)
                                        .ConfigureAwait(false);
                                    if (answer == null || function.UsePreviousPrice)
                                    {
                                        HistoryEvent historyEventNoAnswer =
                                            HistoryItemFindBetterValueNoAnswer.Record(context, this, newPricingPcc,
                                                function.IsInfiniteCosts ? function.InfiniteCostsError : LastCommandError);
                                        DebugEmail.SendEmail(context,
                                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEventNoAnswer.ToString(context)}");
                                        continue;
                                    }

                                    results = ProcessAirPriceAnswer(context, book, answer, pricing, DateTime.UtcNow);
                                    if (results is null || results.Length == 0)
                                    {
                                        HistoryEvent historyEventNoPrices =
                                            HistoryItemFindBetterValueNoPrices.Record(context, this, newPricingPcc,
                                                LastCommandError);
                                        DebugEmail.SendEmail(context,
                                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEventNoPrices.ToString(context)}");
                                        continue;
                                    }

                                    if (results.Length == 1 && results[0].GrandTotal.IsInfinity)
                                    {
                                        HistoryEvent historyEventNoPrices =
                                            HistoryItemFindBetterValueNoPrices.Record(context, this, newPricingPcc,
                                                LastCommandError);
                                        DebugEmail.SendEmail(context,
                                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEventNoPrices.ToString(context)}");
                                        continue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.ForContext<TravelportSession>().Error(ex, "try to get baggage by HostToken");
                                }
                            }
                        }

                        // Drops sets according to the current booking total. Nothing left means
                        // this office is skipped, without a debug mail.
                        results = FilterSolutionsByTotal(conditions.CurrentTotal, results);
                        if (results == null || results.Length == 0)
                        {
                            HistoryItemFindBetterValueNoPrices.Record(context, this, newPricingPcc,
                                LastCommandError);
                            continue;
                        }

                        // Keeps the first set's prices so the history item can show what the
                        // baggage filter rejected.
                        GdsPricingResultSet[] beforeBaggageFilter = results;
                        // фильтруем по факту ненулевого багажа, и, если он нулевой - то отбрасываем цену
                        results = FilterSolutionsByBaggage(context, pricing, book, conditions.BaggageCheck.Value,
                            results);
                        if (results == null || results.Length == 0)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueBadBaggage.Record(context, this, newPricingPcc,
                                    beforeBaggageFilter[0].Prices, LastCommandError);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{srList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                            continue;
                        }
                    }

                    // Profit is judged on the cheapest set's grand total. An office that is not
                    // cheap enough by the thresholds is skipped.
                    GdsPricingResultSet cheapest = FindCheapestPricingResultSet(context, results);
                    currentTotal = cheapest.GrandTotal;
                    profitOK = CheckProfit(context, pricing.Currency, currentTotal, conditions, out resultPercent);
                    if (!profitOK)
                    {
                        HistoryItemFindBetterValueNoBetter.Record(context, this, newPricingPcc,
                            conditions.CurrentTotal, currentTotal,
                            conditions.CurrentTotalMarkup, conditions.PercentThreshold,
                            conditions.AbsoluteThreshold, null);
                        continue;
                    }

                    // Rebuilt from the cheapest set so the classes, statuses and fare bases match
                    // what this office priced.
                    rebookList = GetSegmentRebookList(context, book, newPcc, cheapest.Prices,
                        conditions.LastResults, null);
                    // A fare that needs the PNR split ends the whole search even if offices
                    // remain. When a split is possible and allowed, an improvement proposal is
                    // created that also carries the first non-blank PCC of the previous results.
                    GdsNeedSplit mustSplitting = CheckForSplit(cheapest.Prices);
                    if (mustSplitting != null)
                    {
                        HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, resultPercent,
                            rebookList,
                            mustSplitting);
                        if (mustSplitting.IsPossible && conditions.ConsiderSplit)
                        {
                            ImprovementProposalSummary proposal =
                                await ImprovementProposalOperations.DetectedAsync(context, book, instance,
                                    pricing,
                                    cheapest.Prices, mustSplitting, pricing.PCC, newPcc, conditions.LastResults
                                        .Select(x => x.PCC)
                                        .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false);
                            return FindBetterValueReturn
                                .NoBetter(GetOutcastRebookSuggestions(rebookList), new[] { proposal });
                        }

                        return FindBetterValueReturn
                            .NoBetter(GetOutcastRebookSuggestions(rebookList));
                    }

                    // Stores the candidate rebook, the dry-run flag, the office, the prices and
                    // the percent on pricing before any commit.
                    pricing.SetPossibleRebook(rebookList, conditions.DryRun, bestTicketPcc, cheapest.Prices, resultPercent);

                    // предварительная проверка на то, что такой же предложенный рибук где-то уже встречался.
                    GdsRebookingFact faultToken = SameRebookSuggested(rebookList, conditions.RebookingFacts);
                    // A rebook matching an earlier recorded fact is not tried again, and the
                    // search ends without suggestions.
                    if (faultToken != null)
                    {
                        HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, rebookList,
                            currentTotal,
                            null,
                            conditions.CurrentTotal, resultPercent, conditions.CurrentTotalMarkup, faultToken);
                        return FindBetterValueReturn.NoBetter(null);
                    }

                    // A dry run ends here with BetterFound and never commits. Its first argument
                    // is the current time and its second is null.
                    if (conditions.DryRun)
                    {
                        HistoryItemFindBetterValueDryRunAlienRebook.Record(context, this, newPcc,
                            newPricingPcc, rebookList,
                            currentTotal, conditions.CurrentTotal, resultPercent, conditions.CurrentTotalMarkup);
                        return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, resultPercent, rebookList,
                            newPcc, conditions.LastResults?.FirstOrDefault()?.PCC, newPricingPcc);
                    }

                    HistoryItemFindBetterValuePossibleAlien.Record(context, this, newPcc, newPricingPcc, rebookList,
                        currentTotal, conditions.CurrentTotal, resultPercent, conditions.CurrentTotalMarkup);

                    // The class rebook is committed once. Later offices reuse it and only retry
                    // the ticket-record steps.
                    if (!realCommited)
                    {
                        GdsFunctionResult commitResult =
                            (await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false));
                        if (!commitResult.WasReallyCommitted)
                        {
                            HistoryEvent historyEventError =
                                HistoryItemFindBetterValueCannotCommit.Record(context, this, newPcc, rebookList,
                                    commitResult, LastCommandError, true);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEventError.ToString(context)}");
                            // A rejected commit returns with the third flag set, and no other
                            // office is tried.
                            return FindBetterValueReturn
                                .NoBetter(GetOutcastRebookSuggestions(rebookList), null, true); // commit was rejected - we cannot continue
                        }

                        // Clearing anyPriceSearch stops the finally block from ignoring work that
                        // was just committed.
                        realCommited = true;
                        anyPriceSearch = false;
                        HistoryItemFindBetterValueAlienCommitSuccess.Record(context, this, newPcc, newPricingPcc,
                            rebookList, commitPause);
                    }

                    // restore session.
                    bool restoreSucceed =
                        await CrypticSession.SwitchPCCAsync(context, newPricingPcc, ct).ConfigureAwait(false);
                    // If the session cannot move to the candidate office, the next office is
                    // tried; on the last office, Error is returned.
                    if (!restoreSucceed)
                    {
                        HistoryEvent historyEvent =
                            HistoryItemFindBetterValueErrorAlienSwitchPcc.Record(context, this, newPcc, newPricingPcc,
                                !lastOne, rebookList, LastCommandError);
                        DebugEmail.SendEmail(context,
                            $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                            $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                        if (lastOne)
                            return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                        continue;
                    }

                    // The booking's real flight segments, updated in place with the live classes
                    // and statuses read after each reopen.
                    GdsFlightSegment[] set = book.GetRealFlightSegments(context);
                    // The loop runs while retry is between 1 and 4. Success resets retry to 0,
                    // every other failure breaks out, and only a simultaneous-change commit error
                    // under five attempts repeats the loop. For example, a conflict on attempt 3
                    // leads to attempt 4.
                    retry = 0;
                    do
                    {
                        retry++;
                        // Waits commitPause seconds before every reopen, the first one included.
                        await Task.Delay(commitPause * 1000, ct).ConfigureAwait(false);
                        bool isReopened = await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct)
                            .ConfigureAwait(false);
                        if (!isReopened)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienReopen.Record(context, this, newPcc, newPricingPcc,
                                    !lastOne, rebookList, LastCommandError);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Here segments match on departure, arrival and flight number by plain
                        // string equality, not by the flight number comparer that IsIt uses.
                        segmentStates = CrypticSession.SegmentStates;
                        foreach (CrypticSegmentState segmentStatus in segmentStates)
                        {
                            GdsFlightSegment gdsSeg = set.FirstOrDefault(flightSegment =>
                                flightSegment.DepartureCode == segmentStatus.DepartureCode &&
                                flightSegment.ArrivalCode == segmentStatus.ArrivalCode &&
                                flightSegment.FlightNumber == segmentStatus.FlightNo);
                            if (gdsSeg != null)
                                gdsSeg.ReservationClassCode = segmentStatus.BookingClass;
                        }

                        // Any wrong status after the reopen is written onto the booking segments
                        // and recorded, and this office is abandoned.
                        wrongStatusSet = segmentStates.Where(s =>
                            OkSegmentStatuses.All(st => st != s.Status)).ToArray();
                        if (wrongStatusSet.Length > 0)
                        {
                            foreach (CrypticSegmentState statusSeg in wrongStatusSet)
                            {
                                GdsFlightSegment seg = set.FirstOrDefault(flightSegment =>
                                    flightSegment.DepartureCode == statusSeg.DepartureCode &&
                                    flightSegment.ArrivalCode == statusSeg.ArrivalCode &&
                                    flightSegment.FlightNumber == statusSeg.FlightNo);
                                if (seg != null)
                                    seg.Status = statusSeg.Status;
                            }

                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, newPcc,
                                    newPricingPcc, !lastOne, rebookList, set.ToArray());
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Reprices the reopened booking in the cryptic session; no prices ends the
                        // attempt for this office.
                        GdsPricingResult pricingResult =
                            await MyCrypticSession.PricingAsync(context, book, pricing, ct).ConfigureAwait(false);
                        if (pricingResult?.Prices == null || pricingResult.Prices.Length == 0)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this, newPcc,
                                    newPricingPcc, !lastOne, rebookList, LastCommandError);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        currentResults = pricingResult.Prices.OfType<GdsEvaluation>().ToArray();
                        // Applies the configured price filters. If every price is filtered out,
                        // both a summary and a detailed filter history are recorded.
                        PricesFilterParameters filterParameters = new PricesFilterParameters(conditions, pricing);
                        PricesFilterResult<GdsEvaluation> filterResult = await GdsSessionOptimization
                            .FilterPricesAsync(context, book, pricing, currentResults, filterParameters, ct)
                            .ConfigureAwait(false);
                        if (filterResult.Filtered.Length == 0)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueFilterBlockAlien.Record(context, this, pricing.PCC, lastOne);
                            await HistoryItemFindBetterValueFilterBlockDetails
                                .RecordAsync(context, this, book, pricing.PCC, filterResult, ct)
                                .ConfigureAwait(false);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Keeps the cheapest prices. If none remain, it returns NoBetter(null) at
                        // once without trying other offices.
                        currentResults = GdsSessionOptimization.CheapestPrices(context, book,
                            new IGdsPricing[] { pricing }, filterResult.Filtered, out var filterDetails);
                        if (currentResults.Length == 0)
                        {
                            HistoryItemFindBetterValueFilterBlock.Record(context, this, pricing.PCC, filterDetails);
                            return FindBetterValueReturn.NoBetter(null);
                        }

                        // The repriced total must still pass the profit check. Otherwise the
                        // office is abandoned and, on the last office, Error is returned.
                        currentTotal = currentResults.Sum(pq => pq.GrandTotal(null));
                        profitOK = CheckProfit(context, pricing.Currency, currentTotal, conditions, out resultPercent);
                        pricing.SetPricingResults(currentResults, resultPercent);
                        if (!profitOK)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienNoLowerPrice.Record(context, this, newPcc,
                                    newPricingPcc, !lastOne, rebookList, conditions.CurrentTotal, currentTotal,
                                    conditions.CurrentTotalMarkup);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent?.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Copies fare bases onto the rebook entries by matching airports, flight
                        // number and marketing carrier through IsIt. A blank or missing fare basis
                        // leaves the previous value.
                        foreach (GdsSegmentRebook rebookedSegment in rebookList)
                        {
                            FlightSegmentValuedDescriptor variant = currentResults
                                .SelectMany(pq => pq.FlightSegmentValuedDescriptors)
                                .FirstOrDefault(fs => IsIt(fs, rebookedSegment.DepartureCode,
                                    rebookedSegment.ArrivalCode,
                                    rebookedSegment.FlightNumber, rebookedSegment.MarketingCarrierCode));
                            if (!string.IsNullOrWhiteSpace(variant?.FareBasis))
                                rebookedSegment.FareBasisNew = variant.FareBasis;
                        }

                        // Creates the ticket records. anyPriceSearch is set again so the finally
                        // block discards them if the method leaves before they are committed.
                        pqCreated = await MyCrypticSession.CreateTicketRecordsAsync(context, book, rebookList, pricing, ct)
                            .ConfigureAwait(false);
                        anyPriceSearch = true;
                        if (pqCreated?.PQs == null || pqCreated.PQs.Length == 0)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienNoPqCreated.Record(context, this, newPcc,
                                    newPricingPcc, !lastOne, rebookList, LastCommandError ?? "Unknown error.");
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent?.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // The stored records' own total is checked once more, since it can differ
                        // from the repriced total.
                        MoneyValue pqTotal = pqCreated.PQs.Sum(pq => pq.GrandTotal(null));
                        profitOK = CheckProfit(context, pricing.Currency, pqTotal, conditions,
                            out resultPercent);
                        if (!profitOK)
                        {
                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueErrorAlienNoLowerPrice.Record(context, this, newPcc,
                                    newPricingPcc, !lastOne, rebookList, conditions.CurrentTotal, pqTotal,
                                    conditions.CurrentTotalMarkup);
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent?.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Fare bases are taken again from the created records, which overrides the
                        // values taken from the reprice.
                        foreach (GdsSegmentRebook rebookedSegment in rebookList)
                        {
                            FlightSegmentValuedDescriptor variant = pqCreated.PQs.SelectMany(pq =>
                                    pq.FlightSegmentValuedDescriptors)
                                .FirstOrDefault(fs => IsIt(fs, rebookedSegment.DepartureCode,
                                    rebookedSegment.ArrivalCode,
                                    rebookedSegment.FlightNumber, rebookedSegment.MarketingCarrierCode));
                            if (!string.IsNullOrWhiteSpace(variant?.FareBasis))
                                rebookedSegment.FareBasisNew = variant.FareBasis;
                        }

                        // Statuses are checked a third time, now after the ticket records exist.
                        segmentStates = MyCrypticSession.ReadSegmentClassAndStatus(context);
                        wrongStatusSet = segmentStates.Where(s =>
                            OkSegmentStatuses.All(st => st != s.Status)).ToArray();
                        if (wrongStatusSet.Length > 0)
                        {
                            foreach (CrypticSegmentState statusSeg in wrongStatusSet)
                            {
                                foreach (FlightSegmentValuedDescriptor descriptor in pqCreated.PQs.SelectMany(p =>
                                             p.FlightSegmentValuedDescriptors))
                                {
                                    if (descriptor.DepartureCode == statusSeg.DepartureCode &&
                                        descriptor.ArrivalCode == statusSeg.ArrivalCode)
                                        descriptor.StatusCode = statusSeg.Status;
                                }
                            }

                            HistoryEvent historyEvent =
                                HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, newPricingPcc,
                                    pqCreated.PQs.Select(x => new GdsEvaluation(x)).ToArray());
                            DebugEmail.SendEmail(context,
                                $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent?.ToString(context)}");
                            if (lastOne)
                                return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                            break;
                        }

                        // Matches by departure and arrival and writes only the live status.
                        // Entries without a match keep their old status.
                        foreach (GdsSegmentRebook item in rebookList)
                        {
                            CrypticSegmentState found =
                                segmentStates.FirstOrDefault(x => item.DepartureCode == x.DepartureCode && item.ArrivalCode == x.ArrivalCode);
                            if (found != null)
                            {
                                item.StatusNew = found.Status;
                            }
                        }

                        // Taken just before the commit and later passed to
                        // RegisterDaemonPqCreation.
                        commitDate = DateTime.UtcNow;
                        GdsFunctionResult realCommit =
                            await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                        if (!realCommit.WasReallyCommitted)
                        {
                            string commitTxt = LastAnalyzedError?.ErrorMsg;
                            // Discards the failed change before the next attempt or before
                            // leaving.
                            await CrypticSession.IgnoreAsync(context, ct)
                                .ConfigureAwait(false);
                            // The index of "SIMULT CHGS TO PNR" in the prepared errors, or -1 when
                            // it is missing or the text is null. A match marks the failure as
                            // retryable in the history item.
                            int simultChgResult = realCommit.PrepareErrors(LastCommandError)
                                ?.IndexOf("SIMULT CHGS TO PNR", StringComparison.Ordinal) ?? -1;
                            HistoryEvent historyEvent = HistoryItemFindBetterValueErrorAlienPqCommit.Record(context,
                                this,
                                newPcc, newPricingPcc, !lastOne || simultChgResult >= 0,
                                rebookList, realCommit,
                                LastCommandError ?? "Unknown error.");
                            // Gives up on this office after five attempts, or at once when the
                            // error is not a simultaneous change.
                            if (retry >= 5 || simultChgResult < 0)
                            {
                                DebugEmail.SendEmail(context,
                                    $"Rebooking in non-ticketing PCC {newPcc} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {newPcc}\nPCC for TR creation: {newPricingPcc}\n\nCandidates:\n{rebookList.ToString(true, true, true, false)}\n\n{historyEvent?.ToString(context)}");
                                if (lastOne)
                                    return FindBetterValueReturn.Error("Lost actual TR.", historyEvent);
                                break;
                            }
                        }
                        else
                        {
                            // Ticket records were committed; resetting retry ends the do loop.
                            isCommitResume = true;
                            retry = 0;
                        }
                    } while (retry > 0 && retry < 5);

                    // The first office whose records commit ends the search.
                    if (isCommitResume)
                        break;
                }

                // Without a class commit nothing changed in the booking, so only outcast
                // suggestions are returned.
                if (!realCommited)
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList));
                // Classes were committed but no office produced committed records, so all
                // candidate offices are reported along with the error.
                if (!isCommitResume)
                {
                    HistoryEvent historyEventError =
                        HistoryItemFindBetterValueErrorAlienComplete.Record(context, this,
                            prooveOfficeNewClasses.ToArray(), rebookList);
                    return FindBetterValueReturn.Error("Lost actual TR.", historyEventError);
                }

                anyPriceSearch = false;
                // total comes from the created records and currentTotal from the cryptic reprice.
                // When their currencies differ, the repriced evaluations are handed over so
                // alternative totals can be set.
                MoneyValue total = pqCreated.PQs.Sum(pq => pq.GrandTotal(null));
                HistoryItemFindBetterValueAlienSuccess.Record(context, this, newPcc, bestTicketPcc, rebookList,
                    conditions.CurrentTotal, currentTotal, total, resultPercent, conditions.CurrentTotalMarkup);
                RegisterDaemonPqCreation(bestTicketPcc, commitDate, total.Currency != currentTotal.Currency ? currentResults : null,
                    pricing.Index);

                // Pauses commitPause seconds before reloading the booking.
                if (commitPause > 0)
                {
                    HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, commitPause);
                    await Task.Delay(commitPause * 1000, ct).ConfigureAwait(false);
                }

                // Reloads the booking. When that works, the result's records are replaced by the
                // booking's latest stored records.
                GdsFunctionResult reply =
                    await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
                if (reply.OK)
                {
                    pqCreated.PQs = book.GetLastPQs(context).ToArray();

                    // For each record without an alternative total, the Total of the repriced
                    // evaluation with the same tattoo is used, and the record is saved. A missing
                    // match stores null.
                    if (total.Currency != currentTotal.Currency)
                    {
                        foreach (GdsFixedPQ pq in pqCreated.PQs)
                        {
                            if (pq.AlternativeTotal == null)
                            {
                                GdsEvaluation alternative = currentResults?.FirstOrDefault(x => x.Tattoo == pq.Tattoo);
                                pq.AlternativeTotal = alternative?.Total;
                                await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
                                Log.ForContext<TravelportSession>().Debug(
                                    "Update PQ with alternative total:\n{Pq}",
                                    pq.Display(
                                        GdsPQ.DisplayFlags.Default | GdsPQ.DisplayFlags.ClassOfService |
                                        GdsPQ.DisplayFlags.ShowAlternativeTotal, 0, " "));
                            }
                        }
                    }
                }

                // Returns success with the rebook office, the first previous result's PCC, and the
                // ticketing office that produced the records.
                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, resultPercent,
                    resultPercent, rebookList, newPcc, conditions.LastResults?.FirstOrDefault()?.PCC,
                    bestTicketPcc);
            }
            finally
            {
                // Discards pending cryptic changes while a price search is open. If the ignore
                // fails, a BreakProcessingException is thrown, which replaces any value or
                // exception coming from the try block.
                if (anyPriceSearch && CrypticSession != null)
                {
                    GdsFunctionResult result =
                        await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    if (!result.OK)
                    {
                        HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, result,
                            LastCommandError);
                        throw new BreakProcessingException("Find better value", result.PrepareErrors(LastCommandError));
                    }
                }
            }
        }
    }
}
