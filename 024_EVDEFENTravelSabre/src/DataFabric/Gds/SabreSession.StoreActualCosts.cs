/*
 * Stores actual costs on a Sabre booking by keeping pricings already made in this session when
 * they still qualify, repricing the rest with retention and checking each new evaluation against
 * that pricing's previous results. If any check fails it ignores the pending changes and returns
 * the collected error text; otherwise it commits and rereads, either straight away or after a
 * pause. Other members remove price quotes that the booking's last PQs no longer reference, price
 * without retention to find the lowest value, and discard pending changes before rereading. They
 * share session state such as _lastPricings, AwaitedResults and LastCommandError.
 */
using NodaTime;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.History;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary>
    /// Display options used whenever an evaluation is written into an error message below.
    /// </summary>
    private const GdsPQ.DisplayFlags EvaluationDisplayFlags = GdsPQ.DisplayFlags.All;

    /// <summary>
    /// Returns null on success, otherwise the error text. Errors during the pricing phase are
    /// collected and reported together rather than stopping at the first one, except where an
    /// ignore or office lookup fails early.
    /// </summary>
    protected override async Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds,
        string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
    {
        var storeErrors = new List<string>();
        var toPricings = new List<GdsPricing>(pricings);

        // When asked to ignore earlier pricings, any that are held are discarded on the GDS
        // through ignore and reread. The field is then cleared even if none were held.
        if (ignoreLastPricings)
        {
            if (_lastPricings is { Length: > 0 })
            {
                var ignoreResult = await this.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if (!ignoreResult.OK) return ignoreResult.PrepareErrors(LastCommandError);
            }

            _lastPricings = null;
        }

        // True only when _lastPricings is non-null and every entry has MaskCreate set. A null
        // field compares as false, while an empty array gives true because All holds on no items.
        var maskCreated = _lastPricings?.All(x => x.MaskCreate) == true;
        // More than one held pricing with at least one lacking a mask cannot be reused, so they
        // are dropped and the GDS changes ignored.
        if (!maskCreated && _lastPricings?.Length > 1)
        {
            _lastPricings = null;
            var ignoreResult = await this.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            if (!ignoreResult.OK) return ignoreResult.PrepareErrors(LastCommandError);
        }

        if (_lastPricings != null)
        {
            // Held pricings are matched to requested ones by position, so having more held than
            // requested means they cannot all match.
            if (_lastPricings.Length > pricings.Length)
            {
                _lastPricings = null;
            }
            else
            {
                // Because the held count is at most pricings.Length and toPricings is still an
                // unmodified copy, toPricings[i] is in range. A held entry is reused only if it
                // wraps the very same object, compared by reference.
                for (var i = 0; i < _lastPricings.Length; i++)
                {
                    var pricing = _lastPricings[i];
                    var p = toPricings[i];
                    if (!ReferenceEquals(p, pricing.Pricing))
                    {
                        _lastPricings = null;
                        break;
                    }

                    // If the office for the pricing's PCC cannot be found, reuse is abandoned for
                    // all held pricings.
                    var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, pricing.Pricing.PCC, false, ct).ConfigureAwait(false);
                    if (office == null)
                    {
                        _lastPricings = null;
                        break;
                    }

                    // With no home city the same-day check is skipped and the pricing stays
                    // eligible.
                    var home = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
                    if (home != null)
                    {
                        var localNow = home.UtcToLocalTime(context, DateTime.UtcNow);
                        var wpLocal = home.UtcToLocalTime(context, pricing.Time);

                        // Calendar dates are compared in the office's local time. For example, a
                        // WP at 23:50 local and a current time of 00:05 the next day differ by
                        // date, so all held pricings are dropped.
                        if (wpLocal.Date != localNow.Date)
                        {
                            Log.ForContext<SabreSession>().Warning("WP was made at {WpLocal:yyyy-MM-dd HH:mm:ss} but now is {LocalNow:yyyy-MM-dd HH:mm:ss}. We need to make new pricing",
                                wpLocal, localNow);
                            _lastPricings = null;
                            break;
                        }
                    }
                }
            }

            if (_lastPricings != null)
            {
                // Reused pricings are taken out of the work list so the loop below does not price
                // them again.
                toPricings.RemoveAll(x => _lastPricings.Any(y => ReferenceEquals(x, y.Pricing)));
            }
            else
            {
                // Any rejection of the held pricings is followed by an ignore and reread, so the
                // session no longer carries their unsaved state.
                var ignoreResult = await this.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if (!ignoreResult.OK) return ignoreResult.PrepareErrors(LastCommandError);
            }
        }

        // A single reused pricing without a mask needs its PQ created here. A failure is recorded
        // but does not stop the remaining pricings.
        if (_lastPricings?.Length == 1 && !maskCreated)
        {
            var toPrice = _lastPricings[0].Pricing;
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, toPrice.PCC, false, ct).ConfigureAwait(false);
            if (office == null)
            {
                storeErrors.Add("Cannot get PCC details for " + toPrice.PCC);
                // This return skips the ignore that the later error path performs.
                return string.Join("\r\n", storeErrors);
            }

            var createPqFunction = new CreatePQFunction(this);
            var createPqResult = await createPqFunction.CreatePQAsync(context, ct).ConfigureAwait(false);
            if (createPqResult)
            {
                AwaitedResults |= AwaitedResultsEnum.MaskCommitted;
            }
            else
            {
                var pcc = toPrice.PCC;
                var country = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                var msg = 
                    $"PCC: {pcc} ({country})\n" +
                    "Cannot create PQ.\n" +
                    LastCommandError + "\n\n";
                storeErrors.Add(msg);
            }
        }

        // Held pricings are never carried past this call, whatever happened above.
        _lastPricings = null;

        // Pricings are taken one at a time from the front of the list. The finally block below
        // fetches the next one, so each continue inside the try still moves on instead of retrying
        // the same pricing forever.
        var nextPricing = toPricings.FirstOrDefault();
        if (nextPricing is not null)
            toPricings.Remove(nextPricing);

        while (nextPricing is not null)
        {
            try
            {
                var toPrice = nextPricing;
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, toPrice.PCC, false, ct).ConfigureAwait(false);
                if (office == null)
                {
                    storeErrors.Add("Cannot get PCC details for " + toPrice.PCC);
                    continue;
                }

                // Called before every repricing with the office resolved above; its timing rules
                // live in the helper.
                await WaitForAfterMidnightAsync(context, office, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
                // The reference results are read before repricing, so the comparison is against
                // the pricing's earlier outcome.
                var referenceEvaluations = await toPrice.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(false);
                var wp = new OTA_AirPriceFunction_Retain(this);
                var pqAnswer = await wp.WPRQAsync(context, toPrice, toPrice.NotAllPaxes(book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);
                var evaluations = ProcessAnswer_OTA_AirPriceRS(context, book, pqAnswer, toPrice);
                // A null or empty answer is one error for this pricing; continue still advances
                // through finally.
                if (evaluations == null || evaluations.Length == 0)
                {
                    var pcc = toPrice.PCC;
                    var country = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                    var msg = 
                        $"PCC: {pcc} ({country})\n" +
                        "Evaluation did not return values.\n" +
                        LastCommandError + "\n\n";
                    storeErrors.Add(msg);
                    continue;
                }

                var mismatchedCost = new List<GdsEvaluation>();
                foreach (var evaluation in evaluations)
                {
                    // The reference is the first earlier evaluation with the same segments and the
                    // same passengers.
                    var compare = referenceEvaluations.FirstOrDefault(x => x.SameSegments(evaluation) && x.SamePaxes(evaluation));
                    if (compare == null)
                    {
                        var pcc = toPrice.PCC;
                        var country = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                        var msg = 
                            $"PCC: {pcc} ({country})\n" +
                            "The resulting evaluation does not have a reference value of the previous pricing.\n" +
                            evaluation.Display(EvaluationDisplayFlags, 0, " ") + "\n\n";
                        storeErrors.Add(msg);
                        continue;
                    }

                    // A cost mismatches when any reference segment descriptor has no equal
                    // counterpart with the same FareBasis, or when any new descriptor has a status
                    // outside _okSegmentStatuses. For example, a reference fare basis Y26 against
                    // a new YLOW on the same segment counts as a mismatch.
                    if (!compare.FlightSegmentValuedDescriptors.All(x => evaluation.FlightSegmentValuedDescriptors.Any(y => x.Equals(y) && x.FareBasis == y.FareBasis))
                        || evaluation.FlightSegmentValuedDescriptors.Any(d => _okSegmentStatuses.All(x => x != d.StatusCode)))
                    {
                        mismatchedCost.Add(evaluation);
                    }
                }

                // All mismatched evaluations of one pricing go into a single message.
                if (mismatchedCost.Count != 0)
                {
                    var pcc = toPrice.PCC;
                    var country = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                    var msg = 
                        $"PCC: {pcc} ({country})\n" +
                        "Evaluation return values with different farebasis and/or wrong segment statuses.\n" +
                        string.Join("\r\n", mismatchedCost.Select(x => x.Display(EvaluationDisplayFlags, 0, " "))) + "\n\n";
                    storeErrors.Add(msg);
                }
            }
            finally
            {
                nextPricing = toPricings.FirstOrDefault();
                if (nextPricing is not null) toPricings.Remove(nextPricing);
            }
        }

        // Any error means nothing is committed. The changes are ignored, and a failure to ignore
        // is appended to the returned text.
        if (storeErrors.Count > 0)
        {
            var ignoreResult = await this.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            if (!ignoreResult.OK) storeErrors.Add("Cannot ignore changes:\n\t" + LastCommandError);
            return string.Join("\r\n", storeErrors);
        }

        // The flag is set before committing, so it is set even if the commit below fails.
        AwaitedResults |= AwaitedResultsEnum.MaskCommitted;

        // With no positive delay, commit and reread happen in one call. Otherwise the pause is
        // recorded, Task.Delay waits delayBeforeRereadSeconds*1000 ms (5 gives 5000), and then the
        // reread runs; cancellation during the wait throws.
        if (delayBeforeRereadSeconds <= 0)
        {
            var commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
            if (!commitResult.OK)
            {
                var msg = 
                    "Cannot commit changes and reread reservation.\n" +
                    LastCommandError + "\n";
                storeErrors.Add(msg);
            }
        }
        else
        {
            var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
            if (!commitResult.OK)
            {
                var msg = 
                    "Cannot commit changes.\n" +
                    LastCommandError + "\n";
                storeErrors.Add(msg);
            }
            else
            {
                HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeRereadSeconds);
                await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);
                var rereadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
                if (!rereadResult.OK)
                {
                    var msg = 
                        "Cannot reread reservation.\n" +
                        LastCommandError + "\n";
                    storeErrors.Add(msg);
                }
            }
        }

        // Errors here come only from the commit or reread steps, because earlier errors returned
        // above.
        return storeErrors.Count == 0 ? null : string.Join("\r\n", storeErrors);
    }

    /// <summary>
    /// Synchronous twin of the async method below, with the same flow. An empty deletion list
    /// returns an Ok result without touching the GDS.
    /// </summary>
    private GdsFunctionResult RemoveIrrelevantPqsAndReread(DataContext context, GdsBooking book)
    {
        var toDelete = PrepareToRemoveIrrelevantPqs(context, book);
        if (toDelete.Length == 0) return new GdsFunctionResult(GdsActionEndEnum.Ok, false);

        try
        {
            var func = new DeletePriceQuoteFunction(this);
            var removed = func.RemovePriceQuotes(context, toDelete);
            if (!removed)
            {
                // LastCommandError may be null here, so a fixed text is recorded instead.
                HistoryEventRemoveIrrelevantPqsError.Record(context, this, LastCommandError ?? "Unknown error.", toDelete);
                return new GdsFunctionResult(LastCommandError ?? "Cannot remove PQs");
            }

            // The commit is followed by a reread after the delay that the pause policy gives for
            // PQ removal.
            var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.RemovePq);
            var result = CommitAndReread(context, book, delay);
            if (result.OK)
                HistoryEventRemoveIrrelevantPqsOk.Record(context, this, toDelete);
            else
                HistoryEventRemoveIrrelevantPqsError.Record(context, this, result.PrepareErrors(LastCommandError) ?? "Unknown error.", toDelete);
            return result;
        }
        catch (PostponeNeededException ex)
        {
            // Exceptions are turned into results only while the session is ready; a postpone is
            // also rethrown when GDS access is frozen.
            if (!IsReady || ex.IsGdsAccessFrozen) throw;
            return new GdsFunctionResult(ex);
        }
        catch (BreakProcessingException ex)
        {
            if (!IsReady) throw;
            return new GdsFunctionResult(ex);
        }
        catch (FatalFunctionCallException ex)
        {
            if (!IsReady) throw;
            return new GdsFunctionResult(ex);
        }
    }

    private async Task<GdsFunctionResult> RemoveIrrelevantPqsAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // Same steps as the synchronous version, using the async delete and commit calls with the
        // token.
        var toDelete = PrepareToRemoveIrrelevantPqs(context, book);
        if (toDelete.Length == 0) return new GdsFunctionResult(GdsActionEndEnum.Ok, false);

        try
        {
            var func = new DeletePriceQuoteFunction(this);
            var removed = await func.RemovePriceQuotesAsync(context, toDelete, ct).ConfigureAwait(false);
            if (!removed)
            {
                HistoryEventRemoveIrrelevantPqsError.Record(context, this, LastCommandError ?? "Unknown error.", toDelete);
                return new GdsFunctionResult(LastCommandError ?? "Cannot remove PQs");
            }

            var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.RemovePq);
            var result = await CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
            if (result.OK)
                HistoryEventRemoveIrrelevantPqsOk.Record(context, this, toDelete);
            else
                HistoryEventRemoveIrrelevantPqsError.Record(context, this, result.PrepareErrors(LastCommandError) ?? "Unknown error.", toDelete);
            return result;
        }
        catch (PostponeNeededException ex)
        {
            if (!IsReady || ex.IsGdsAccessFrozen) throw;
            return new GdsFunctionResult(ex);
        }
        catch (BreakProcessingException ex)
        {
            if (!IsReady) throw;
            return new GdsFunctionResult(ex);
        }
        catch (FatalFunctionCallException ex)
        {
            if (!IsReady) throw;
            return new GdsFunctionResult(ex);
        }
    }

    /// <summary>
    /// Lists the RPHs of price quotes that match no Tattoo among the booking's last PQs and have an
    /// ACTIVE signature line. For example, last PQ tattoos 1 and 2 with response PQs 1, 2 and 3,
    /// where 3 is ACTIVE, gives 3. Throws if no booking response can be obtained.
    /// </summary>
    private string[] PrepareToRemoveIrrelevantPqs(DataContext context, GdsBooking book)
    {
        var reReadResponse = GetCachedOrLoadBookResponse(context, book.PNR,
            GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Segments | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.PriceQuotes, false);
        if (reReadResponse == null) throw new ApplicationException("No GDS book read response.");

        var lastPQs = book.GetLastPQs(context, false);
        // Without last PQs every quote would look irrelevant, so nothing is removed.
        if (lastPQs.Length == 0)
        {
            Log.ForContext<SabreSession>().Debug("No actual PQs. Irrelevant PQs will not be removed");
            return [];
        }

        var toDelete = reReadResponse.TravelItinerary.ItineraryInfo.ItineraryPricing.PriceQuote
            .Where(x => lastPQs.All(pq => pq.Tattoo != x.RPH) && x.MiscInformation?.SignatureLine?.Any(l => l.Status == "ACTIVE") == true)
            .Select(x => x.RPH)
            .ToArray();
        if (toDelete.Length == 0)
        {
            Log.ForContext<SabreSession>().Debug("No irrelevant PQs to remove");
            return [];
        }

        Log.ForContext<SabreSession>().Debug("Removing irrelevant PQs: {Pqs}", string.Join(", ", toDelete));
        return toDelete;
    }


    /// <summary>
    /// Prices without retaining anything. A null answer sets CarrierProhibit when the function
    /// reports it and takes the message from LastAnalyzedError; infinite costs give EmptyCosts;
    /// otherwise Prices may still be null if processing returns none.
    /// </summary>
    protected override async Task<GdsPricingResult> OnFindLowestValueAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
    {
        var result = new GdsPricingResult { PricingId = pricing.Index };

        var func = new OTA_AirPriceFunction_NoRetain(this);
        var answer = await func.WPNCSAsync(context, pricing, pricing.NotAllPaxes(book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);
        if (answer == null)
        {
            if (func.IsCarrierProhibit) result.ExtError = GdsErrorEnum.CarrierProhibit;
            result.Message = LastAnalyzedError?.ErrorMsg;
            return result;
        }

        if (func.IsInfiniteCosts)
        {
            result.Message = func.InfiniteCostsError;
            result.ExtError = GdsErrorEnum.EmptyCosts;
            return result;
        }

        result.Prices = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing)?.ToArray();
        return result;
    }

    protected override GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book)
    {
        // With no session data nothing can be sent, so an error result is returned.
        if (SessionData == null) return new GdsFunctionResult("Session closed.");

        if (IsAAAFull)
        {
            var transFunc = new IgnoreRereadFunction(this);
            // The ignore-and-reread call is made only when the session is dirty. If it fails on a
            // session that is not ready, a broken connection is recorded and returned; otherwise
            // the transaction is ignored and the work area marked empty.
            if (IsDirty && !transFunc.IgnoreReread(context, PNRLock))
            {
                if (!IsReady)
                {
                    SetLastCommandError(transFunc.ToString(), AnalyzeErrorResult.BrokenConnection(transFunc.ErrorMessage, null, null));
                    return new GdsFunctionResult(transFunc.ErrorMessage);
                }

                var ignFunc = new IgnoreTransactionFunction(this);
                ignFunc.Ignore(context);
                AaaEmpty(context);
            }

            // IsAAAFull is checked again because the branch above may have emptied the work area.
            // If it is still full, the itinerary is reread in place; if not, the booking is read
            // again by PNRLock and the work area marked filled.
            if (IsAAAFull)
            {
                var aaaFunc = new TravelItineraryReadFunction(this);
                var answer = aaaFunc.ReRead(context);
                // The async processing runs synchronously without cancellation. A filled object
                // counts as success; anything else falls through to an error carrying
                // LastCommandError.
                if (AsyncHelpers.RunSyncExclusive(() => ProcessItineraryReadAsync(context, answer, book, CancellationToken.None, null)).FilledObject != null)
                    return new GdsFunctionResult(true, false, false, true);
            }
            else
            {
                AaaEmpty(context);
                var answer = GetBookByPnr(context, PNRLock, GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Segments | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.PriceQuotes, false);
                AaaFilled(context, PNRLock);
                if (AsyncHelpers.RunSyncExclusive(() => ProcessItineraryReadAsync(context, answer, book, CancellationToken.None, null)).FilledObject != null)
                    return new GdsFunctionResult(true, false, false, true);
            }
        }
        else
        {
            // When the work area is not full there is nothing to ignore, so a plain reread is
            // done.
            return OnReRead(context, book);
        }

        return new GdsFunctionResult(LastCommandError);
    }
}
