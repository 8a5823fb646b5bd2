/*
 * Looks for a cheaper set of booking classes for a booking and, when one is found, rebooks the
 * segments in the token's PCC and stores a new fare in a ticketing-capable PCC. A cryptic session
 * first loads the PNR and runs FQBB. The result is checked against quarantines, split needs,
 * outcast suggestions and the current published total. Each candidate ticketing PCC is then priced
 * through the web-service AirPriceFunction with the proposed classes, filtered and checked for
 * profit. The first PCC that passes triggers one rebook and commit. The code then reloads,
 * reprices and commits the stored fare in that PCC, with a second pass over the PCCs that
 * prohibits no-baggage fares. The isAlienFailed flag tells the finally block whether to call
 * IgnoreAsync on the cryptic session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.AntlrParser;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using webservices.travelport;
using History = EVDEFEN.Travel.DataFabric.Gds.History;
// ReSharper disable StringLiteralTypo
// ReSharper disable CommentTypo
// ReSharper disable InconsistentNaming
// ReSharper disable PublicConstructorInAbstractClass

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class GalileoSession : UapiSessionBase
    {
        #region Private methods

        /// <summary>
        /// Returns NoBetter for most rejections and BetterFound only after a rebook and stored-fare
        /// commit, or after a dry run. It returns Error when the rebook was committed but no stored
        /// fare survived, and PriceSeparately when final pricing reports outdated best-buy pricing.
        /// The cryptic session must already hold the PNR in pricing.PCC before FQBB runs, which is
        /// why the three setup steps below come first and return early on failure.
        /// </summary>
        private async Task<FindBetterValueReturn> DetectBetterBookingClassAsync(DataContext context, GdsBooking book, TurnaroundsInstance instance, IGdsPricing pricing, GdsPricingConditions conditions, GdsPricingOfficeInfo pricingOfficeInfo, CancellationToken ct)
        {
            // Prepares the shared CrypticSession. A null session afterwards means preparation
            // failed, and the error is only recorded in history.
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

            if(CrypticSession == null)
            {
                History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);

                return FindBetterValueReturn.NoBetter();
            }

            // FQBB must run in the pricing office, so the session switches to pricing.PCC before
            // the PNR is loaded there.
            if(!await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false))
            {
                History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC, CrypticSession.CurrentPcc, LastCommandError);

                return FindBetterValueReturn.NoBetter();
            }

            // The PNR is loaded without the flag passed as false. Failing here ends the search
            // without touching the booking, so the finally block is not entered yet.
            if(!await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
            {
                History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR, LastCommandError);

                return FindBetterValueReturn.NoBetter();
            }

            // Starts false so that an exception thrown by the FQBB call itself does not make the
            // finally block call IgnoreAsync. It becomes true once the cryptic session may hold
            // changes, and false again only after a commit that must be kept.
            var isAlienFailed = false;
            // Keeps the office the token priced in. pricing.PCC is overwritten below with each
            // candidate ticketing PCC, while rebooking, history and bans keep using this original
            // value.
            var pccByToken = pricing.PCC;

            try
            {
                var fqbbkResult = await MyCrypticSession.CallFqbbAsync(context, book, pricing, ct).ConfigureAwait(false);

                // From here on, every exit path except the two successful commit points calls
                // IgnoreAsync in the finally block.
                isAlienFailed = true;

                // Keeps only GdsEvaluation items. A null result, a null price list or a list
                // without evaluations all give null or an empty array and take the no-prices
                // branch.
                var fqbbPrices = fqbbkResult?.Prices?.OfType<GdsEvaluation>().ToArray();

                if(fqbbPrices == null || fqbbPrices.Length == 0)
                {
                    History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, fqbbkResult?.Message);

                    // An empty FQBB answer may still carry an error worth blacklisting, so the
                    // last error is examined before giving up.
                    await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);

                    return FindBetterValueReturn.NoBetter();
                }

                // The FQBB grand totals of all evaluations are summed into one money value. This
                // value is the baseline that CheckProfit compares against the conditions'
                // thresholds.
                var fqbbCurrentTotal = MoneyValueHelper.Sum(fqbbPrices, p => p.CleanGrandTotal(context, "!!!")!);

                // fqbbProfitOk and the markup are recomputed later for each candidate PCC. Here
                // only the markup is passed on to the stored pricing results.
                var fqbbProfitOk = CheckProfit(context, pricing.Currency, fqbbCurrentTotal, conditions, out var fqbbTotalMarkup);

                pricing.SetPricingResults(fqbbPrices, fqbbTotalMarkup);

                // Compares the FQBB classes with the last results to build the list of segments
                // whose class would change. This list drives every rebook, history and outcast
                // step below.
                var fqbbSegmentsRebook = GetSegmentRebookList(context, book, pricing.PCC, fqbbPrices, conditions.LastResults!);

                if(conditions.OptimizationQuarantines?.Length > 0)
                {
                    // If any segment to rebook overlaps any quarantine, the whole optimization is
                    // refused. The segments are still returned as outcast suggestions so later
                    // runs can skip the same change.
                    var disabledByQuarantine = fqbbSegmentsRebook.Where(sr => sr.IsIntersectsWithQuarantine(context, conditions.OptimizationQuarantines)).ToArray();

                    if(disabledByQuarantine.Length > 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, fqbbSegmentsRebook);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(fqbbSegmentsRebook));
                    }
                }

                // A non-null result means the FQBB prices cannot be kept as one fare. This branch
                // always returns, whether or not a split proposal is made.
                var splitIndexes = CheckForSplit(fqbbPrices);

                if(splitIndexes != null)
                {
                    History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, fqbbTotalMarkup, fqbbSegmentsRebook, splitIndexes);

                    // A split proposal is made only when the split is possible and the conditions
                    // allow splits. The last argument is the first non-blank PCC among the last
                    // results.
                    if(splitIndexes.IsPossible && conditions.ConsiderSplit)
                    {
                        var improvementProposalSummary = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, fqbbPrices, splitIndexes, pricing.PCC, pccByToken, conditions.LastResults!.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))!, ct).ConfigureAwait(false);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(fqbbSegmentsRebook), [improvementProposalSummary]);
                    }

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(fqbbSegmentsRebook));
                }

                pricing.SetPricingResults(fqbbPrices, fqbbTotalMarkup);

                // A rebook is needed only if at least one segment gets a non-blank new class
                // different from its old one. Segments with an unchanged or empty new class do not
                // count.
                var hasNewClasses = fqbbSegmentsRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

                // No office for storing the price means nothing can be finished, so the search
                // stops before any rebook is attempted.
                var pqPcc = GetPqPcc(context, pricingOfficeInfo, conditions);

                if(pqPcc == null)
                {
                    History.HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.Record(context, this, pricing.PCC);

                    return FindBetterValueReturn.NoBetter();
                }

                if(!hasNewClasses)
                {
                    History.HistoryItemFindBetterValueNoNewBookingClasses.Record(context, this, pricing.PCC);

                    return FindBetterValueReturn.NoBetter();
                }

                var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pqPcc, false, ct).ConfigureAwait(false);

                // A segment is outcast when some suggestion matches its departure, arrival and old
                // status and also its exact old-to-new class pair. For example, a suggestion A to
                // B, class Y to M, blocks a rebook of A to B from Y to M, but not one from Y to K.
                if(conditions.OutcastRebookSuggestions?.Length > 0)
                {
                    var outcastOfClassesToRebook = fqbbSegmentsRebook.Where(sr => conditions.OutcastRebookSuggestions.Where(
                        or => sr.DepartureCode == or.Departure && sr.ArrivalCode == or.Arrival && sr.StatusOld == or.Status).Any(or => (sr.BookingClassOld == or.FromClass) && (sr.BookingClassNew == or.ToClass))).ToArray();

                    if(outcastOfClassesToRebook.Length > 0)
                    {
                        History.HistoryItemFindBetterValueDisabledByOutcastedClasses.Record(context, this, pricing.PCC, fqbbSegmentsRebook, outcastOfClassesToRebook);

                        return FindBetterValueReturn.NoBetter();
                    }
                }

                if(conditions.CurrentPublishedTotal != null)
                {
                    // Sums FQBB grand totals with a null context for comparison with the published
                    // total. If the current published fare is already cheaper than this sum, the
                    // rebook is refused.
                    var possibleTotal = MoneyValueHelper.Sum(fqbbPrices, pq => pq.CleanGrandTotal(null, "!!!"))!;

                    Log.ForContext<GalileoSession>().Debug("Check published fare: possibleTotal={PossibleTotal} currentPublishedTotal={PublishedTotal}", possibleTotal.ToMoneyString(), conditions.CurrentPublishedTotal.ToMoneyString());

                    if(conditions.CurrentPublishedTotal < possibleTotal)
                    {
                        History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, possibleTotal, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold);

                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(fqbbSegmentsRebook));
                    }
                }
                else
                    History.HistoryItemFindBetterValueNoPublishedPrices.Record(context, this, pricing.PCC);

                // The price-store office from GetPqPcc is always the first candidate, so it is
                // tried before any office from the check list.
                List<string> ticketingPccList = [pqPcc];

                var pqPccChecklist = conditions.PccCheckList;

                foreach(var p in pqPccChecklist)
                {
                    var pccInfoCheck = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, p, false, ct).ConfigureAwait(false);

                    // A check-list office is added only if its office info exists, it can ticket,
                    // and it is not yet in the list. It must also be allowed by PqPccs, where null
                    // or empty allows any office. For example, with PqPccs = [X], a ticketing
                    // office Y is skipped while X is added.
                    if(pccInfoCheck != null && pccInfoCheck.CanTicketing && !ticketingPccList.Contains(p) && (conditions.PqPccs == null || conditions.PqPccs.Length == 0 || conditions.PqPccs.Any(x => x == p)))
                        ticketingPccList.Add(p);
                }

                if(ticketingPccList.Count == 0)
                {
                    History.HistoryItemFindBetterValueNoPriceStoreOffice.Record(context, this, pricing.PCC, fqbbSegmentsRebook, conditions.PqPccs);

                    return FindBetterValueReturn.NoBetter();
                }

                History.HistoryItemFindBetterValuePossibleSearchForPqPcc.Record(context, this, pricing.PCC, fqbbSegmentsRebook, ticketingPccList.ToArray());

                // Loop state shared by all candidate PCCs and both passes. The rebook is done at
                // most once (rebooked), and the stored-fare commit ends everything
                // (rebookCommited).
                CrypticFqbbkFunction.FqbbkData? uapiFqbkFunctionData = null;
                var pricingAttempt = 0;
                var rebooked = false;
                var rebookCommited = false;
                var rebookCommitTime = DateTime.UtcNow;
                // Built from the FQBB rebook list. This is the class set sent to the web-service
                // pricing in every candidate PCC.
                var reallyRequiredSegmentsRebook = new GdsSegmentRebookList(fqbbSegmentsRebook, fqbbSegmentsRebook);
                var bestBuyDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.BestBuy_Default);
                // The delay is used in seconds, so a best-buy delay of 8 gives a 15 s pause and a
                // delay of 30 gives 30 s.
                var pauseBeforeFqd = Math.Max(15, bestBuyDelay); // Минимальная задержка - 15 секунд
                // True only when neither pricing nor any segment descriptor has a brand code,
                // no-baggage fare types are still allowed, and a baggage check is requested. It
                // enables at most one extra pass with ProhibitNoBaggageFareTypes set.
                var alreadyConsideredPreferHighPremium = string.IsNullOrWhiteSpace(pricing.BrandCode) && pricing.FlightSegmentDescriptors.All(x => string.IsNullOrWhiteSpace(x.PricingBrandCode)) && !pricing.ProhibitNoBaggageFareTypes && conditions.BaggageCheck.HasValue;

                bool loopPqPcc;

                // The outer loop repeats the whole PCC walk only when the pass below asks for a
                // retry with no-baggage fares prohibited.
                do
                {
                    loopPqPcc = false;

                    // Each continue moves to the next candidate office. The loop ends early only
                    // after a stored fare has been committed.
                    for(var iPcc = 0; iPcc < ticketingPccList.Count; iPcc++)
                    {
                        // Passed inverted to the history items so they can record whether another
                        // office is still left to try.
                        var isLastPccToCheck = iPcc == ticketingPccList.Count - 1;

                        pqPcc = ticketingPccList[iPcc];

                        // ReSharper disable once AccessToModifiedClosure
                        pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pqPcc, false, ct).ConfigureAwait(false);

                        // pricing.PCC now names the candidate office. Calls after this point that
                        // read pricing.PCC use this office rather than the token's office.
                        pricing.PCC = pqPcc;

                        var enforcedCarrier = pricing.EnforcedCarrier;

                        // Prices all passengers of the booking, by index, honouring any carrier
                        // the pricing enforces.
                        var airPriceFunc = new AirPriceFunction(this, book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray(), enforcedCarrier);
                        AirPriceRsp? airPriceRsp = null;

                        // Only BreakProcessingException is swallowed, which leaves airPriceRsp
                        // null so this office is skipped. Other exceptions, including the one for
                        // a missing Universal Record, leave the method through the finally block.
                        try
                        {
                            if(Record == null) throw new ApplicationException("No Universal Record to price.");

                            airPriceRsp = await airPriceFunc.PriceWithClassesAsync(context, Record!, pricing, pqPcc, reallyRequiredSegmentsRebook, ct).ConfigureAwait(false);
                        }
                        catch(BreakProcessingException) { }

                        // A null answer, or an answer the function marks as use-previous-price,
                        // counts as no answer. The recorded error is the infinite-cost error when
                        // the function flagged infinite costs.
                        if(airPriceRsp == null || airPriceFunc.UsePreviousPrice)
                        {
                            var failedUapiPricingStore = History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pqPcc, airPriceFunc.IsInfiniteCosts ? airPriceFunc.InfiniteCostsError : LastCommandError);

                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                            continue;
                        }

                        // ReSharper disable once AccessToModifiedClosure
                        var fareVariants = ProcessAirPriceAnswer(context, book, airPriceRsp, pricing, DateTime.UtcNow);

                        // ProcessAirPriceAnswer turns the response into fare variants. A null or
                        // empty array means this office could not price the proposed classes.
                        if(fareVariants == null || fareVariants.Length == 0)
                        {
                            var failedUapiPricing = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pqPcc, LastCommandError);

                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricing.ToString(context)}");

                            continue;
                        }

                        // A single variant with an infinite grand total is treated the same as no
                        // price.
                        if(fareVariants.Length == 1 && fareVariants[0].CleanGrandTotal.IsInfinity)
                        {
                            var failedUapiPricing = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pqPcc, LastCommandError);

                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricing.ToString(context)}");

                            continue;
                        }

                        // Baggage filtering runs only when the conditions ask for a baggage check.
                        // Without one, every priced variant goes straight to the cheapest-set
                        // search.
                        if(conditions.BaggageCheck != null)
                        {
                            // True when every variant has prices and every segment descriptor in
                            // them has unknown baggage. Only then, and only if some solution
                            // carries host tokens, is the office priced again with those tokens.
                            var checkForUnknownBaggage = fareVariants.All(s => s.Prices != null && s.Prices.All(p => p.FlightSegmentValuedDescriptors.All(d => d.Baggage.IsUnknown)));

                            // ReSharper disable once InvertIf
                            if(checkForUnknownBaggage && airPriceRsp.AirPriceResult.Any(r => r.AirPricingSolution.Any(s => s.HostToken != null)))
                            {
                                // Host tokens from all solutions of all results are collected and
                                // sent together with the repeat pricing request.
                                var tokens = airPriceRsp.AirPriceResult.SelectMany(r => r.AirPricingSolution.Where(s => s.HostToken != null).SelectMany(s => s.HostToken)).ToArray();

                                // ReSharper disable once InvertIf
                                if(tokens.Any())
                                {
                                    Log.ForContext<GalileoSession>().Fatal("TOCHECK! It is not error! try to get baggage by HostToken. PNR:{Pnr}", book.PNR);

                                    try
                                    {
                                        // The failure checks after the repeat mirror those after
                                        // the first pricing, and each continue skips to the next
                                        // office. An exception is only logged, and filtering goes
                                        // on with the variants already in hand.
                                        airPriceRsp = await airPriceFunc.PriceWithClassesAsync(context, Record!, pricing, pqPcc, reallyRequiredSegmentsRebook, ct, tokens).ConfigureAwait(false);

                                        if(airPriceRsp == null || airPriceFunc.UsePreviousPrice)
                                        {
                                            var failedUapiPricingStore = History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pqPcc, airPriceFunc.IsInfiniteCosts ? airPriceFunc.InfiniteCostsError : LastCommandError);

                                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                            continue;
                                        }

                                        fareVariants = ProcessAirPriceAnswer(context, book, airPriceRsp, pricing, DateTime.UtcNow);

                                        if(fareVariants == null || fareVariants.Length == 0)
                                        {
                                            var failedUapiPricing = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pqPcc, LastCommandError);

                                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricing.ToString(context)}");

                                            continue;
                                        }

                                        if(fareVariants.Length == 1 && fareVariants[0].CleanGrandTotal.IsInfinity)
                                        {
                                            var failedUapiPricing = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pqPcc, LastCommandError);

                                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{reallyRequiredSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricing.ToString(context)}");

                                            continue;
                                        }
                                    }
                                    catch(Exception ex)
                                    {
                                        Log.ForContext<GalileoSession>().Error(ex, "try to get baggage by HostToken");
                                    }
                                }
                            }

                            // Drops variants by comparison with the current total. If nothing is
                            // left, this office is skipped without a debug email.
                            fareVariants = FilterSolutionsByTotal(conditions.CurrentTotal, fareVariants);

                            if(fareVariants == null || fareVariants.Length == 0)
                            {
                                History.HistoryItemFindBetterValueNoPrices.Record(context, this, pqPcc, LastCommandError);

                                continue;
                            }

                            // Kept so the bad-baggage history can show what the first remaining
                            // variant offered before the baggage filter removed everything.
                            var primaryFareVariants = fareVariants;

                            fareVariants = FilterSolutionsByBaggage(context, pricing, book, conditions.BaggageCheck.Value, fareVariants);

                            if(fareVariants == null || fareVariants.Length == 0)
                            {
                                var unsuitableBaggageRecord = History.HistoryItemFindBetterValueBadBaggage.Record(context, this, pqPcc, primaryFareVariants[0].Prices);

                                continue;
                            }
                        }

                        // Picks the cheapest remaining set. Its grand total replaces the FQBB
                        // total as the value checked for profit and later reported.
                        var foundSet = FindCheapestPricingResultSet(context, fareVariants);

                        fqbbCurrentTotal = foundSet.CleanGrandTotal;

                        // A set that does not beat the current total by the configured percent or
                        // absolute threshold only skips this office, so a more expensive office
                        // may still be tried.
                        fqbbProfitOk = CheckProfit(context, pricing.Currency, fqbbCurrentTotal, conditions, out fqbbTotalMarkup);

                        if(!fqbbProfitOk)
                        {
                            History.HistoryItemFindBetterValueNoBetter.Record(context, this, pqPcc, conditions.CurrentTotal, fqbbCurrentTotal, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold);

                            continue;
                        }

                        // An excluded fare basis stops the whole search rather than moving on to
                        // the next office.
                        if(this.ContainsExcludedFarebasis(context, conditions, foundSet.Prices))
                            return FindBetterValueReturn.NoBetter();

                        // The rebook list is rebuilt from the chosen office's prices but against
                        // the token's office, so the classes booked match the fare that will be
                        // stored.
                        fqbbSegmentsRebook = GetSegmentRebookList(context, book, pccByToken, foundSet.Prices, conditions.LastResults!);

                        if(!conditions.DryRun)
                            History.HistoryItemFindBetterValuePossibleAlien.Record(context, this, pccByToken, pqPcc, fqbbSegmentsRebook, fqbbCurrentTotal, conditions.CurrentTotal, fqbbTotalMarkup, conditions.CurrentTotalMarkup);

                        // The segments are rebooked and committed only once. If a later office is
                        // tried after a failure, or during the second pass, the rebooked PNR is
                        // reused and only the fare-storing steps repeat.
                        if(!rebooked)
                        {
                            // ReSharper disable once AccessToModifiedClosure
                            var rebookResult = await MyCrypticSession.BestBuyAutomaticRebookAsync(context, book, fqbbSegmentsRebook, pricing, ct).ConfigureAwait(false);

                            uapiFqbkFunctionData = rebookResult;

                            // The rebook changes the PNR in the cryptic session, so any exit
                            // before the commit below must end with IgnoreAsync in the finally
                            // block.
                            isAlienFailed = true;

                            if(rebookResult?.Segments == null || rebookResult.Segments.Length == 0)
                            {
                                DateTime? banned = null;

                                // The PNR is banned for the configured duration only when the last
                                // command error contains one of the configured ban texts.
                                // Otherwise banned stays null.
                                if(GalileoSettings.BanOptimizationErrors!.Any(x => LastCommandError.HasText(x)))
                                    banned = await PnrOptimizationBan.BanAsync(context, GdsEnum.Galileo, book.PNR!, pccByToken, GalileoSettings.BanOptimizationDuration, LastCommandError, ct).ConfigureAwait(false);

                                History.HistoryItemFindBetterValueErrorCannotRebook.Record(context, this, pccByToken, LastCommandError, banned);

                                return FindBetterValueReturn.NoBetter();
                            }

                            var bookingClasses = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct).ConfigureAwait(false);

                            // Any segment whose status is not one of OkSegmentStatuses fails the
                            // rebook, because seats were not confirmed in the new classes.
                            var failedAvailableChangeSegments = bookingClasses.Where(s => OkSegmentStatuses.All(st => st != s.Status)).ToArray();

                            if(failedAvailableChangeSegments.Length > 0)
                            {
                                // Copies the failed statuses onto the matching FQBB descriptors,
                                // matched by departure and arrival, so the history item shows
                                // which segments failed.
                                foreach(var si in failedAvailableChangeSegments)
                                foreach(var fp in fqbbPrices.SelectMany(p => p.FlightSegmentValuedDescriptors).Where(d => d.DepartureCode == si.DepartureCode && d.ArrivalCode == si.ArrivalCode))
                                    fp.StatusCode = si.Status;

                                History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pccByToken, fqbbPrices);

                                return FindBetterValueReturn.NoBetter();
                            }

                            // Collects segments where the class actually booked differs from the
                            // class asked for. Only the first character of each class is stored.
                            var rebookedClassesMatch = new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();

                            foreach(var item in fqbbSegmentsRebook)
                            {
                                // Segments are matched on flight number, departure, arrival and
                                // date. A rebook segment with no match keeps its old StatusNew and
                                // is not checked.
                                var newFare = bookingClasses.FirstOrDefault(x => item.FlightNumber == x.FlightNumber && item.DepartureCode == x.DepartureCode && item.ArrivalCode == x.ArrivalCode && item.Date == x.Date);

                                // ReSharper disable once InvertIf
                                if(newFare != null)
                                {
                                    item.StatusNew = newFare.Status;

                                    if(item.BookingClassNew != newFare.BookingClass)
                                        rebookedClassesMatch.Add(new()
                                        {
                                            Departure = item.DepartureCode,
                                            Arrival = item.ArrivalCode,
                                            FromClass = item.BookingClassOld![0],
                                            ToClass = item.BookingClassNew![0],
                                            RealClass = newFare.BookingClass![0]
                                        });
                                }
                            }

                            // Even one segment booked in an unexpected class cancels the
                            // optimization, and the finally block then calls IgnoreAsync.
                            if(rebookedClassesMatch.Count != 0)
                            {
                                History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pccByToken, rebookedClassesMatch.ToArray());

                                return FindBetterValueReturn.NoBetter();
                            }

                            // ReSharper disable once AccessToModifiedClosure
                            var alreadyRebookSuggested = SameRebookSuggested(fqbbSegmentsRebook, conditions.RebookingFacts);

                            // A rebook identical to one already recorded in the rebooking facts is
                            // not suggested again.
                            if(alreadyRebookSuggested != null)
                            {
                                History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pccByToken, fqbbSegmentsRebook, fqbbCurrentTotal, null, conditions.CurrentTotal, fqbbTotalMarkup, conditions.CurrentTotalMarkup, alreadyRebookSuggested);

                                return FindBetterValueReturn.NoBetter();
                            }

                            // A dry run stops after recording the possible rebook and returns
                            // BetterFound. isAlienFailed is still true, so the rebook is not
                            // committed and the finally block calls IgnoreAsync.
                            if(conditions.DryRun)
                            {
                                pricing.SetPossibleRebook(fqbbSegmentsRebook, conditions.DryRun, pqPcc, foundSet.Prices, fqbbTotalMarkup);

                                History.HistoryItemFindBetterValueDryRunAlienRebook.Record(context, this, pccByToken, pqPcc, fqbbSegmentsRebook, fqbbCurrentTotal, conditions.CurrentTotal, fqbbTotalMarkup, conditions.CurrentTotalMarkup);

                                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, fqbbTotalMarkup, fqbbSegmentsRebook, pccByToken, conditions.LastResults!.FirstOrDefault()?.PCC, pqPcc);
                            }

                            // When the rebook data has manual rows, all fixed fares are deleted
                            // before the commit. A failed deletion ends the search without
                            // committing.
                            if(uapiFqbkFunctionData?.Rows.Any(x => x.IsManual) == true)
                            {
                                if(!await MyCrypticSession.DeleteAllFixedFareAsync(context, book, fqbbSegmentsRebook, ct).ConfigureAwait(false))
                                {
                                    var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(context, this, pccByToken, LastCommandError);

                                    DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                        $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                    return FindBetterValueReturn.NoBetter();
                                }
                            }

                            // ReSharper disable once AccessToModifiedClosure
                            var rebookResult2 = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);

                            // A commit the session did not really perform returns NoBetter with
                            // its third argument true. isAlienFailed is still set, so IgnoreAsync
                            // follows in the finally block.
                            if(!rebookResult2.WasReallyCommitted)
                            {
                                var failedUapiPricingStore = History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pccByToken, fqbbSegmentsRebook, rebookResult2, LastCommandError, true);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                return FindBetterValueReturn.NoBetter(null!, null!, true);
                            }

                            rebooked = true;

                            // The committed rebook must be kept, so IgnoreAsync is not called in
                            // the finally block from this point until the pricing below sets the
                            // flag again.
                            isAlienFailed = false;

                            History.HistoryItemFindBetterValueAlienCommitSuccess.Record(context, this, pccByToken, pqPcc, fqbbSegmentsRebook, pauseBeforeFqd);
                        }

                        // ReSharper disable once AccessToModifiedClosure
                        if(!await CrypticSession.SwitchPCCAsync(context, pqPcc, ct).ConfigureAwait(false))
                        {
                            // Failing to switch into the candidate office skips to the next one.
                            // The PNR keeps its committed rebook, so a later office can still
                            // store the fare.
                            var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienSwitchPcc.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, LastCommandError);

                            DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                            continue;
                        }

                        // A snapshot of the real flight segments. It is updated with the classes
                        // and statuses read back so history items show the PNR as it is now.
                        var now = book.GetRealFlightSegments(context, false);

                        // Reset for each office. The inner loop runs again only when a stored-fare
                        // commit fails with the simultaneous-change text.
                        pricingAttempt = 0;

                        do
                        {
                            pricingAttempt++;

                            // Waits pauseBeforeFqd seconds before every reload, for example 15 000
                            // ms when the delay is 15, giving the rebook time to settle before
                            // pricing.
                            await Task.Delay(pauseBeforeFqd * 1000, ct).ConfigureAwait(false);

                            if(!await CrypticSession.LoadBookingAsync(context, book.PNR!, false, book, ct).ConfigureAwait(false))
                            {
                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienReopen.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, LastCommandError);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            foreach(var segmentStatus in CrypticSession.SegmentStates)
                            {
                                // Matched on flight number, departure, arrival and the date part
                                // of the departure date. Unmatched states are ignored.
                                var statusSeg = now.FirstOrDefault(sg => sg.FlightNumber == segmentStatus.FlightNumber && sg.DepartureCode == segmentStatus.DepartureCode && sg.ArrivalCode == segmentStatus.ArrivalCode && sg.Date.GetValueOrDefault().Date == segmentStatus.Date.Date);

                                if(statusSeg != null)
                                    statusSeg.ReservationClassCode = segmentStatus.BookingClass;
                            }

                            // Any segment now outside OkSegmentStatuses stops work in this office.
                            // The break leaves the retry loop, and the for loop then tries the
                            // next office.
                            var failedSegmentStatus = CrypticSession.SegmentStates.Where(s => OkSegmentStatuses.All(st => st != s.Status)).ToArray();

                            if(failedSegmentStatus.Length > 0)
                            {
                                var segmentsForHistory = now.ToArray();

                                foreach(var statusSeg in failedSegmentStatus)
                                {
                                    var segInHistory = segmentsForHistory.FirstOrDefault(sg => sg.FlightNumber == statusSeg.FlightNumber && sg.DepartureCode == statusSeg.DepartureCode && sg.ArrivalCode == statusSeg.ArrivalCode && sg.Date.GetValueOrDefault().Date == statusSeg.Date.Date);

                                    if(segInHistory != null)
                                        segInHistory.Status = statusSeg.Status;
                                }

                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, segmentsForHistory);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            // Pricing and storing a fare changes the PNR again, so from here any
                            // failure or exception causes IgnoreAsync in the finally block.
                            isAlienFailed = true;

                            var finalPrice = await MyCrypticSession.PricingAsync(context, book, pricing, ct, false).ConfigureAwait(false);

                            if(finalPrice?.Values == null || finalPrice.Values.Length == 0)
                            {
                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienNoPrice.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, LastCommandError);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            // When the final pricing reports outdated best-buy pricing, the search
                            // stops and asks the caller to price separately. The message is taken
                            // from the FQBB result.
                            if(finalPrice.ExtError == GdsErrorEnum.BestBuyOutdatedPricing)
                            {
                                History.HistoryItemFindBetterValuePriceSeparately.Record(context, this, pricing.PCC, fqbbTotalMarkup, fqbbkResult!.Message!);

                                return FindBetterValueReturn.PriceSeparately();
                            }

                            fqbbPrices = finalPrice.Values;

                            var littleBuyStates = new PricesFilterParameters(conditions, pricing);
                            // FilterBetterValueAsync may narrow the evaluations. A null result
                            // stops the search entirely rather than moving to the next office.
                            var newEvaluations = await FilterBetterValueAsync(context, book, pricing, fqbbPrices, littleBuyStates, ct);

                            if(newEvaluations == null)
                                return FindBetterValueReturn.NoBetter();

                            fqbbPrices = newEvaluations;

                            // From here the total is the sum of the evaluations' Total values, not
                            // their clean grand totals.
                            fqbbCurrentTotal = MoneyValueHelper.Sum(fqbbPrices, r => r.Total)!;

                            fqbbProfitOk = CheckProfit(context, pricing.Currency, fqbbCurrentTotal, conditions, out fqbbTotalMarkup);

                            pricing.SetPricingResults(fqbbPrices, fqbbTotalMarkup);

                            if(!fqbbProfitOk)
                            {
                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienNoLowerPrice.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, conditions.CurrentTotal, fqbbCurrentTotal, conditions.CurrentTotalMarkup);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            // Copies the new fare basis onto each rebooked segment from the first
                            // evaluation descriptor matched on flight number, departure and
                            // arrival. A blank fare basis leaves the old value in place.
                            foreach(var rebookedSegment in fqbbSegmentsRebook)
                            {
                                var fareBasis = fqbbPrices.SelectMany(pq => pq!.FlightSegmentValuedDescriptors!).FirstOrDefault(d => d.FlightNumber == rebookedSegment.FlightNumber && d.DepartureCode == rebookedSegment.DepartureCode && d.ArrivalCode == rebookedSegment.ArrivalCode);

                                // ReSharper disable once PossibleNullReferenceException
                                if(!string.IsNullOrWhiteSpace(fareBasis.FareBasis))
                                    rebookedSegment.FareBasisNew = fareBasis.FareBasis;
                            }

                            // Old fixed fares are removed and the fare is stored for this pricing.
                            // A failure is recorded as no stored fare created and moves on to the
                            // next office.
                            if(!await MyCrypticSession.DeleteOldFixedFareAsync(context, book, fqbbSegmentsRebook, null, [pricing], ct).ConfigureAwait(false))
                            {
                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienNoPqCreated.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, LastCommandError);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            // Statuses are read again after the fare is stored, because pricing
                            // can change segment status. Any segment outside OkSegmentStatuses
                            // ends this office's attempt.
                            var bookingClassesAfterPricing = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct).ConfigureAwait(false);

                            var failedSegmentStatuses = bookingClassesAfterPricing.Where(s => OkSegmentStatuses.All(st => st != s.Status)).ToArray();

                            if(failedSegmentStatuses.Length > 0)
                            {
                                var segmentsForHistory = now.ToArray();

                                foreach(var statusSeg in failedSegmentStatuses)
                                {
                                    var segInHistory = segmentsForHistory.FirstOrDefault(sg => sg.FlightNumber == statusSeg.FlightNumber && sg.DepartureCode == statusSeg.DepartureCode && sg.ArrivalCode == statusSeg.ArrivalCode && sg.Date.GetValueOrDefault().Date == statusSeg.Date.Date);

                                    if(segInHistory != null)
                                        segInHistory.Status = statusSeg.Status;
                                }

                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienBadSegmentStatus.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck, fqbbSegmentsRebook, segmentsForHistory);

                                DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                    $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                break;
                            }

                            // Records the post-pricing status on each rebook segment, matched on
                            // flight number, departure, arrival and date.
                            foreach(var item in fqbbSegmentsRebook)
                            {
                                var newFare = bookingClassesAfterPricing.FirstOrDefault(x => item.FlightNumber == x.FlightNumber && item.DepartureCode == x.DepartureCode && item.ArrivalCode == x.ArrivalCode && item.Date == x.Date);

                                if(newFare != null)
                                {
                                    item.StatusNew = newFare.Status;
                                }
                            }

                            // Taken before the commit and passed to RegisterDaemonPqCreation after
                            // success.
                            rebookCommitTime = DateTime.UtcNow;

                            var rebookResult3 = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);

                            if(!rebookResult3.WasReallyCommitted)
                            {
                                // Checks the commit errors for the simultaneous-change text. When
                                // it is present, the history marks the failure as retryable even
                                // if this is the last office.
                                var hasDupliciteEntity = rebookResult3.PrepareErrors(LastCommandError).IndexOf("SIMULT CHGS TO PNR", StringComparison.Ordinal) >= 0;

                                var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorAlienPqCommit.Record(context, this, pccByToken, pqPcc, !isLastPccToCheck || hasDupliciteEntity, fqbbSegmentsRebook, rebookResult3, LastCommandError);

                                await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);

                                // After a failed commit the session runs IgnoreAsync, and the
                                // attempt is retried only for the simultaneous-change error. For
                                // example, attempt 2 failing with it continues and retries, while
                                // attempt 5 or any other error sends the email and tries the next
                                // office.
                                if(pricingAttempt >= 5 || !hasDupliciteEntity)
                                {
                                    DebugEmail.SendEmail(context, $"Rebooking in non-ticketing PCC {pccByToken} [{book.PNR}]",
                                        $"PNR: {book.PNR}\nPCC with new classes: {pccByToken}\nPCC for FF creation: {pqPcc}\n\nCandidates:\n{fqbbSegmentsRebook.ToString(true, true, true)}\n\n{failedUapiPricingStore.ToString(context)}");

                                    break;
                                }

                                continue;
                            }

                            rebookCommited = true;

                            // Setting the counter to 0 makes the loop condition false, so a
                            // successful commit leaves the retry loop.
                            pricingAttempt = 0;
                        }
                        while(pricingAttempt > 0 && pricingAttempt < 5); // попытка прайсинга в случае сбоя после тихого коммита (например - duplicate entity)

                        // The first office that commits a stored fare ends the walk, and later
                        // offices are not tried.
                        if(rebookCommited)
                            break;
                    }

                    // A second pass runs only when the segments were rebooked but no office stored
                    // a fare, and the first pass allowed no-baggage fare types. It walks all
                    // offices again with ProhibitNoBaggageFareTypes set.
                    // alreadyConsideredPreferHighPremium is cleared, so there is at most one extra
                    // pass.
                    if(rebooked && !rebookCommited && alreadyConsideredPreferHighPremium && !pricing.ProhibitNoBaggageFareTypes)
                    {
                        alreadyConsideredPreferHighPremium = false;

                        loopPqPcc = true;

                        pricing.ProhibitNoBaggageFareTypes = true;

                        Log.ForContext<GalileoSession>().Information("Try using /BAG (ProhibitNoBaggageFareTypes)");
                    }
                }
                while(loopPqPcc);

                // With no rebook done, the last rebook list is returned as outcast suggestions so
                // the same change is not proposed again.
                if(!rebooked)
                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(fqbbSegmentsRebook));

                // The rebook was committed but no stored fare was, so the PNR has new classes
                // without a matching fare. This is returned as an error rather than NoBetter.
                if(!rebookCommited)
                {
                    var rebookingStoredFare = History.HistoryItemFindBetterValueErrorAlienComplete.Record(context, this, ticketingPccList.ToArray(), fqbbSegmentsRebook);

                    return FindBetterValueReturn.Error("Lost actual FF.", rebookingStoredFare);
                }

                // Both commits succeeded, so the finally block must not call IgnoreAsync.
                isAlienFailed = false;

                // Only evaluations whose base fare currency equals the pricing currency
                // contribute. Others add null, so freshTotal can differ in currency from
                // fqbbCurrentTotal.
                var freshTotal = MoneyValueHelper.Sum(fqbbPrices, e => e.BaseFareCurrency == pricing.Currency ? e.CleanGrandTotal : null)!;

                History.HistoryItemFindBetterValueAlienSuccess.Record(context, this, pccByToken, pqPcc, fqbbSegmentsRebook, conditions.CurrentTotal, fqbbCurrentTotal, freshTotal, fqbbTotalMarkup, conditions.CurrentTotalMarkup);

                // The evaluations are passed only when the two totals differ in currency, which
                // lets them be used to convert the new stored fares.
                RegisterDaemonPqCreation(pqPcc, rebookCommitTime, freshTotal.Currency != fqbbCurrentTotal.Currency ? fqbbPrices : null, pricing.Index);

                History.HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, pauseBeforeFqd);

                // Waits the same pause again, then reads the whole booking back so the checks
                // below see the committed PNR.
                await Task.Delay(pauseBeforeFqd * 1000, ct).ConfigureAwait(false);

                var resultFill = await FillBookingAsync(context, book, true, ct).ConfigureAwait(false);

                if(!resultFill.OK)
                {
                    var failedUapiPricingStore = History.HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization.Record(context, this, pricing.PCC, resultFill.PrepareErrors(LastCommandError));

                    // ReSharper disable once AccessToModifiedClosure
                    return FindBetterValueReturn.Error("Lost actual FF.", failedUapiPricingStore);
                }

                // The latest price quotes of the re-read booking. They are used both for the
                // coverage check and for alternative totals.
                var allRphs = book.GetLastPQs(context, false).ToArray();

                //!!!!! Проверяю, что нет НЕ запрайсенных авиа сегментов:

                var allPaxOnSegmentsCombinations = PaxOnSegment.GetAllCombinations(context, book);
                // If there are more passenger-on-segment pairs than pairs covered by the quotes,
                // some passenger or segment has no stored fare. The uncovered pairs are recorded
                // and an error is returned.
                var pricedPaxOnSegments = PaxOnSegment.GetPricedPaxOnSegments(allRphs);

                if(allPaxOnSegmentsCombinations.Count > pricedPaxOnSegments.Count)
                {
                    var failedUapiPricingStore = History.HistoryItemFindBetterValueHasNonPricedPaxOnSeg.Record(context, this, book, allPaxOnSegmentsCombinations.Except(pricedPaxOnSegments));

                    // ReSharper disable once AccessToModifiedClosure
                    return FindBetterValueReturn.Error("Lost actual FF.", failedUapiPricingStore);
                }

                // When the currencies differ, each quote without an alternative total takes the
                // Total of the evaluation with the same Rph, or null if there is none, and is
                // saved.
                if(fqbbCurrentTotal.Currency != freshTotal.Currency)
                {
                    var pqFixes = allRphs.Where(p => p.AlternativeTotal == null).ToArray();

                    foreach(var pq in pqFixes)
                    {
                        pq.AlternativeTotal = fqbbPrices?.FirstOrDefault(x => x.Rph == pq.Rph)?.Total;

                        await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);

                        Log.ForContext<GalileoSession>().Debug("Update PQ with alternative total:\n{Pq}", pq.Display());
                    }
                }

                // Reports success with the final markup as both markup arguments, the token's
                // office, the first last-result office and the office that holds the stored fare.
                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, fqbbTotalMarkup, fqbbTotalMarkup, fqbbSegmentsRebook, pccByToken, conditions.LastResults!.FirstOrDefault()?.PCC, pqPcc);
            }
            finally
            {
                // Calls IgnoreAsync only when isAlienFailed is still true. A failed IgnoreAsync is
                // recorded and turned into BreakProcessingException, which replaces any return
                // value or exception already leaving the method.
                if(isAlienFailed && CrypticSession != null)
                {
                    var ignoreResult = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);

                    // ReSharper disable once InvertIf
                    if(!ignoreResult.OK)
                    {
                        History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, ignoreResult, LastCommandError);

                        throw new BreakProcessingException("Find better value", ignoreResult.PrepareErrors(LastCommandError));
                    }
                }
            }
        }

        #endregion
    }
}
