/*
 * Runs the NDC "find better value" flow for a booking in two stages, first an AirShopping search
 * and then an OrderReshop of the existing order, and accepts the reshop offer only if both stages
 * pass the same checks. Search results become evaluations, are filtered by the shared
 * FilterPricesWithLogging passes, and are compared with the current price through CheckProfit,
 * quarantine, split, excluded fare basis and penalty checks. Every early exit records a History
 * item and returns FindBetterValueReturn.NoBetter. In dry-run mode the flow stops after the
 * AirShopping stage and reports BetterFound without changing the order. Otherwise, the reshop
 * evaluations must match the AirShopping ones per passenger type and segment before the offer is
 * accepted.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;
using SoapWebServices.Telvonia.Ndc;
using SoapWebServices.Telvonia.Ndc.FareBasis;
using IPaxRequest = EVDEFEN.Travel.DataFabric.Ndc.IPaxRequest;
using History = EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        public override async Task<FindBetterValueReturn> ViaAirShopEvaluationAsync(DataContext context, SchemeInstance instance, GdsBooking book, GdsPricing pricing, PricingConditions conditions, OfficeInfoForCheckIsGDSAccess pricingOfficeInfo, DateTime from, DateTime till, CancellationToken ct, bool keepBookingClass = true)
        {
            // The session only prices for its own office, so a request for any other office ID is
            // rejected before any remote call is made.
            if (pricingOfficeInfo.OfficeId != CurrentPCC)
                throw new ApplicationException($"{nameof(OptimizationEvaluationAsync)} called with {nameof(pricingOfficeInfo)}={pricingOfficeInfo} " +
                    $"non-equal {nameof(CurrentPCC)}={CurrentPCC}");

            // Route endpoints and dates come from the booking itself, not from the from/till
            // parameters, which this method does not read.
            var from_ = book.DepartureLocalTime;
            var departureCode = book.DepartureCode;
            var destinationCode = book.DestinationCode;
            var till_ = book.ReturnLocalTime;
            var arrivalCode = book.ReturnPlaceCode;
            var endRouteCode = book.EndRouteCode;

            var descriptors = new List<IFlightDescriptor>() {
                new FlightDescriptor()
                {
                    // The outbound leg is always requested; the null-forgiving Value access throws
                    // InvalidOperationException if the booking has no departure time.
                    DepartureDateTime = from_!.Value.Date,
                    DepartureCode = departureCode,
                    ArrivalCode = destinationCode
                }
            };

            // A return leg is added only when the return place, end-of-route code and return time
            // are all present; otherwise the search is one-way with a single descriptor.
            if (!string.IsNullOrWhiteSpace(arrivalCode) && !string.IsNullOrWhiteSpace(endRouteCode) && till_ != null)
                descriptors.Add(new FlightDescriptor()
                {
                    DepartureDateTime = till_.Value.Date,
                    DepartureCode = arrivalCode,
                    ArrivalCode = endRouteCode
                });

            var reqSegments = book.GetRealFlightSegments(context, false);
            // Collects the distinct cabin classes of the booked segments and maps each to the
            // AirShopping option; any unmapped class becomes NotSet.
            var caps = reqSegments.Select(s => s.CabinClass).Distinct().ToArray();
            var cabins = caps.Select(c => c switch
            {
                CabinClassEnum.Economy => AirShoppingCabinClassOption.Economy,
                CabinClassEnum.First => AirShoppingCabinClassOption.First,
                CabinClassEnum.Business => AirShoppingCabinClassOption.Business,
                CabinClassEnum.Premium => AirShoppingCabinClassOption.PremiumEconomy,
                _ => AirShoppingCabinClassOption.NotSet
            }).ToArray();

            // When a debugger is attached, execution pauses here before the shopping call.
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();

            var paxRefs = await book.GetPassengersAsync(context, false, ct);

            // A cabin is sent only when every booked segment shares it, e.g. Economy on both legs
            // gives Economy, while Economy plus Business gives NotSet so no cabin is forced.
            var cabin = cabins.Length == 1 ? cabins[0] : AirShoppingCabinClassOption.NotSet;
            var baggage = AirShoppingBaggageOption.NotSet;
            var priceType = AirShoppingPriceType.SimplifiedPricing;

            // When the order has an owner, a one-element array of NdcOrderOwner.Left(2) restricts
            // the search; without an owner, null is passed.
            string[] bookPCCs = string.IsNullOrWhiteSpace(book.NdcOrderOwner) ? null : [book.NdcOrderOwner.Left(2)];
            // Taken before the request so it can be handed to the response processing as the
            // pricing start time.
            var pricingStartUTC = UnitTestHelpers.UtcNow;
            var airShoppingFunction = new NdcAirShoppingFunction(this);
            var ndcAirShoppingRS = await airShoppingFunction.
                NdcAirShoppingAsync(context, descriptors.ToArray(), paxRefs, AirShoppingBestPricingOption.All,
                    cabin, baggage, priceType, ct, bookPCCs).ConfigureAwait(continueOnCapturedContext: false);

            // A null response means the shopping call failed; the last analyzed error text is
            // saved in history for diagnosis.
            if (ndcAirShoppingRS == null)
            {
                await History.HistoryItemFindBetterValueNoAnswer.RecordAsync(context, this, pricing.PCC,
                                $"NdcAirShoppingAsync returned with null result, Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}", ct);

                return FindBetterValueReturn.NoBetter(null);
            }

            GdsEvaluation[] allEvals;
            try
            {
                // Responses are matched against the pricing's segment descriptors; an
                // UnexpectedFareSearchRSException is recorded as "no prices" and ends the flow,
                // while other exceptions propagate.
                allEvals = ProcessAirShoppingRS_ForEvaluations(ndcAirShoppingRS, pricing.FlightSegmentDescriptors, pricingStartUTC);
            }
            catch (UnexpectedFareSearchRSException e)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, this, pricing.PCC, e.Message, ct);
                return FindBetterValueReturn.NoBetter(null);
            }
            catch (Exception e)
            {
                throw;
            }

            // Keeps only mono-brand evaluations: segments branded A and A are kept, A and B are
            // dropped, and an evaluation with no descriptors also drops out because its distinct
            // count is zero.
            allEvals = allEvals.Where(e => e.FlightSegmentValuedDescriptors.DistinctBy(d => d.BrandCode).Count() == 1).ToArray();

            // An empty result is recorded and then the last error is checked for the blacklist
            // case before giving up.
            if (allEvals == null || allEvals.Length == 0)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, this, pricing.PCC,
                    "AirShoppingRQ response has been processed but no mono-brand evaluations found that matched the booking segment(s)", ct);

                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

                return FindBetterValueReturn.NoBetter(null);
            }

            var analyzedError = AnalyzeErrorResult.Ok();
            // Pass "A" filters without holding brands fixed, so it answers whether any offer
            // passes the other checks at all.
            var f = await FilterPricesWithLogging(context, book, pricing, conditions, keepBookingClass: false,
                allEvals, analyzedError,
                true, "A", keepBookingClass, ct).ConfigureAwait(continueOnCapturedContext: false);

            if (await ContainsExcludedFarebasisAsync(context, conditions, f, ct))
                return FindBetterValueReturn.NoBetter(null);

            // An empty first pass is attributed to baggage when a baggage check is configured,
            // otherwise to the generic additional checks.
            if (f == null || f.Length == 0)
            {
                if (conditions.BaggageCheck.HasValue)
                {
                    await History.HistoryItemFindBetterValueBadBaggage.RecordAsync(context, this, pricing.PCC,
                        f, analyzedError.ErrorMsg, ct);
                    return FindBetterValueReturn.NoBetter(null);
                }

                await History.HistoryItemFindBetterValueAdditionalCheckFailed.RecordAsync(context, this, pricing.PCC,
                    f, "Additional checks failed", analyzedError.ErrorMsg, ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Pass "B" runs again on the full allEvals, not on the pass-A result, this time
            // applying KeepBrands; its result replaces f.
            if (conditions.KeepBrands)
                f = await FilterPricesWithLogging(context, book, pricing, conditions, keepBookingClass: conditions.KeepBrands,
                    allEvals, analyzedError,
                    true, "B", keepBookingClass, ct).ConfigureAwait(continueOnCapturedContext: false);

            if (f.Length == 0)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, this, pricing.PCC, analyzedError.ErrorMsg, ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Builds per-segment rebook suggestions by comparing the filtered evaluations with the
            // booking and the last results.
            var suggestions = GetSegmentRebookList(context, book, pricing.PCC, f, conditions.LastResults, null);

            // The candidate total is the sum of clean grand totals in the pricing currency;
            // CheckProfit compares it with the current total and thresholds and outputs
            // totalTotal.
            var total = f.Sum(pq => pq.CleanGrandTotal(context, pricing.Currency));
            var hasGoodProfit = CheckProfit(context, pricing.Currency, total, conditions, out var totalTotal);
            // Results are stored on the pricing before the profit decision, so they are kept even
            // when the offer is not good enough.
            pricing.SetPricingResults(f, totalTotal);

            if (!hasGoodProfit)
            {
                await History.HistoryItemFindBetterValueNoBetter.RecordAsync(context, this, pricing.PCC,
                    conditions.CurrentTotal, total, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold,
                    airShoppingFunction.AnalyzedError?.ErrorMsg ?? LastCommandError, ct);

                // Unprofitable candidates still return the outcast suggestions so the caller can
                // see what was rejected.
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));
            }

            // If any suggested segment rebook falls under an active optimization quarantine, the
            // whole candidate is rejected.
            if (conditions.OptimizationQuarantines is { Length: > 0 })
            {
                var disabledByQurantined = suggestions.Where(conditions.IsSegmentRebookDisabledByQurantined).ToArray();
                if (disabledByQurantined.Length > 0)
                {
                    await History.HistoryItemFindBetterValueDisabledByQuarantine.RecordAsync(context, this, conditions.OptimizationQuarantines, suggestions, ct);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));
                }
            }

            // A non-null split result means the offer needs the booking split; a proposal is
            // created only when the split is possible and the conditions allow splitting, and
            // either way no rebook happens here.
            var needSplit = CheckForSplit(f);

            if (needSplit is not null)
            {
                await History.HistoryItemFindBetterValueNeedToSplit.RecordAsync(context, this, pricing.PCC, totalTotal, suggestions, needSplit, ct);
                if (needSplit.IsPossible && conditions.ConsiderSplit)
                {
                    var pProps = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, f,
                        needSplit, pricing.PCC, null,
                        conditions.LastResults.Select(x => x.PCC).
                            FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                        ct).ConfigureAwait(false);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions), [pProps]);
                }

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));
            }

            // Offers containing a fare basis excluded by the conditions stop the flow.
            var containsExcludedFarebasis = await this.ContainsExcludedFarebasisAsync(context, conditions, f, ct);
            if (containsExcludedFarebasis)
                return FindBetterValueReturn.NoBetter(null);

            // Penalty rules of the conditions must hold for the new fares before continuing.
            var checkPenalties = CheckPenalties(context, book, pricing, conditions, f);
            if (!checkPenalties)
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));

            // True when any segment gets a non-blank booking class that differs from the old one,
            // i.e. the offer requires a real reservation change.
            var containsReservationNotEmpty = suggestions.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
            // With keepBookingClass set, a booking class change is treated as a caller error and
            // thrown rather than recorded.
            if (keepBookingClass && containsReservationNotEmpty)
                throw new ApplicationException($"{nameof(ViaAirShopEvaluationAsync)} (LFA/DryRun mode) called with keepBookingClass but some segments have different reservation class");

            // Changed segments whose new status is not among the accepted statuses block the
            // rebook.
            var badSegmentStatus = suggestions.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
            if (badSegmentStatus.Length > 0)
            {
                foreach (var badState in badSegmentStatus)
                {
                    // Before recording, each offending status is copied onto the evaluation
                    // descriptors with the same departure and arrival codes so the history shows
                    // it.
                    foreach (var d in f.SelectMany(p => p.FlightSegmentValuedDescriptors))
                        if (d.DepartureCode != badState.DepartureCode ||
                            d.ArrivalCode != badState.ArrivalCode)
                            continue;
                        else
                            d.StatusCode = badState.StatusNew;
                }

                await History.HistoryItemFindBetterValueBadSegmentStatus.RecordAsync(
                    context, this, pricing.PCC, f, ct);

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));
            }

            // With no booking class change and every adult, child and infant fare basis either
            // unchanged or blank, the offer is the same fare, so there is nothing to rebook.
            if (!containsReservationNotEmpty &&
                suggestions.All(sr => (sr.FareBasisNew == sr.FareBasisOld ||
                                       string.IsNullOrWhiteSpace(sr.FareBasisNew)) &&
                                      (sr.FareBasisChdNew == sr.FareBasisChdOld ||
                                       string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) &&
                                      (sr.FareBasisInfNew == sr.FareBasisInfOld ||
                                       string.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
            {
                await History.HistoryItemFindBetterValueNoFarebasisChange.RecordAsync(
                    context, this, pricing.PCC, ct);

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions));
            }

            // Marks the pricing with the possible rebook, including the dry-run flag, before the
            // repeat check.
            pricing.SetPossibleRebook(suggestions, conditions.DryRun, pricing.PCC, f, totalTotal);

            // A non-null result means the same rebook was already suggested in earlier rebooking
            // facts; repeating it is recorded and abandoned.
            var nSameFare = this.SameRebookSuggested(suggestions, conditions.RebookingFacts);

            if (nSameFare != null)
            {
                await History.HistoryItemFindBetterValueRebookRepeated.RecordAsync(context, this, pricing.PCC,
                    suggestions,
                    total, f.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                    conditions.CurrentTotal, totalTotal,
                    conditions.CurrentTotalMarkup,
                    nSameFare,
                    ct);

                return FindBetterValueReturn.NoBetter(null);
            }

            // Dry run stops here: the history item depends on whether a reservation change is
            // needed, and BetterFound is returned with no post-acceptance total.
            if (conditions.DryRun)
            {
                if (containsReservationNotEmpty)
                    await History.HistoryItemFindBetterValueDryRunRebook.RecordAsync(context, this,
                        pricing.PCC, suggestions,
                        total,
                        f.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                        conditions.CurrentTotal,
                        totalTotal,
                        conditions.CurrentTotalMarkup,
                        ct);
                else
                    await History.HistoryItemFindBetterValueDryRunNewPrice.RecordAsync(context, this,
                        pricing.PCC, suggestions,
                        total,
                        f.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                        conditions.CurrentTotal,
                        totalTotal,
                        conditions.CurrentTotalMarkup,
                        ct);

                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, totalTotal, suggestions,
                    pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
            }

            // The tattoos of the booking's last price quotes identify the existing order items in
            // the reshop request.
            var lastPQs = book.GetLastPQs(context, false);

            // The reshop and acceptance steps need a single NDC offer, so filtered evaluations
            // pointing at more than one offer ID stop the flow.
            if (f.DistinctBy(ne => ne.NdcReshopOfferId).Count() > 1)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                    context, this, pricing.PCC, $"Unexpected more than one NdcOfferIDs in filtered evaluations", ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // The adult evaluation is used as the reference for segment selection, falling back to
            // the first evaluation when there is no ADT.
            var refEval = f.Where(v => v.PaxType == "ADT").FirstOrDefault() ?? f.First();

            // All passenger types must price the same number of segments, otherwise segment
            // positions cannot be compared.
            var flightSegmentNumbers = f.Select(v => v.FlightSegmentValuedDescriptors.Length).Distinct().ToArray();

            if (flightSegmentNumbers.Length != 1)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                    context, this, pricing.PCC, $"Unexpected different number of values segment descriptors for PaxTypes found", ct);

                return FindBetterValueReturn.NoBetter(null);
            }

            // For each segment index, the fare basis part before '/' must match across passenger
            // types, e.g. "YLOW/CH" and "YLOW" both give "YLOW"; each mismatch is recorded, and
            // after the loop any mismatch ends the flow.
            var singleNum = false;
            for (var i = 0; i < flightSegmentNumbers[0]; ++i)
            {
                var descr = f[0].FlightSegmentValuedDescriptors[i];
                var forwardBookingClass = descr.FareBasis.SplitToArray('/')[0];
                for (var j = 1; j < f.Length; ++j)
                {
                    var comDescr = f[j].FlightSegmentValuedDescriptors[i];
                    var currentBookingClass = comDescr.FareBasis.SplitToArray('/')[0];
                    if (forwardBookingClass != currentBookingClass)
                    {
                        await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                            context, this, pricing.PCC, $"FareBasis (stripped of Designator) of descriptor #{i + 1} for PaxType {f[j].PaxType} " +
                            $"doesn't match one for PaPaxType {f[0].PaxType} - not clear what to supply for OrderReshopRQ, will not continue", ct);

                        singleNum = true;
                    }
                }
            }

            if (singleNum)
            {
                return FindBetterValueReturn.NoBetter(null);
            }

            // Each search descriptor gets the reference evaluation's valued segments that
            // GetNdcFlightOffer matches to the booking's segments on that route, so the reshop
            // asks for the same flights.
            foreach (var fb in descriptors)
            {
                var flightBookSegments = book.GetRouteSegments(context,
                    fb.DepartureCode, fb.ArrivalCode, null, null);

                var newFlightValued = refEval.FlightSegmentValuedDescriptors.Where(fd => fd.GetNdcFlightOffer(flightBookSegments)).ToArray();

                fb.FlightSegmentValuedDescriptors = newFlightValued;
            }

            // The main fare basis comes from the evaluation with the largest Total times PaxCount,
            // e.g. ADT 100 x 2 = 200 beats CHD 80 x 1 = 80; its first segment's fare basis before
            // '/' is used.
            var mainFB = f.
                OrderByDescending(v => v.Total * v.PaxCount).
                First().
                FlightSegmentValuedDescriptors.
                First().
                FareBasis.SplitToArray('/').
                FirstOrDefault();

            var actResr = new NdcExpOrderReshopFunction(this);

            // Reshops the existing order against the chosen flights, using the same price type and
            // owner restriction as the search, with no cabin or baggage preference.
            var ndcOrderReshopRS = await actResr.NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(context,
                book.NdcOrderId, descriptors.ToArray(),
                lastPQs.Select(pq => pq.Tattoo).ToArray(),
                AirShoppingBestPricingOption.All, AirShoppingCabinClassOption.NotSet,
                AirShoppingBaggageOption.NotSet, priceType, bookPCCs, paxRefs, mainFB, false, ct);

            if (ndcOrderReshopRS == null)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                    context, this, pricing.PCC, $"OrderReshopRQ returned with error {LastAnalyzedError?.ErrorMsg}", ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // The reshop start time is taken after the response arrives and is passed to
            // processing with the booking's home PCC.
            var reshopStartUTC = UnitTestHelpers.UtcNow;

            var reshopEvaluations = ProcessOrderReshopRS_Alternatives(ndcOrderReshopRS, book.HomePCC,
                DateTime.MinValue, reshopStartUTC, true);

            if (reshopEvaluations == null || reshopEvaluations.Length == 0)
            {
                await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                context, this, pricing.PCC, $"OrderReshopRQ response has been processed but returned no evaluations", ct);
                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Reshop evaluations go through the same two filter passes as the shopping results,
            // "R-A" without brands and then "R-B" with KeepBrands, each starting from the full
            // reshop list.
            var fr = await FilterPricesWithLogging(
                context, book, pricing, conditions, keepBookingClass: false,
                reshopEvaluations, analyzedError,
                true, "R-A", keepBookingClass, ct).ConfigureAwait(continueOnCapturedContext: false);

            if (fr is null || fr.Length == 0)
            {
                await History.HistoryItemFindBetterValueAdditionalCheckFailed.RecordAsync(context, this, pricing.PCC,
                    fr, $"OrderReshopRQ evaluations checks failed (even without taking brands in account)", analyzedError.ErrorMsg, ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            if (conditions.KeepBrands)
                fr = await FilterPricesWithLogging(
                    context, book, pricing, conditions, keepBookingClass: conditions.KeepBrands,
                    reshopEvaluations, analyzedError,
                    true, "R-B", keepBookingClass, ct).ConfigureAwait(continueOnCapturedContext: false);

            if (fr.Length == 0)
            {
                await History.HistoryItemFindBetterValueAdditionalCheckFailed.RecordAsync(context, this, pricing.PCC,
                    fr, $"OrderReshopRQ evaluations checks failed (brands checked according FLF options)", analyzedError.ErrorMsg, ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // Matching reshop prices are recorded before the per-passenger comparison with the
            // shopping results.
            await History.HistoryItemFindBetterValueFoundPrices.RecordAsync(context, this, pricing.PCC, fr,
                conditions.LastResults.FirstOrDefault()?.PCC, suggestions, totalTotal, ct);

            var paxTypes1 = f.Select(v1 => v1.PaxType);
            var paxTypes2 = fr.Select(v2 => v2.PaxType);

            // Every passenger type seen in either result set is checked, so a type present on one
            // side only fails the count check below.
            var explicitPaxTypes = paxTypes1.Union(paxTypes2).Distinct().ToArray();

            foreach (var pt in explicitPaxTypes)
            {
                var reqEvals = f.Where(v => v.PaxType == pt).ToArray();
                var respEvals = fr.Where(v => v.PaxType == pt).ToArray();

                // Counts must be equal and non-zero; the next check then narrows this to exactly
                // one evaluation on each side.
                if (reqEvals.Length != respEvals.Length || reqEvals.Length == 0)
                {
                    await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                        context, this, pricing.PCC,
                        $"Number of Evaluations requested doesn't match the result of Reshop request for PaxType {pt}: " +
                        $"requested {reqEvals.Length}, returned {respEvals.Length}", ct);

                    return FindBetterValueReturn.NoBetter(null);
                }

                if (reqEvals.Length != 1 || respEvals.Length != 1)
                {
                    await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                        context, this, pricing.PCC,
                        $"Expected one Evaluation for every pax type, but for PaxType {pt}: " +
                        $"requested {reqEvals.Length}, returned {respEvals.Length}", ct);

                    return FindBetterValueReturn.NoBetter(null);
                }

                var reqEval = reqEvals.Single();
                var respEval = respEvals.Single();
                var reqSegs = reqEval.FlightSegmentValuedDescriptors;
                var respSegs = respEval.FlightSegmentValuedDescriptors;

                // The segment count of the shopping and reshop evaluations must agree for
                // positional comparison.
                if (reqSegs.Length != respSegs.Length)
                {
                    await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                        context, this, pricing.PCC,
                        $"Number of Segments (Descriptors) requested doesn't match the result of Reshop request for PaxType {pt}: " +
                        $"requested {reqSegs.Length}, returned {respSegs.Length}", ct);

                    return FindBetterValueReturn.NoBetter(null);
                }

                var hasChanges = false;
                // Each segment descriptor must equal its counterpart; every difference is recorded
                // and the flow stops after all segments are checked.
                for (var s = 0; s < reqSegs.Length; ++s)
                {
                    if (!reqSegs[s].Equals(respSegs[s]))
                    {
                        await History.HistoryItemFindBetterValueNoPrices.RecordAsync(
                            context, this, pricing.PCC, "Valued descriptors #" + (s + 1) + " from AirShopping and Reshop offers - will not continue with Accept", ct);
                        hasChanges = true;
                    }
                }

                if (hasChanges)
                    return FindBetterValueReturn.NoBetter(null);
            }

            // Suggestions, totals and profit are recomputed from the reshop results, and the
            // pricing now stores these reshop figures.
            var suggestions0 = GetSegmentRebookList(context, book, pricing.PCC, fr, conditions.LastResults, null);

            var total0 = fr.Sum(pq => pq.CleanGrandTotal(context, pricing.Currency));
            var hasGoodProfit0 = CheckProfit(context, pricing.Currency, total0, conditions, out var totalTotal0);
            pricing.SetPricingResults(fr, totalTotal0);

            if (!hasGoodProfit0)
            {
                await History.HistoryItemFindBetterValueNoBetter.RecordAsync(context, this, pricing.PCC,
                    conditions.CurrentTotal, total0, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold,
                    "OrderReshopRQ evaluations checks show no good profit",
                    ct);

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions0));
            }

            // The quarantine, split, excluded fare basis and penalty checks are repeated on the
            // reshop results because the reshop offer is what gets accepted.
            if (conditions.OptimizationQuarantines is { Length: > 0 })
            {
                var disabledByQurantined = suggestions0.Where(conditions.IsSegmentRebookDisabledByQurantined).ToArray();
                if (disabledByQurantined.Length > 0)
                {
                    await History.HistoryItemFindBetterValueDisabledByQuarantine.RecordAsync(context, this, conditions.OptimizationQuarantines, suggestions0, ct);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions0));
                }
            }

            var needSplit1 = CheckForSplit(fr);

            if (needSplit1 is not null)
            {
                await History.HistoryItemFindBetterValueNeedToSplit.RecordAsync(context, this, pricing.PCC,
                    totalTotal, suggestions0, needSplit1, ct);

                if (needSplit1.IsPossible && conditions.ConsiderSplit)
                {
                    var pProps = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, fr,
                        needSplit1, pricing.PCC, null,
                        conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                        ct).ConfigureAwait(false);

                    return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions0), [pProps]);
                }

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions0));
            }

            var containsExcludedFarebasis0 = await ContainsExcludedFarebasisAsync(context, conditions, fr, ct);
            if (containsExcludedFarebasis0)
                return FindBetterValueReturn.NoBetter(null);

            var checkPenalties0 = CheckPenalties(context, book, pricing, conditions, fr);
            if (!checkPenalties0)
                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(suggestions0));

            // The reshopping response ID from the single reshop response identifies the offer to
            // accept.
            var ndcReshopOfferResponseId = ndcOrderReshopRS.Items.OfType<OrderReshopRSResponse>().SingleOrDefault().ReShoppingResponseID.ResponseID.Value;

            if (ndcReshopOfferResponseId == null)
            {
                await History.HistoryItemFindBetterValueNoAnswer.RecordAsync(context, this, pricing.PCC,
                    "OrderChangeRQ(AcceptOffer) returned with ReShoppingResponseID = null", ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // The reshop offer ID holds '|'-separated parts; the first two are passed to the
            // acceptance call.
            var ndcReshopOfferIdParts = fr[0].NdcReshopOfferId.SplitToArray('|');

            // Each offer item ID is the second '|'-separated part of an evaluation's tattoo,
            // paired with that evaluation's passenger indexes.
            var items = fr.Select(v => {
                var tattoo = v.Tattoo;
                var parts = tattoo.SplitToArray('|');
                return new NdcAcceptReshopFunction.OfferItemPaxes
                {
                    OfferItemID = parts[1],
                    PaxRefs = v.PaxIndexes
                };
            }).ToArray();

            // With keepBookingClass set, any booking class change in the reshop suggestions aborts
            // before the order is changed.
            if (keepBookingClass && suggestions0.Any(rs => rs.BookingClassOld != rs.BookingClassNew))
                throw new ApplicationException($"{nameof(ViaAirShopEvaluationAsync)} (FLF mode) called with keepBookingClass but some segments have different reservation class in the best ReShop Offer, cannot continue");

            var actReshop = new NdcAcceptReshopFunction(this, book);

            // Accepting the offer changes the order; a null result is recorded with the last
            // command error.
            var ndcOrderViewRS = await actReshop.NdcAcceptReshopAsync(context,
                    ndcReshopOfferResponseId, ndcReshopOfferIdParts[0], ndcReshopOfferIdParts[1], items,
                    paxRefs, ct)
                .ConfigureAwait(continueOnCapturedContext: false);

            if (ndcOrderViewRS == null)
            {
                await History.HistoryItemFindBetterValueNoAnswer.RecordAsync(context, this, pricing.PCC,
                    $"OrderChangeRQ(AcceptOffer) returned with error: {LastCommandError}", ct);
                return FindBetterValueReturn.NoBetter(null);
            }

            // The total after acceptance is read from the pricing's actual quotes so history can
            // compare it with the reshop estimate.
            var total00 = pricing.GetActuals(context, book, true).Sum(pq => pq.CleanGrandTotal(context, pricing.Currency));

            await History.HistoryItemFindBetterValueSuccess.RecordAsync(context, this, pricing.PCC,
                conditions.LastResults.FirstOrDefault()?.PCC, suggestions,
                conditions.CurrentTotal, total0,
                total00,
                totalTotal0,
                totalTotal,
                conditions.CurrentTotalMarkup,
                ct);

            // Success returns the reshop total first and the shopping total second, with the
            // reshop-based suggestions.
            return FindBetterValueReturn.BetterFound(DateTime.UtcNow, totalTotal0, totalTotal, suggestions0, pricing.PCC,
                conditions.LastResults.FirstOrDefault()?.PCC, null);
        }
    }
}
