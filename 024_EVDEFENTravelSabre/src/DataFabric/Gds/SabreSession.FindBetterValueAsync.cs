/*
 * Re-prices a booking in the pricing's office and stores the new fare quotes, then commits them to
 * the booking when the summed total beats the current one under the given conditions, and discards
 * them otherwise. Checks on the office, the markup currency, the office switch and the requested
 * offices come first. Each pricing in the combined pricing is then quoted, filtered by fare basis
 * and penalties, and checked by re-reading the itinerary for segment status, segment changes and
 * newly stored quotes. The sum over all pricings decides the outcome, and repeated or dry-run
 * rebooks stop before the commit. A flag read in the finally block discards the stored quotes on
 * every exit from the main block except a real commit.
 */
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

using webservices.sabre;

using DebugEmail = EVDEFEN.Mail.System.DebugEmail;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

using History = EVDEFEN.Travel.DataFabric.Gds.History;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary>
    /// Find better price or daemon rebook
    /// </summary>
    public async Task<FindBetterValueReturn> FindBetterValueAsync(
        DataContext context,
        GdsBooking book,
        GdsCombinedPricing pricing,
        GdsOfficeInfo pricingOfficeInfo,
        FindBetterValueConditions conditions,
        CancellationToken ct)
    {
        // Offices that cannot ticket are never re-priced. This return and the others before the
        // try block do not reach the finally cleanup, because nothing has been stored yet.
        if (!pricingOfficeInfo.CanTicketing)
        {
            History.HistoryItemFindBetterValueDisabledForNonTicketingOffice.Record(context, this, pricing.PCC);

            return FindBetterValueReturn.NoBetter(null, null, false);
        }

        // The current office is captured before the switch so that a failed switch can be recorded
        // with both the old and the target office.
        var oldPcc = CurrentPCC;

        // A non-zero markup must be in the office's main currency or its additional currency. For
        // example, with an office in EUR, no additional currency and a markup in USD, the method
        // stops here.
        if (pricing.Markup != null &&
            !pricing.Markup.IsZero &&
            pricingOfficeInfo.Currency != pricing.Markup.Currency &&
            (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Markup.Currency)
            )
        {
            History.HistoryItemMarkupDifferentCurrencies.Record(context, this, pricing.PCC, pricingOfficeInfo.Currency, pricing.Markup);

            return FindBetterValueReturn.NoBetter(null, null, false);
        }

        #region SwitchPccAsync

        // The BookChangeCheck passed to the switch carries the context and the booking. A false
        // result means the session did not move to the pricing's office.
        if (!await SwitchPccAsync(
                context,
                pricing.PCC, 
                ct: ct,
                bookChangeCheck: new BookChangeCheck(context, book))
            .ConfigureAwait(false))
        {
            History.HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, oldPcc, LastCommandError);

            // When the analyzed error asks for a delay, the failure becomes a
            // PostponeNeededException with a retry time of now plus that delay, instead of a plain
            // no-better result.
            if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                throw new PostponeNeededException(
                        "Find better value",
                        LastAnalyzedError.ErrorMsg,
                        DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay),
                        LastErrorCommand,
                        LastCommandError)
                    {
                        PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval
                    };

            return FindBetterValueReturn.NoBetter(null, null, false);
        }

        var pqPcc = pricing.PCC;

        // An empty or null PqPccs list means every office is allowed. Otherwise the pricing's
        // office must be one of the listed ones.
        if (conditions.PqPccs is {Length: > 0} && conditions.PqPccs.All(pcc => pqPcc != pcc))
        {
            History.HistoryItemFindBetterValueDisabledAsNotRequestedOffice.Record(context, this, pricing.PCC, conditions.PqPccs);

            return FindBetterValueReturn.NoBetter(null, null, false);
        }

        #endregion

        #region Stored PQs

        // This flag stays true until the commit really succeeds. While it is true, the finally
        // block calls IgnoreAfterFindBetterValueAsync, so early returns, exceptions, dry runs and
        // failed commits all discard what was stored.
        var storedExist = true;

        try
        {
            // A currency change means the pricing's currency is neither the office's main currency
            // nor its additional one. For example, an office in EUR with additional USD and a
            // pricing in USD gives false, while the same pricing in GBP gives true.
            var markupChanged = pricingOfficeInfo.Currency != pricing.Currency &&
                                (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Currency);

            // The real flight segments from before the re-pricing are passed to the PQ extraction
            // after each re-read.
            var bookFrom = book.GetRealFlightSegments(context, false);

            var travelItineraryReadFunction = new TravelItineraryReadFunction(this);

            var bookExistPqs = book.GetPQs(context, false);
            // Any rebook data left over from an earlier run is cleared before new quotes are
            // stored. It is set again only just before the commit.
            TravelItineraryReadHelper.ClearMyRebookData(context);

            var allEvaluations = new List<GdsEvaluation>();
            var allPLReadEvaluations = new List<GdsEvaluation>();

            // This working list starts as the booking's existing quotes and grows with each
            // pricing's new quotes. That way a quote stored for one pricing is not counted as new
            // again for the next pricing.
            var innerBookExistPqs = bookExistPqs;
            TravelItineraryReadRS travelItineraryReadRS = null;
            GdsSegmentRebookList rebookList = null;

            foreach (var pr in pricing.Pricings)
            {
                // This is the actual total of this pricing before re-pricing. It is the baseline
                // for the per-pricing profit computed below.
                var totalCurrentPlatingCarrier = pr.GetActuals(context, book, false)
                    .Sum(x => x.Total);

                OTA_AirPriceRS otaAirPricePRQRs;

                // With a currency change, a price-only WP call without retaining comes first, and
                // the retaining WPRQ call follows further down. Without a change, a single WPRQ
                // call both prices and stores the quote.
                if (markupChanged)
                {
                    #region PR-Q
                    var priceReleaseQuoteFunction = new OTA_AirPriceFunction_NoRetain(this);
                    otaAirPricePRQRs = await priceReleaseQuoteFunction.WPAsync(
                            context,
                            pr,
                            pr.NotAllPaxes(book.GetPassengers(context, false)),
                            true,
                            book: book,
                            ct: ct)
                        .ConfigureAwait(false);

                    // Check for infinity cost bug after WP

                    if (priceReleaseQuoteFunction.IsInfiniteCosts)
                    {
                        // An infinite-cost answer does not stop the method here. It only copies
                        // that call's command and error into the session's last error, so the null
                        // and empty checks below can record them and run the blacklist check.
                        SetLastCommandError(
                            priceReleaseQuoteFunction.LastSabreCommand,
                            priceReleaseQuoteFunction.AnalyzedError);
                    }
                    #endregion
                }
                else
                {
                    #region PR-RQ
                    var priceReturnQuoteFunction = new OTA_AirPriceFunction_Retain(this);
                    // The ChangeBooking flag is raised before the WPRQ call, because that call
                    // stores quotes in the booking.
                    AwaitedResults |= AwaitedResultsEnum.ChangeBooking;
                    otaAirPricePRQRs = await priceReturnQuoteFunction.WPRQAsync(
                            context,
                            pr,
                            pr.NotAllPaxes(book.GetPassengers(context, false)),
                            book,
                            ct: ct)
                        .ConfigureAwait(false);

                    // Check for infinity cost bug after WPRQ

                    if (priceReturnQuoteFunction.IsInfiniteCosts)
                    {
                        SetLastCommandError(
                            priceReturnQuoteFunction.LastSabreCommand,
                            priceReturnQuoteFunction.AnalyzedError);
                    }
                    #endregion
                }

                if (otaAirPricePRQRs == null)
                {
                    History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);

                    await CheckLastErrorForBlacklistCaseAsync(
                            context,
                            book,
                            pricing,
                            pricingOfficeInfo,
                            ct)
                        .ConfigureAwait(false);

                    return FindBetterValueReturn.NoBetter(null, null, false);
                }


                // The evaluations parsed from this first answer drive the penalty check, the
                // profit and the pricing results, even when a second answer follows.
                var otaAirPricePRQRsPricings = ProcessAnswer_OTA_AirPriceRS(context, book, otaAirPricePRQRs, pr);
                if (otaAirPricePRQRsPricings == null || otaAirPricePRQRsPricings.Length == 0)
                {
                    History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                    await CheckLastErrorForBlacklistCaseAsync(
                            context,
                            book,
                            pricing,
                            pricingOfficeInfo,
                            ct)
                        .ConfigureAwait(false);

                    return FindBetterValueReturn.NoBetter(null, null, false);
                }

                // The rebook list is rebuilt for each pricing, so after the loop it holds the last
                // pricing's list. It is computed again later from the re-read quotes.
                rebookList = GetSegmentRebookList(
                    context,
                    book,
                    pricing.PCC,
                    otaAirPricePRQRsPricings, 
                    conditions.LastResults);

                // This starts as the first answer's evaluations. With a currency change it is
                // replaced by the retained answer's evaluations, and it is narrowed by the penalty
                // filter before being collected.
                var filteredAny = otaAirPricePRQRsPricings;

                if (markupChanged)
                {
                    #region PR-RQ
                    var priceReturnQuoteFunction = new OTA_AirPriceFunction_Retain(this);

                    AwaitedResults |= AwaitedResultsEnum.ChangeBooking;
                    otaAirPricePRQRs = await priceReturnQuoteFunction.WPRQAsync(
                            context,
                            pr,
                            pr.NotAllPaxes(book.GetPassengers(context, false)),
                            book,
                            ct: ct)
                        .ConfigureAwait(false);
                    // In this second call a missing or empty answer is recorded and returned
                    // without the blacklist check.
                    if (otaAirPricePRQRs == null)
                    {
                        History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);

                        return FindBetterValueReturn.NoBetter(null, null, false);
                    }

                    filteredAny = ProcessAnswer_OTA_AirPriceRS(context, book, otaAirPricePRQRs, pr);
                    if (filteredAny == null || filteredAny.Length == 0)
                    {
                        History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);

                        return FindBetterValueReturn.NoBetter(null, null, false);
                    }
                    #endregion
                }

                // A matching excluded fare basis ends the whole search, not just this pricing.
                if (ContainsExcludedFarebasis(context, conditions, filteredAny))
                    return FindBetterValueReturn.NoBetter(null, null, false);

                var filteredByPenalties = await FilterBetterValueAsync(
                    context,
                    book,
                    pr,
                    filteredAny,
                    new PricesFilterParameters(conditions, pr),
                    ct);

                // A null from the penalty filter means no price passed. An empty array is not
                // treated this way.
                if (filteredByPenalties == null)
                    return FindBetterValueReturn.NoBetter(null, null, false);

                filteredAny = filteredByPenalties;

                // This penalty check uses the first answer's evaluations, not the filtered ones.
                if (!CheckPenalties(context, book, pr, conditions, otaAirPricePRQRsPricings))
                    return FindBetterValueReturn.NoBetter(null, null, false);

                var totalPrice = otaAirPricePRQRsPricings.Sum(x => x.Total);
                // The comparison result is discarded here. Only the per-pricing profit is kept;
                // whether the rebook goes ahead is decided from the sum after the loop.
                CheckProfit(context, pricing.Currency, totalPrice, totalCurrentPlatingCarrier, conditions, out var totalProfit);

                pr.SetPricingResults(otaAirPricePRQRsPricings.ToArray(), totalProfit);
                allEvaluations.AddRange(otaAirPricePRQRsPricings);
                allPLReadEvaluations.AddRange(filteredAny);

                // The itinerary is re-read after storing the quote, so that segment statuses,
                // segment changes and the newly stored quotes can be checked against the live
                // booking. The last re-read is reused after the loop.
                travelItineraryReadRS = await travelItineraryReadFunction.ReReadAsync(context, ct)
                    .ConfigureAwait(false);

                var collectedSegments = await ParseSegmentsAsync(context,
                        book,
                        travelItineraryReadRS?.TravelItinerary?.ItineraryInfo,
                        ct)
                    .ConfigureAwait(false);
                var reReadSegments = collectedSegments.OfType<GdsFlightSegment>().ToArray();

                var activeSegments = reReadSegments == null
                    ? null
                    : reReadSegments.Where(fs => "HK" != fs.Status).ToArray<GdsFlightSegment>();

                // Any re-read flight segment whose status is not HK stops the search.
                if (activeSegments?.Length != 0)
                {
                    History.HistoryItemFindBetterValueBadSegmentStatus.Record(
                        context,
                        this,
                        pr.PCC,
                        filteredAny);

                    return FindBetterValueReturn.NoBetter(null, null, false);
                }

                if (HasSegmentChange(context, book, reReadSegments))
                {
                    return FindBetterValueReturn.NoBetter(null, null, false);
                }

                var rereadConvertedPqs = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(
                        this,
                        context,
                        travelItineraryReadRS,
                        book.Id,
                        bookFrom,
                        ct)
                    .ConfigureAwait(false);

                // Only active quotes are compared. The next step drops any quote that matches an
                // already known quote which is not Fixed.
                var newRePricedPqs = rereadConvertedPqs
                    .Where(x => x.Status == GdsPQStatusEnum.Active)
                    .ToArray();

                // Исключаем уже существующие PQ
                var rereadPqs = newRePricedPqs
                    .Where(x => !innerBookExistPqs.Any(pq => pq.Status != GdsPQStatusEnum.Fixed && pq.IsSame(x)))
                    .ToArray();

                // If no new quote appears after storing, the result is recorded, a debug notice
                // with the PNR and that history entry is sent, and the search stops.
                if (rereadPqs.Length == 0)
                {
                    var historyItemFindBetterValueNoNewStoredFare = History.HistoryItemFindBetterValueNoNewStoredFare.Record(
                        context,
                        this,
                        pricing.PCC,
                        rebookList);

                    DebugEmail.SendEmail(
                        context,
                        $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]",
                        $"PNR: {book.PNR}\n\n" +
                        $"{historyItemFindBetterValueNoNewStoredFare.ToString(context)}",
                        null,
                        1,
                        "notify@mailer.example",
                        "",
                        "");

                    return FindBetterValueReturn.NoBetter(null, null, false);
                }

                innerBookExistPqs = innerBookExistPqs
                    .Concat(
                        rereadPqs)
                    .ToArray();

                pr.SetPossibleRebook(
                    rebookList,
                    conditions.DryRun,
                    pqPcc,
                    otaAirPricePRQRsPricings,
                    totalProfit);
            }

            // This sums all evaluations collected across pricings. The overload without a baseline
            // total decides whether the combined price is better and yields the profit.
            var totalPQPricesTotalPrice = allEvaluations.Sum(x => x.Total);
            var storedTotalCompare = CheckProfit(
                context,
                pricing.Currency,
                totalPQPricesTotalPrice,
                conditions,
                out var profit);

            pricing.SetPricingResults(
                allEvaluations.ToArray(),
                profit);

            if (!storedTotalCompare)
            {
                History.HistoryItemFindBetterValueNoBetter.Record(
                    context,
                    this,
                    pricing.PCC,
                    conditions.CurrentTotal,
                    totalPQPricesTotalPrice,
                    conditions.CurrentTotalMarkup,
                    conditions.PercentThreshold,
                    conditions.AbsoluteThreshold,
                    null);

                return FindBetterValueReturn.NoBetter(null, null, false);
            }

            // New quotes are extracted again from the final loop iteration's re-read, and the
            // rebook list is rebuilt from them.
            var rereadPqs_ = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(
                    this,
                    context,
                    travelItineraryReadRS,
                    book.Id,
                    bookFrom,
                    ct)
                .ConfigureAwait(false);

            var newRePricedPqs_ = rereadPqs_
                .Where(x => x.Status == GdsPQStatusEnum.Active)
                .ToArray();

            rebookList = GetSegmentRebookList(
                context,
                book,
                pricing.PCC,
                newRePricedPqs_, 
                conditions.LastResults);

            // Unlike the check inside the loop, this one compares against the booking's original
            // quotes of every status, Fixed ones included.
            var newStoredPqs = newRePricedPqs_
                .Where(pq => !bookExistPqs.Any(x => x.IsSame(pq)))
                .ToArray();

            // The tattoos of the new quotes, and their totals only when the currency changed, are
            // kept as rebook data for the commit.
            var currentBookPostTotals = newStoredPqs.Select(pq => pq.Tattoo).ToArray();
            var currentBookPostTotalsMarkup = markupChanged
                ? newStoredPqs.Select(pq => pq.Total).ToArray()
                : null;

            if (newStoredPqs.Length == 0)
            {
                var hist = History.HistoryItemFindBetterValueNoNewStoredFare.Record(
                    context,
                    this,
                    pricing.PCC,
                    rebookList);

                DebugEmail.SendEmail(
                    context,
                    $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]",
                    $"PNR: {book.PNR}\n\n" +
                    $"{hist.ToString(context)}",
                    null,
                    1,
                    "notify@mailer.example",
                    "",
                    "");

                return FindBetterValueReturn.NoBetter(null, null, false);
            }

            // A pricing with no profit counts as MoneyValue.Empty in this sum.
            pricing.SetPossibleRebook(
                rebookList,
                conditions.DryRun,
                pricing.PCC,
                pricing.Pricings
                    .SelectMany(x => x.GetLastPricingResults(context))
                    .ToArray(),
                pricing.Pricings
                    .Sum(x => x.PricingProfit ?? MoneyValue.Empty));

            // A non-null result means the same rebook was already suggested among the earlier
            // rebooking facts, so it is recorded as a repeat and not applied again.
            var consentRebooking = SameRebookSuggested(rebookList, conditions.RebookingFacts);

            if (consentRebooking != null)
            {
                History.HistoryItemFindBetterValueRebookRepeated.Record(
                    context, 
                    this, 
                    pricing.PCC, 
                    rebookList, 
                    totalPQPricesTotalPrice,
                    newRePricedPqs_.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                    conditions.CurrentTotal,
                    profit,
                    conditions.CurrentTotalMarkup,
                    consentRebooking);

                return FindBetterValueReturn.NoBetter(null, null, false);
            }

            // A dry run reports the better price with the current time. Because the flag is still
            // true, the finally block discards the stored quotes.
            if (conditions.DryRun)
            {
                History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, rebookList,
                    totalPQPricesTotalPrice, newRePricedPqs_.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                    conditions.CurrentTotal, profit, conditions.CurrentTotalMarkup);

                return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, profit, rebookList, pricing.PCC,
                    conditions.LastResults.FirstOrDefault()?.PCC, null);
            }

            History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, allEvaluations.ToArray(), 
                conditions.LastResults.FirstOrDefault()?.PCC, rebookList, profit);

            var totalDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.OtherLong);

            // Both registrations run before the commit. The evaluations are passed only when the
            // currency changed, and the registration uses the office where the quotes were priced.
            RegisterDaemonPqCreation(pqPcc, DateTime.UtcNow, markupChanged ? allPLReadEvaluations.ToArray() : null, pricing.Index);
            TravelItineraryReadHelper.SetMyRebookData(context, currentBookPostTotals, currentBookPostTotalsMarkup, DateTime.UtcNow, pricing.Index);

            // These flags mark the segments, quotes, remarks and history as changed for the commit
            // that follows.
            BookingChangedParts |= GdsBookingPartEnum.Segments |
                                   GdsBookingPartEnum.PQ |
                                   GdsBookingPartEnum.Remarks |
                                   GdsBookingPartEnum.History;

            var commitReturn = await CommitAndRereadMuteExceptionsAsync(context, book, totalDelay, ct)
                .ConfigureAwait(false);

            // A failed commit keeps the flag true, so the stored quotes are discarded. A
            // simultaneous-change exception asks the caller to run the search again; any other
            // failure returns the outcast rebook suggestions.
            if (!commitReturn.WasReallyCommitted)
            {
                History.HistoryItemFindBetterValueCannotCommit.Record(
                    context,
                    this,
                    pricing.PCC,
                    rebookList,
                    commitReturn,
                    LastCommandError,
                    true);

                if (commitReturn.Exceptions.Any(ExceptionPredicates.CommitExceptionChecks.IsSimultaneousChangeExceptionCopy))
                {
                    return FindBetterValueReturn.ReRun(tryAgain: true);
                }

                return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, true);
            }

            // The quotes are now part of the committed booking, so the finally block must not
            // discard them.
            storedExist = false;
            // The profit computed before the commit is kept. Profit is then recomputed from the
            // actual totals after the commit, and both values are returned.
            var storedPrice = profit;

            var actualTotalEvaluationTotal = MoneyValueHelper.Sum(
                pricing.GetActuals(context, book, true), x => x.Total);

            storedTotalCompare = CheckProfit(
                context,
                pricing.Currency,
                actualTotalEvaluationTotal,
                conditions,
                out profit);

            History.HistoryItemFindBetterValueSuccess.Record(
                context,
                this,
                pricing.PCC,
                conditions.LastResults.FirstOrDefault()?.PCC,
                rebookList,
                conditions.CurrentTotal,
                totalPQPricesTotalPrice,
                actualTotalEvaluationTotal,
                profit,
                storedPrice,
                conditions.CurrentTotalMarkup);

            var knownRebooks = book.GetLastPQs(context, false).ToArray();

            // When the committed totals are in a different currency from the priced ones, each
            // latest quote receives the matching evaluation's total as its alternative total and
            // is saved. A quote with no match gets null.
            if (actualTotalEvaluationTotal.Currency != totalPQPricesTotalPrice.Currency)
                foreach (var pq in knownRebooks)
                {
                    // An evaluation matches a quote only when both the pricing id and the quote id
                    // are equal.
                    var evaluation = allEvaluations?.FirstOrDefault(x =>
                        x.GdsPricingId == pq.GdsPricingId && x.GdsPq_Id == pq.Id); // the evaluation of this quote

                    pq.AlternativeTotal = evaluation?.Total;

                    await pq.SaveAsync(context, pq.EditMode, ct)
                        .ConfigureAwait(false);

                    _logger.Debug("Update PQ with alternative total:\n{Pq}",
                        pq.Display(
                            GdsPQ.DisplayFlags.Default |
                            GdsPQ.DisplayFlags.Status |
                            GdsPQ.DisplayFlags.ParentChild |
                            GdsPQ.DisplayFlags.Prefix, 0, " "));
                }

            // The commit timestamp is returned together with the post-commit profit and the
            // pre-commit profit.
            return FindBetterValueReturn.BetterFound(
                commitReturn.TimestampUtc,
                profit,
                storedPrice,
                rebookList,
                pricing.PCC,
                conditions.LastResults.FirstOrDefault()?.PCC,
                null);
        }
        finally
        {
            // This runs on every exit from the try block while the flag is true, including
            // exceptions thrown by the pricing calls.
            if (storedExist == true)
                await IgnoreAfterFindBetterValueAsync(
                        context,
                        book,
                        ct)
                    .ConfigureAwait(false);
        }

        #endregion
    }
}
