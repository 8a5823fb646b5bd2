/*
 * Filters, ranks and prepares the pricing results of a GDS session, and guards the evaluation and
 * re-read calls that produce them. EvaluateAsync checks the session and the booking first. It then
 * switches PCC if needed, replaces any earlier mask for the same pricing hash and calls
 * OnEvaluateAsync. PrepareEvaluationResult then passes the raw prices through FilterPrices. When
 * nothing survives, the result gets plus-infinity values in the pricing currency, so callers see
 * an unusable total instead of an empty list. The FilterSolutionsBy* methods each take an array of
 * result sets and return a reduced array, so they can be chained in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Domain.Enums;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession : IDataContextToken, WebLogBase.IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
{
    /// <summary>
    /// Recursively lists every way to cover allDescriptors with non-overlapping groups taken from
    /// possibleGroups, trying groups only in index order so each combination appears once. For
    /// example, with all = {A,B,C} and groups [{A},{B,C},{A,B},{C}], the results are [{A},{B,C}]
    /// and [{A,B},{C}]. {A} then {C} is never complete, and {C} at the last index cannot recurse.
    /// </summary>
    private static List<FlightSegmentDescriptor[][]> CollectAllPossibleDescriptorGroupings(IEnumerable<FlightSegmentDescriptor> allDescriptors, FlightSegmentDescriptor[][] possibleGroups, int startIndex, FlightSegmentDescriptor[][] startGrouping)
    {
        var result = new List<FlightSegmentDescriptor[][]>();

        for (var index = startIndex; index < possibleGroups.Length; index++)
        {
            // A fresh copy of the grouping so far is made for each candidate, so sibling branches
            // never see each other's additions.
            var grouping = new List<FlightSegmentDescriptor[]>(startGrouping ?? []);

            // A group that shares any descriptor with an already chosen group would double-cover
            // it, so it is skipped.
            if (grouping.SelectMany(g => g).Intersect(possibleGroups[index]).Any())
            {
                continue;
            }

            grouping.Add(possibleGroups[index]);

            var descriptorsInGrouping = grouping.SelectMany(g => g).ToArray();

            var descriptorArray = allDescriptors as FlightSegmentDescriptor[] ?? allDescriptors.ToArray();
            // When the chosen groups cover exactly the full descriptor set, the grouping is
            // complete. Otherwise the search continues only with later indexes.
            if (descriptorArray.IsEqualSets(descriptorsInGrouping)) //are equal sets
                result.Add(grouping.ToArray());
            else if (index + 1 < possibleGroups.Length) //check the rest
            {
                var intermediateResult = CollectAllPossibleDescriptorGroupings(descriptorArray, possibleGroups, index + 1, grouping.ToArray());
                if (intermediateResult.Count > 0)
                    result.AddRange(intermediateResult);
            }
        }

        return result;
    }


    protected GdsPricingResultSet[] FilterSolutionsByTotal(MoneyValue actualTotal, GdsPricingResultSet[] results)
    {
        // The comparison is strict, so a solution whose total equals actualTotal is dropped as
        // well.
        return results.Where(r => r.GrandTotal < actualTotal).ToArray();
    }

    public GdsPricingResultSet FindCheapestPricingResultSet(DataContext context, GdsPricingResultSet[] results)
    {
        // MinBy returns the first result set with the lowest GrandTotal, so on a tie the earlier
        // entry in the array wins.
        var resultSet = results.MinBy(s => s.GrandTotal);

        return resultSet;


    }

    public GdsPricingResultSet[] FilterSolutionsByBookingClasses(DataContext context, IGdsPricing valuation, GdsBooking book, GdsPricingResultSet[] results)
    {
        // Each valued descriptor of every price must find an equal real segment in the booking
        // with the same reservation class. A descriptor with no matching segment rejects the whole
        // result set. A set with no prices passes, because All over an empty sequence is true.
        var segs = book.GetRealFlightSegments(context);

        return results.Where(r =>
                r.Prices.All(pq => pq.FlightSegmentValuedDescriptors.All(si =>
                {
                    var seg = segs.FirstOrDefault(si.Equals);
                    if (seg == null)
                        return false;
                    return seg.ReservationClassCode == si.ReservationClassCode;
                })))
            .ToArray();
    }


    /// <summary>
    /// If all passengers are covered with one price, all is ok, only need to check this results are not eliminalted.
    /// If not all passengers are covered check also, price+paxIndexes should be eliminated in filter
    /// </summary>
    /// <param name="context"></param>
    /// <param name="valuation"></param>
    /// <param name="book"></param>
    /// <param name="checkBaggage"></param>
    /// <param name="results"></param>
    /// <returns></returns>
    protected GdsPricingResultSet[] FilterSolutionsByBaggage(DataContext context, IGdsPricing valuation, GdsBooking book, CheckBaggageConditionEnum? checkBaggage, GdsPricingResultSet[] results)
    {
        var res = new List<GdsPricingResultSet>();
        foreach (var r in results)
        {
            var result = AnalyzeErrorResult.Ok();
            // A fresh Ok result is used per set with every optional flag off. The set survives
            // only if FilterPrices removed none of its prices, which is judged by comparing the
            // array lengths.
            var prices = FilterPrices(context, book, r.Prices, checkBaggage, false, valuation.FlightSegmentDescriptors, valuation.PaxIndexes, result, false, false, false, false, false, false);
            if (prices.Length == r.Prices.Length)
                res.Add(r);
        }

        return res.ToArray();

    }


    /// <summary>
    /// Keeps only the solutions whose first price covers every requested segment with at least the requested cabin.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="valuation"></param>
    /// <param name="book"></param>
    /// <param name="results"></param>
    protected GdsPricingResultSet[] FilterSolutionsByCabin(DataContext context, IGdsPricing valuation, GdsBooking book, GdsPricingResultSet[] results)
    {
        var res = new List<GdsPricingResultSet>();
        foreach (var r in results)
        {
            // A result set without any price is dropped. Only the first price is checked against
            // the requested cabins.
            var pq = r.Prices.FirstOrDefault();
            if (pq == null)
                continue;

            var matched = true;

            foreach (var seg in valuation.FlightSegmentDescriptors)
            {
                // Requested cabins at or below Basic place no demand and are skipped. Higher ones
                // must be met or exceeded, using the enum order of CabinClass.
                if (seg.Cabin <= CabinClass.Basic)
                    continue;

                var si = pq.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(seg));

                // A requested segment missing from the price counts as a failure, just like a
                // lower cabin.
                if (si == null || si.Cabin < seg.Cabin)
                {
                    matched = false;
                    break;
                }


            }

            if (matched)
                res.Add(r);
        }

        return res.ToArray();
    }

    /// <summary>
    /// This shows a list of distinct evalaution results pax+same segments
    /// </summary>
    /// <param name="prices"></param>
    /// <returns></returns>
    public string ShowPricedBaggage(GdsPQ[] prices)
    {

        if (prices == null || prices.Length == 0)
            return "No prices.";

        // The key joins the segment hash with the fare bases, so only the first price for each
        // segment and fare combination is shown. Prices for other passengers with the same key are
        // hidden.
        var distinctPricings = prices.DistinctBy(x => x.FlightSegmentValuedDescriptors.GetStringHash() + x.FareBasises).ToArray();

        var sb = new StringBuilder();
        foreach (var pq in distinctPricings)
        {
            sb.Append(pq.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.NoCaptions, 0, " "));
            sb.AppendLine();
        }

        return sb.ToString();
    }


    /// <summary>
    /// Evaluate price to get the actual rules, taxes
    /// Parameter "createMask" tells if we want to keep the pricing in the controller session saved, which would be used later for:
    /// - saving the pricing to the booking this is so called "Mask"
    /// - simplfiying later receiving the list of commands to be used to write the pricing to the reservation
    /// if "keepFarebsis" is true then the controller can use the farebasis used during FareBuilder evaluation or store process.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="book"></param>
    /// <param name="valuation"></param>
    /// <param name="checkBaggage"></param>
    /// <param name="buyDate"></param>
    /// <param name="createMask"></param>
    /// <param name="keepFarebasis"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<GdsEvaluationResult> EvaluateAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate,
        bool createMask, bool keepFarebasis, CancellationToken ct, bool keepBrands = false)
    {
        // A closed session or an empty AAA is an error that stops processing and throws. The
        // booking checks below only return a failed result with a message.
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (!IsAAAFull)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "AAA is empty");

        // The descriptor overload of HasFlownSegment matches booking segments by departure and
        // arrival code only. Any booked segment on the same city pair that has already departed
        // blocks the evaluation.
        var hasSegmentInPast = HasFlownSegment(context, book, valuation.FlightSegmentDescriptors);

        if (hasSegmentInPast)
        {
            return new GdsEvaluationResult("Impossible to evaluate price due at least one flown segment in the reservation", GdsErrorEnum.NoSpecificError);
        }

        //if the segment is on WL, the evaluation has no meaning
        var waSegs = book.GetAllFlightSegments(context).Where(x => x.OnWaitList && GdsPricingHelper.HasSegment(valuation, x)).ToArray();
        if (waSegs.Length > 0)
        {
            return new GdsEvaluationResult("Evaluation is not carried out due to the segment on the waiting list.\n" + string.Join("\n", waSegs.Select(x => x.ToHumanString(false))), GdsErrorEnum.NoSpecificError);
        }

        // HX segments that take part in this pricing stop the evaluation. The message uses
        // singular or plural wording to fit the count.
        var hxSegs = book.GetAllFlightSegments(context).Where(x => x.Status == "HX" && GdsPricingHelper.HasSegment(valuation, x)).ToArray();
        if (hxSegs.Length > 0)
        {
            return new GdsEvaluationResult($"Evaluation is not carried out due to the {(hxSegs.Length == 1 ? "segment has" : "segments have")} HX status.\n" + string.Join("\n", hxSegs.Select(x => x.ToHumanString(false))), GdsErrorEnum.NoSpecificError);
        }

        if (CurrentPCC != valuation.PCC)
        {
            // The PCC is captured before the switch so the error message can show both the old and
            // the requested value.
            var current = CurrentPCC;
            if (!await SwitchPccAsync(context, valuation.PCC, ct).ConfigureAwait(false))
            {
                var msg = $"Cannot switch {PccName(GDSType)} for method GetActualCosts from '{current}' to '{valuation.PCC}'.\n{LastCommandError}";
                return new GdsEvaluationResult(msg, GdsErrorEnum.NoGdsAnswer);
            }
        }

        // If this session already created a mask for the same pricing hash, that mask must be
        // dropped before a new one is made. If the drop fails, nothing is priced.
        if (createMask && CreatedMasks.Contains(valuation.PricingHash))
        {
            if (!await OnDropCreatedMaskAsync(context, book, valuation, ct).ConfigureAwait(false))
            {
                return new GdsEvaluationResult("Cannot drop previously created mask.", GdsErrorEnum.NoSpecificError);
            }

            CreatedMasks.Remove(valuation.PricingHash);
        }

        if (createMask)
        {
            // This runs only when a mask is being created. It loads the pricing office's info and
            // waits through WaitForAfterMidnightAsync with the given spans before pricing is
            // requested.
            var pricingOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, valuation.PCC, false, ct).ConfigureAwait(false);
            await WaitForAfterMidnightAsync(context, pricingOffice, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
        }

        var evalResult = await OnEvaluateAsync(context, book, valuation, checkBaggage, buyDate, createMask, ct).ConfigureAwait(false);
        // Raw GDS prices pass through PrepareEvaluationResult, which applies the filters and brand
        // matching, before the result is logged and returned.
        var result = PrepareEvaluationResult(context, book, valuation, checkBaggage, keepFarebasis, evalResult, createMask, keepBrands);
        _logger.Debug("GdsEvaluationResult ExtError={ResultExtError} Message={Message}\nValues={Values}", result.ExtError, result.Message, result.Values == null ? null : GdsPqHelper.Display(result.Values, GdsPQ.DisplayFlags.Brief));
        return result;
    }

    /// <summary>
    /// This will do:
    /// - mask creation / reset
    /// - remove selected prices that fall in the filter options
    /// - sets the status of the tatt failed if all the results are removed by filter
    /// </summary>
    /// <param name="context"></param>
    /// <param name="book"></param>
    /// <param name="valuation"></param>
    /// <param name="checkBaggage"></param>
    /// <param name="keepFarebasis"></param>
    /// <param name="evalResult"></param>
    /// <param name="createMask"></param>
    /// <returns></returns>
    public GdsEvaluationResult PrepareEvaluationResult(DataContext context, GdsBooking book, IGdsPricing valuation, CheckBaggageConditionEnum? checkBaggage, bool keepFarebasis, GdsEvaluationResult evalResult, bool createMask = false, bool keepBrands = false)
    {
        // Filtering runs only when the GDS returned prices without an error. A null evalResult
        // skips both blocks and is returned as null.
        if (evalResult?.Values?.Length > 0 && evalResult.ExtError == GdsErrorEnum.NoSpecificError)
        {
            var result = AnalyzeErrorResult.Ok();

            // Pax indexes are flattened from all paxes of the pricing, and the result object
            // collects the reasons for any rejected price.
            var res = FilterPrices(context, book, evalResult.Values, checkBaggage, true,
                valuation.FlightSegmentDescriptors,
                valuation.Paxes
                    .SelectMany(x => x.PaxIndexes).ToArray(),
                result,
                keepFarebasis, keepBrands, false, false, false, false);

            if (res == null || res.Length == 0)
            {
                // When every price is filtered out, the result is marked AllBlockedByFilter with
                // the filter's error text. When fare basis invariance was requested, that text is
                // prefixed to say the inconsistency came from that check.
                evalResult.ExtError = GdsErrorEnum.AllBlockedByFilter;
                if (keepFarebasis)
                    evalResult.Message = "Farebasis invariance check found inconsistencies.\n" + result.ErrorMsg;
                else
                    evalResult.Message = result.ErrorMsg;
                evalResult.SetPlusInfinityValues(valuation.Currency,
                    evalResult.Message);
            }
            else
            {
                // Each surviving price is paired with the stored actual price that has the same
                // segments and paxes. A segment gets BrandCodeMatched only when its fare basis
                // equals that actual's, as judged by FareBasisComparer.
                var actuals = valuation.GetActuals(context, book);

                foreach (var price in res)
                {
                    price.MaskPrepared = createMask;

                    var pqActual = actuals?.FirstOrDefault(x => x.SameSegments(price) && x.SamePaxes(price));
                    if (pqActual == null)
                        continue;
                    foreach (var descriptor in price.FlightSegmentValuedDescriptors)
                    {
                        var matched = pqActual.FlightSegmentValuedDescriptors.FirstOrDefault(x =>
                            x.Equals((FlightSegmentDescriptor)descriptor));

                        if (matched == null)
                            continue;
                        if (!FareBasisComparer.Default.Equals(matched.FareBasis, descriptor.FareBasis))
                            continue;
                        descriptor.BrandCodeMatched = true;
                    }
                }
                // The surviving prices replace the shown values through MoveValuesToUnfiltered.
                evalResult.MoveValuesToUnfiltered(res);

            }
        }

        // A price-less NoPrice or AllBlockedByFilter result still gets plus-infinity values, so
        // callers comparing totals never see an empty result as cheap.
        if ((evalResult?.ExtError == GdsErrorEnum.NoPrice || evalResult?.ExtError == GdsErrorEnum.AllBlockedByFilter) && (evalResult.Values == null || evalResult.Values.Length == 0))
        {
            evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);

        }

        return evalResult;
    }

    public GdsEvaluationResult PrepareReEvaluationResult(DataContext context, GdsBooking book, IGdsPricing valuation, GdsEvaluation[] standard, GdsEvaluationResult evalResult, bool createMask)
    {
        if (evalResult?.Values?.Length > 0 && evalResult.ExtError == GdsErrorEnum.NoSpecificError)
        {
            // Only re-evaluated prices that match some standard evaluation are kept. When more
            // than one matches, the first price for each passenger wins, and any later price
            // sharing a pax with it is skipped.
            var afterMatch = evalResult.Values.Where(x => standard.Any(r => r.Same(x))).ToArray();
            if (afterMatch.Length > 1)
            {
                var desiredPrices = new List<GdsEvaluation>();
                foreach (var price in afterMatch)
                {
                    if (desiredPrices.Any(x => x.HasOneOfPaxes(price.PaxIndexes)))
                        continue;
                    desiredPrices.Add(price);
                }
                afterMatch = desiredPrices.ToArray();
            }



            // The match count must equal the number of standard evaluations. For example, with
            // standards for pax 1 and pax 2 and three matches, two of them for pax 1, dedupe
            // leaves 2 and the check passes. If a pax has no match, the count falls short and the
            // whole result is blocked.
            if (afterMatch.Length != standard.Length) //must be the same as desired.
            {
                evalResult.ExtError = GdsErrorEnum.AllBlockedByFilter;
                evalResult.Message = "Re-evaluation did not produce the desired number of pricing results.";
                evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);

                _logger.Debug("Standard prices:\n{Standard}\nSelected:\n{Selected}\nRe-evaluated:\n{ReEvaluated}",
                    string.Join("\n", standard.Select(x => x.Display(GdsPQ.DisplayFlags.All, 0, " "))),
                    string.Join("\n", afterMatch.Select(x => x.Display(GdsPQ.DisplayFlags.All, 0, " "))),
                    string.Join("\n", evalResult.Values.Select(x => x.Display(GdsPQ.DisplayFlags.All, 0, " "))));


            }
            else
            {
                // Brand matching works the same way as in PrepareEvaluationResult, but only on the
                // matched prices.
                var actuals = valuation.GetActuals(context, book);

                foreach (var price in afterMatch)
                {
                    price.MaskPrepared = createMask;

                    var pqActual = actuals?.FirstOrDefault(x => x.SameSegments(price) && x.SamePaxes(price));
                    if (pqActual == null)
                        continue;
                    foreach (var descriptor in price.FlightSegmentValuedDescriptors)
                    {
                        var matched = pqActual.FlightSegmentValuedDescriptors.FirstOrDefault(x =>
                            x.Equals((FlightSegmentDescriptor)descriptor));

                        if (matched == null)
                            continue;
                        if (!FareBasisComparer.Default.Equals(matched.FareBasis, descriptor.FareBasis))
                            continue;
                        descriptor.BrandCodeMatched = true;
                    }
                }

                evalResult.MoveValuesToUnfiltered(afterMatch);
            }
        }

        if ((evalResult?.ExtError == GdsErrorEnum.NoPrice || evalResult?.ExtError == GdsErrorEnum.AllBlockedByFilter) && (evalResult.Values == null || evalResult.Values.Length == 0))
        {
            evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);

        }

        return evalResult;
    }

    private static bool HasFlownSegment(DataContext context, GdsBooking book, string[] segTattoos)
    {
        var bookSegs = book.GetRealFlightSegments(context);
        var hasSegmentInPast = false;
        // With no tattoos given, any real booked segment that departed before
        // UnitTestHelpers.UtcNow counts. Otherwise only segments whose tattoo is listed are
        // checked.
        if (segTattoos == null || segTattoos.Length == 0)
            hasSegmentInPast = bookSegs.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
        else
            hasSegmentInPast = bookSegs.Where(fs => segTattoos.Any(st => st == fs.Tattoo))
                .Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);

        return hasSegmentInPast;
    }

    private static bool HasFlownSegment(DataContext context, GdsBooking book, FlightSegmentDescriptor[] segmentDescriptors)
    {
        var bookSegs = book.GetRealFlightSegments(context);
        var hasSegmentInPast = false;
        if (segmentDescriptors == null || segmentDescriptors.Length == 0)
            hasSegmentInPast = bookSegs.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
        else
            hasSegmentInPast = bookSegs.Where(
                    fs => segmentDescriptors.Any(sd => sd.DepartureCode == fs.DepartureCode && sd.ArrivalCode == fs.ArrivalCode))
                .Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);

        return hasSegmentInPast;
    }



    public GdsFunctionResult IgnoreAndReread(DataContext context, GdsBooking book, int delayBeforeRereadSeconds = 0)
    {
        // Pending daemon PQ creation data is cleared before the ignore, whichever path is taken
        // below.
        ClearDaemonPqCreationData();
        var errors = new List<string>();
        var exceptions = new List<Exception>();
        // Up to three attempts are made. Only PostponeNeededException is retried, and any other
        // exception propagates at once.
        var count = 0;
        do
        {
            try
            {
                if (!IsReady)
                {
                    //try reopen session as it seems got closed somehow
                    if (!ReOpenSession(context, CurrentPCC, 20000))
                    {
                        errors.Add("Cannot restore session.");
                        return new GdsFunctionResult(false, false, false, false, errors.ToArray(), exceptions.ToArray());

                    }
                }

                // With a delay, the AAA is ignored and flushed, the pause is recorded in the
                // history, and the thread is blocked for that many seconds. The booking is then
                // reopened, and that outcome becomes the fourth flag of the result.
                if (delayBeforeRereadSeconds > 0)
                {
                    if (!IgnoreAndFlushAaa(context))
                    {
                        return new GdsFunctionResult(LastCommandError);
                    }
                    HistoryItemPauseAfterIgnore.Record(context, this, CurrentPCC, delayBeforeRereadSeconds);
                    Thread.Sleep(TimeSpan.FromSeconds(delayBeforeRereadSeconds));
                    return new GdsFunctionResult(true, false, false, ReOpen(context, book), null, null);

                }

                return OnIgnoreAndReread(context, book);
            }

            catch (PostponeNeededException exc)
            {
                errors.Add(exc.Message);
                exceptions.Add(exc);
                // A frozen GDS access is not retried and is rethrown to the caller.
                if (exc.IsGdsAccessFrozen)
                    throw;
            }

        } while (++count < 3);

        // After three postponements, the errors list carries every exception message. It adds the
        // last command error and a closed-session note when the session is down, or a restore
        // failure otherwise.
        if (!IsReady)
        {
            if (!string.IsNullOrWhiteSpace(LastCommandError))
                errors.Add(LastCommandError);
            errors.Add($"{GDSType} session closed.");

            return new GdsFunctionResult(false, false, false, false, errors.ToArray(), exceptions.ToArray());
        }
        errors.Add("Cannot restore session.");
        return new GdsFunctionResult(false, false, false, false, errors.ToArray(), exceptions.ToArray());
    }
}
