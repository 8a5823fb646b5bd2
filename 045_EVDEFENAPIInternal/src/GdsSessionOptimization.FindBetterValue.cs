/*
 * Searches for a cheaper fare for an existing GDS booking and, unless it is a dry run, rebooks and
 * commits it. The method first filters out cases it cannot handle and builds the list of usable
 * offices. It then walks each office and each pricing parameter, computes the current total and
 * any loss from voiding or refunding tickets, and calls the ticketing or non-ticketing search
 * overrides. A found fare is either registered as a proposal or realized and saved, after which
 * the booking is re-read. A search result can ask for a rerun, which restarts the office walk; the
 * session is restored or re-read at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal.History;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;

#nullable enable annotations

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization : GdsSession
{
    /// <summary>
    /// Always returns a FindBetterValueResult and does not throw for expected failures. Errors are
    /// stored in result.Error and cause an early return, and Found, Enchanced, PricePaxSeparately
    /// and proposals are accumulated across all offices and pricings. The caller must pass a
    /// non-null pricing solution. data is used without a null check when the conditions are built,
    /// so callers are expected to supply it.
    /// </summary>
    public virtual async Task<FindBetterValueResult> FindBetterValueAsync(
        BrivoLio.DataContext context, GdsBooking book, SchemeInstance instance, GdsPricingSolution? pricingSolution, CancellationToken ct,
        string[]? pccCheckList, string defaultPcc,
        bool dryRun, string? threshold,
        bool checkChangeBeforeDeparturePenalty, bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty, bool checkRefundAfterDeparturePenalty,
        bool rebookAlwaysAllSegments, bool useSplitCheck,
        WorkItem? logItem,
        string[]? pqPccs, string? excludeFarebasisMasks, string? excludeFarebasisCarriers, string? keepBrands, FareTypeEnum fareType, bool fareTypeFromCommand,
        bool ignoreRelatedOptionalServices, bool ignoreActiveEmd, bool useBaggageCheck, bool applyPaxTypes, CheckBaggageConditionEnum baggageCheck,
        CheckFareRulesParameters? checkFareRulesCriteria, string? checkLastTicketingDate, bool disableFareRuleValidation,
        string logSource, GdsBookingOptimizationData? data
    )
    {
        // Returns before the business context is pushed, so the outer finally that pops it does
        // not run for this case.
        if (pricingSolution == null) return new FindBetterValueResult(new ArgumentNullException(nameof(pricingSolution)));

        // Отключаем проверки при запросе
        checkChangeBeforeDeparturePenalty = false;
        // All four penalty flags are overwritten here, so the values passed in never reach
        // FindBetterValueConditions; the conditions object always receives false for them.
        checkChangeAfterDeparturePenalty = false;
        checkRefundBeforeDeparturePenalty = false;
        checkRefundAfterDeparturePenalty = false;
        // Outside a dry run, fare rule validation is always switched back on, so the ticket
        // void/refund loss calculation further down runs whenever ticketed values exist.
        if (!IsDryRun(context))
            if (disableFareRuleValidation) disableFareRuleValidation = false;

        // One identifier for the whole call; it is passed to every rebook increase record and to
        // OptimizationEvent.Send so that all changes made by this run can be grouped.
        var optimizationGuid = Guid.NewGuid();

        if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
            _logger.Verbose("Enter into FindBetterValueAsync with pricingSolution:\n{PricingSolution}",
                pricingSolution.ToString(false, context, book)
            );

        // This push and the token below are undone in the outer finally, so every return after
        // this point leaves the context as it was on entry.
        context.PushBusinessContext("Find Better Value function");
        context.AddToken("FindBetterValue");

        try
        {
            // The result starts as "nothing found" and is returned unchanged by every early exit
            // that only records a history item.
            var result = new FindBetterValueResult(pricingSolution, optimizationGuid);

            // A null or empty office list is replaced by the default office alone, so the loop
            // below always has at least one office to look up.
            if (pccCheckList == null || pccCheckList.Length == 0) pccCheckList = new[] { defaultPcc };
            var seats = book.GetSeats(context);
            var segments = book.GetRealFlightSegments(context);

            // если нет ни одной вариации зарегистрированного прайсинга и есть ручной прайс....
            if (pricingSolution.PricingParameters.All(
                    p => p.FareType.HasFlag(FareTypeEnum.Manual)))
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByManualFare.Record(context, this, book.PNR, book.BookDate, null, null);
                return result;
            }
            // Same all-or-nothing rule for enforced fare bases; individual parameters with
            // enforced fare bases are skipped again inside the pricing loop.
            if (pricingSolution.PricingParameters.All(x => x.HasEnforcedFarebasises))
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByFarebasises.Record(context, this, book.PNR, book.BookDate, null, null);
                return result;
            }

            // если есть открытые сегменты, то регистрировать оптимизацию бессмысленно
            if (pricingSolution.PricingParameters.All(
                p => p.FlightSegmentDescriptors.Any(x => x.IsOpen)))
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByOpenSegment.Record(context, this);
                return result;
            }

            PqDecision[]? pqDecisions = null;

            // Fare rule decisions are only loaded when criteria were given and are not empty; a
            // null load means the current fare rules could not be evaluated, and the whole search
            // is abandoned without an error.
            if (checkFareRulesCriteria is { IsEmpty: false })
            {
                var loadedDecisions = await PrepareCurrentFareRuleDecisionsAsync(context, book, pricingSolution, ct).ConfigureAwait(false);
                if (loadedDecisions == null)
                {
                    return result;
                }
                History.HistoryItemFindBetterValuePqFareRuleDecisions.Record(context, this, loadedDecisions);

                pqDecisions = loadedDecisions;
            }

            var cache = new List<GdsOfficeInfo>();
            var noTiParticipation = new List<string>();
            var autoCreateParticipation = new List<string>();
            var pnrBans = new List<PnrOptimizationBan>();
            // Sorts each requested office into one of four outcomes: not found, auto-created,
            // banned for this PNR, or usable. Only usable offices go into cache, and the other
            // three lists are used for history only.
            foreach (string pcc in pccCheckList)
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pcc, false, ct).ConfigureAwait(false);
                if (office == null)
                {
                    noTiParticipation.Add(pcc);
                }
                else if (office.IsAutoCreated)
                {
                    autoCreateParticipation.Add(pcc);
                }
                else
                {
                    var pnrBan = await PnrOptimizationBan.FindBannedAsync(context, GDSType, book.PNR, pcc, ct).ConfigureAwait(false);
                    if (pnrBan != null)
                    {
                        pnrBans.Add(pnrBan);
                        // A banned office is neither usable nor listed as missing; it appears only
                        // in pnrBans.
                        continue;
                    }
                    cache.Add(office);
                }
            }

            // No usable office means nothing can be searched; the history item keeps the reasons
            // from all three exclusion lists.
            if (cache.Count == 0)
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledAsNoOffices.Record(context, this, book.PNR, noTiParticipation, autoCreateParticipation, pnrBans);
                return result;
            }

            if (noTiParticipation.Count > 0 || autoCreateParticipation.Count > 0 || pnrBans.Count > 0)
            {
                // The scheme's Enabled value is used as a point in time; the flag passed on is
                // true when less than 24 hours have passed since it. When it is null, the current
                // time is subtracted from itself, giving about zero hours, so the flag is true.
                var timeout = (await instance.GetSchemeAsync(context, ct).ConfigureAwait(false)).Enabled;
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueEnterWithExcludes.Record(context, this, book.PNR, cache, noTiParticipation, autoCreateParticipation, pnrBans,
                    UnitTestHelpers.UtcNow.Subtract(timeout ?? UnitTestHelpers.UtcNow).TotalHours < 24);
            }
            else
            {
                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueEnter.Record(context, this, book.PNR, pccCheckList);
            }

            // The threshold is either a percentage or an absolute sum, never both. For example
            // "5%" gives deltaPercentage 5, "10" gives deltaSum 10, and text that decimal.TryParse
            // (current culture) rejects leaves both null.
            decimal? deltaPercentage = null, deltaSum = null;
            if (!string.IsNullOrWhiteSpace(threshold))
            {
                threshold = threshold!.Trim();
                if (threshold.EndsWith("%", StringComparison.Ordinal))
                {
                    // The trailing percent sign is cut off before parsing, so " 2.5% " becomes
                    // "2.5" after the Trim above.
                    if (decimal.TryParse(threshold.Substring(0, threshold.Length - 1), out var  d))
                        deltaPercentage = d;
                }
                else
                {
                    if (decimal.TryParse(threshold, out var d))
                        deltaSum = d;
                }
            }

            // Reassigned for each office that passes the preventions, so after the loops it
            // reflects the last such office. It decides whether the booking is re-read at the end.
            var pccChanged = false;

            // Paired with OnAfterFindBetterValueAsync in the finally below, which runs on every
            // return made inside the try, including the early error returns.
            await OnBeforeFindBetterValueAsync(context, book, ct).ConfigureAwait(false);

            try
            {
                try
                {
                    // Published prices are needed as a reference only when some usable office
                    // cannot ticket and the solution has a parameter that is not published-only.
                    // After the first fetch the flag is cleared, and it is recomputed after each
                    // successful rebook.
                    var usePublishedPrices = cache.Any(x => !x.CanTicketing)
                        && pricingSolution.PricingParameters.Any(x => x.FareType != FareTypeEnum.PublishedOnly);
                    var needRefreshPublished = false;
                    // Runs once, before the office loop and before any GetRestrictionsAsync call
                    // for individual pricings.
                    ClearRestrictions();
                    // Keeps, per pricing, the loss from voiding or refunding its tickets. A
                    // positive infinity value marks a pricing whose tickets could not be checked
                    // or refunded, and such a pricing is skipped on every later office and pass
                    // without repeating the ticket lookups.
                    var solutionBalance = new Dictionary<IGdsPricing, MoneyValue>();
                    var outcasts = new List<FindBetterValueReturn.OutcastRebook>();
                    // Shared across all offices and pricings; SetOfficeParameters below refreshes
                    // its per-pricing part before each search. The fare rule criterion passed is
                    // the first non-null of RefundBefore, RefundAfter, ChangeBefore and
                    // ChangeAfter, and the baggage condition is passed only when the baggage check
                    // is on.
                    var validationResult = new FindBetterValueConditions(
                        dryRun, defaultPcc, pccCheckList, useBaggageCheck ? baggageCheck : null,
                        checkChangeBeforeDeparturePenalty, checkChangeAfterDeparturePenalty,
                        checkRefundBeforeDeparturePenalty, checkRefundAfterDeparturePenalty,
                        deltaPercentage, deltaSum,
                        data.OperationalCurrency, pqPccs, outcasts.ToArray(),
                        rebookAlwaysAllSegments, useSplitCheck,
                        GdsRebookingFact.GetRebookingFacts(context, book.Id),
                        excludeFarebasisMasks, excludeFarebasisCarriers, keepBrands, checkFareRulesCriteria?.RefundBefore ?? checkFareRulesCriteria?.RefundAfter ?? checkFareRulesCriteria?.ChangeBefore ?? checkFareRulesCriteria?.ChangeAfter, pqDecisions,
                        false, checkLastTicketingDate);

                    // The scope remembers the office active on entry (ScopeEnterPcc, compared
                    // below) and is disposed asynchronously when the block ends, including on
                    // early return.
                    var scope = new GdsPccScope(context, this);

                    await using (scope.ConfigureAwait(false))
                    {
                        // This call uses an empty office only to record the starting pricing
                        // parameters and, when requested, the baggage in history; the search
                        // itself recombines parameters per office.
                        var initialPricings = await CombinePricingParametersAsync(context, this, book, pricingSolution, string.Empty, dryRun, fareTypeFromCommand, ct).ConfigureAwait(false);
                        if (initialPricings != null)
                        {
                            var combined = initialPricings.OfType<GdsCombinedPricing>().ToArray();
                            var simple = initialPricings.OfType<GdsPricing>().ToArray();
                            PassengerBaggage?[]? baggages = null;
                            if (useBaggageCheck) baggages = await book.GetAllBaggageAsync(context, false, ct).ConfigureAwait(false);
                            await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValuePricingParameters.RecordAsync(context, this, book, simple, combined, validationResult, baggages, ct).ConfigureAwait(false);
                        }

                        // Set when a search asks for the session to be reopened; the next pricing
                        // reopens it first, and a failed reopen skips that pricing while the flag
                        // stays set so the following pricing retries.
                        var tryToReopenSessionAndReloadPnr = false;
                        bool reReadNeeded;

                        // Repeats the whole office walk while a search result or a rebook on a
                        // ticketing office requires a fresh pass over the re-read booking.
                        do
                        {
                            // Every pass starts from the booking's own solution; the published
                            // reference may replace it again below.
                            var referenceSolution = pricingSolution;
                            reReadNeeded = false;
                            // Reset on each pass. After a rebook in a ticketing office, a further
                            // rebook in the same pass forces a rerun.
                            var rebookedOnTicketing = false;

                            foreach (var office in cache)
                            {
                                // Cleared per office so that the busy-marker check after a rebook
                                // only reacts to a marker seen while this office was processed.
                                context.RemoveToken("BusyMarkerDetected");

                                var pcc = office.OfficeId;

                                // An office is skipped when any parameter carries a markup in a
                                // currency different from the office currency; the history item
                                // names the first such markup.
                                if (pricingSolution.PricingParameters.Any(x => x.MarkupCurrency != null && x.MarkupCurrency != office.Currency))
                                {
                                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledForDifferentMarkupCurrencies.Record(context, this, office.OfficeId, (await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false))!, office.Currency, pricingSolution.PricingParameters.First(x => x.MarkupCurrency != null && x.MarkupCurrency != office.Currency).Markup!);
                                    continue;
                                }

                                // Parameters are rebuilt for each office, so the same booking part
                                // may be searched as different pricing objects in different
                                // offices.
                                var pps = await CombinePricingParametersAsync(context, this, book, pricingSolution, pcc, dryRun, fareTypeFromCommand, ct).ConfigureAwait(false);
                                if (pps == null)
                                {
                                    _logger.Warning("CombinePricingParametersAsync return null");
                                    continue;
                                }

                                var combinedPricingParameters = pps.OfType<GdsCombinedPricing>().ToArray();
                                // True only when every entry is a plain GdsPricing; a mix with any
                                // combined pricing leaves it false, and then only the two
                                // combined-pricing preventions below apply.
                                var generalCombinedPricingParameters = pps.All(x => x is GdsPricing);

                                #region some preventions

                                // The four preventions below consult the abstract capability flags
                                // of the session, by office kind (ticketing or not) and by pricing
                                // kind; a disabled pair records history and skips the whole
                                // office.
                                if (combinedPricingParameters.Length > 0 && !CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing && !office.CanTicketing)
                                {
                                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledForNonTicketingOfficeCombinedPricing.Record(context, this, book.PNR, book.BookDate, office.OfficeId, (await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false))!);
                                    continue;
                                }

                                if (combinedPricingParameters.Length > 0 && !CanFindBetterValueInTicketingOfficeForGdsCombinedPricing && office.CanTicketing)
                                {
                                    await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, combinedPricingParameters[0], ct).ConfigureAwait(false);
                                    continue;
                                }
                                if (generalCombinedPricingParameters && !CanFindBetterValueInNonTicketingOfficeForGdsPricing && !office.CanTicketing)
                                {
                                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledForNonTicketingOffice.Record(context, this, office.OfficeId);
                                    continue;
                                }
                                if (generalCombinedPricingParameters && !CanFindBetterValueInTicketingOfficeForGdsPricing && office.CanTicketing)
                                {
                                    await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pps[0], ct).ConfigureAwait(false);
                                    continue;
                                }
                                // A network check for the office as a whole; it is repeated before
                                // each pricing because the connection can be lost during a search.
                                if (!await CanNetworkConnectionAsync(context, book, InteractionTypeEnum.ReadBooking, ct).ConfigureAwait(false))
                                {
                                    continue;
                                }

                                // Compares against the office active when the scope was entered,
                                // for example "AAA1" entered and "BBB2" now gives true.
                                pccChanged = scope.ScopeEnterPcc != pcc;

                                #endregion

                                // Runs at most once per pass, unless a rebook sets the flag again,
                                // and replaces the reference solution used for baseTotal with a
                                // published informational one.
                                if (usePublishedPrices)
                                {
                                    // The token marks the context while the reference cost is
                                    // being obtained and is removed in the finally even when the
                                    // fetch fails.
                                    context.AddToken("GettingReferenceCost");
                                    try
                                    {
                                        _logger.Verbose("Need to use published prices");

                                        referenceSolution = await GdsPricingSolution.GetOrBuildPublishedInformationalSolutionAsync(context, book, pricingSolution, ct).ConfigureAwait(false);

                                        // A published solution whose parameters are not all
                                        // published-only is corrected in place and marked for
                                        // refresh. A parameter that was never created, was last
                                        // saved before this context was created, or is read again
                                        // in a rerun also forces a refresh.
                                        if (!needRefreshPublished)
                                        {
                                            foreach (var par in referenceSolution.PricingParameters)
                                            {
                                                if (par.FareType != FareTypeEnum.PublishedOnly)
                                                {
                                                    par.FareType = FareTypeEnum.PublishedOnly;
                                                    needRefreshPublished = true;
                                                    _logger.Fatal("This should not be. publishedPricingSolution must has items with PublishedOnly fare type only");
                                                }

                                                if (reReadNeeded || !par.Created.HasValue || par.LastSave < context.CreatedUtc)
                                                    needRefreshPublished = true;
                                            }
                                        }

                                        // A reference equal to the booking's own solution object
                                        // is never re-priced through the action, which avoids
                                        // overwriting the booking's real prices.
                                        if (needRefreshPublished && referenceSolution != pricingSolution)
                                        {
                                            _logger.Verbose("Need to refresh published prices");

                                            var action = new GetCurrentBookingValueAction(referenceSolution, true, true, defaultPcc) { DisableDetermineBrandCodes = true };
                                            var fromActionAnswer = await action.DoActionAsync(logItem, context, ct).ConfigureAwait(false);
                                            var result1 = fromActionAnswer as GetCurrentBookingValueActionAnswer;
                                            // A failed published pricing only ends the call when
                                            // the session is no longer ready; otherwise the search
                                            // continues with the published values already stored.
                                            if (result1?.State != ActionStateEnum.OK)
                                            {
                                                _logger.Verbose("Cannot get current PUBLISHED booking value. {Error}", result1?.ErrorInfo);

                                                if (!IsReady)
                                                {
                                                    result.Error = new FatalFunctionCallException(logSource, "Session is closed.\n" + result1?.ErrorInfo);
                                                    return result;
                                                }
                                            }
                                            else if (result1.Values != null)
                                            {
                                                if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                                                {
                                                    _logger.Verbose(
                                                        "Current PUBLISHED booking value is:\r\n{Prices}",
                                                        string.Join("\r\n", result1.Values.Select(x => x.Display(GdsPQ.DisplayFlags.All)))
                                                    );
                                                }

                                                // The re-priced published solution is saved so that
                                                // later passes and the baseTotal lookup read the
                                                // fresh results.
                                                await action.PricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);
                                            }
                                        }
                                        else if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                                            _logger.Verbose("Published pricing solution:\r\n{PricingSolution}", referenceSolution.ToString(false, context, book));

                                        // Cleared only after the fetch, so the remaining offices
                                        // of this pass reuse the same reference solution.
                                        usePublishedPrices = false;
                                    }
                                    finally
                                    {
                                        context.RemoveToken("GettingReferenceCost");
                                    }

                                }

                                if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                                    _logger.Verbose("Pricing parameters to check:\n{PricingParameters}",
                                        string.Join("\n----------\n", pps.Select(p => p.ToString(context, book))));

                                // Index-based walk over the parameters for this office; any
                                // continue below only drops the current pricing, while the reRead
                                // break leaves the loop.
                                for (var paramIndex = 0; paramIndex < pps.Length; paramIndex++)
                                {
                                    var pricing = pps[paramIndex];
                                    if (tryToReopenSessionAndReloadPnr)
                                    {
                                        if (!await ReopenSessionAndReloadPnrAsync(context, pcc, ct).ConfigureAwait(false)) continue;
                                        tryToReopenSessionAndReloadPnr = false;
                                    }

                                    if (!await CanNetworkConnectionAsync(context, book, InteractionTypeEnum.ReadBooking, ct).ConfigureAwait(false)) continue;

                                    // Without an agent sign-in string in the session data no GDS
                                    // command can be sent, so the pricing is skipped.
                                    if (string.IsNullOrWhiteSpace(SessionData?.AAA)) continue;

                                    // A pricing already marked with positive infinity by an
                                    // earlier ticket check is skipped at once.
                                    if (solutionBalance.TryGetValue(pricing, out var prevSolBal))
                                    {
                                        if ((prevSolBal.IsInfinity && prevSolBal.Amount > 0)) continue;
                                    }

                                    // если ручной прайс, то пропускаем поиск.
                                    if (pricing.FareType.HasFlag(FareTypeEnum.Manual))
                                    {
                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByManualFare.Record(context, this, book.PNR, book.BookDate, pcc, pricing);
                                        continue;
                                    }

                                    if (pricing.HasEnforcedFarebasises)
                                    {
                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByFarebasises.Record(context, this, book.PNR, book.BookDate, pcc, pricing);
                                        continue;
                                    }

                                    if (pricing.FlightSegmentDescriptors.Any(x => x.IsOpen))
                                    {
                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByOpenSegment.Record(context, this);
                                        continue;
                                    }

                                    // The in-memory blacklist is checked first, and only a hit
                                    // there leads to the asynchronous lookup that returns the
                                    // actual ban; a null ban lets the pricing continue.
                                    if (pricing.EnforcedCarrier != null && (office.BlacklistedCarrierCodes?.Any(c => string.Equals(c, pricing.EnforcedCarrier,
                                            StringComparison.InvariantCulture)) ?? false))
                                    {
                                        var carrierBan = await office.IsFindBetterBlacklistedAsync(context, pricing.EnforcedCarrier, ct).ConfigureAwait(false);
                                        if (carrierBan != null)
                                        {
                                            EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByBlacklistedCarrier.Record(context, this, carrierBan, pcc);
                                            continue;
                                        }
                                    }

                                    var carriers = pricing.FlightSegmentDescriptors.Select(x => x.CarrierCode).Distinct().ToArray();

                                    // The pricing is skipped only when every distinct carrier is
                                    // quarantined; for carriers X and Y with only X quarantined,
                                    // the search goes on and the quarantines are passed to the
                                    // validation.
                                    var optimizationQuarantines = await Travel.DataFabric.Gds.OptimizationQuarantine.GetAsync(context, GDSType, carriers, ct).ConfigureAwait(false);
                                    if (optimizationQuarantines is { Length: > 0 } && carriers.All(x => optimizationQuarantines.Any(r => r.CarrierCode == x)))
                                    {
                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, optimizationQuarantines);
                                        continue;
                                    }

                                    // Collects what the booking holds for this pricing (reserved
                                    // seats, optional services, EMDs) and whether segment changes
                                    // are disabled; these flags are handed to the conditions
                                    // below.
                                    var restrictions = await GetRestrictionsAsync(context, book, pricing, ignoreRelatedOptionalServices, ignoreActiveEmd, ct).ConfigureAwait(false);

                                    var gdsPricing = pricing as GdsPricing;
                                    var gdsCombinedPricing = pricing as GdsCombinedPricing;

                                    // Current actual price quotes for this pricing, or an empty
                                    // array when there are none.
                                    GdsPQ[] lastResults = pricing.GetActuals(context, book, false)?.ToArray<GdsPQ>() ?? Array.Empty<GdsPQ>();
                                    if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                                        if (lastResults.Length == 0) _logger.Verbose("[{Pcc}] No lastResults", pcc);
                                        else _logger.Verbose("[{Pcc}] lastResults:\r\n{Prices}", pcc, string.Join("\r\n\r\n", lastResults.Select(pq => pq.Display(GdsPQ.DisplayFlags.All)))
                                        );

                                    // In a dry run a pricing without actuals falls back to its
                                    // last stored pricing results, so a test search can still
                                    // compare against something.
                                    if (lastResults.Length == 0 && dryRun)
                                    {
                                        var freshEvaluations = await pricing.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(false);
                                        lastResults = freshEvaluations?.ToArray<GdsPQ>() ?? Array.Empty<GdsPQ>();
                                    }

                                    // baseTotal comes from the same parameter in the reference
                                    // solution, which may be the published one; it is null when no
                                    // such parameter exists or any of its results has an infinite
                                    // total.
                                    var lastPricingSolution = referenceSolution?.PricingParameters?.FirstOrDefault(x => x == pricing);

                                    var lastEvaluations = lastPricingSolution == null ? null : await lastPricingSolution.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(false);

                                    var baseTotal = lastEvaluations?.Sum(x => x.CleanGrandTotal());
                                    if (lastEvaluations != null && lastEvaluations.Any(r => r.Total?.IsInfinity ?? false))
                                    {
                                        baseTotal = null;
                                    }
                                    // lastPqTax is the sum of each quote's markup times its
                                    // passenger count; for example markup 10 with 2 passengers
                                    // plus markup 5 with 1 passenger gives 25.
                                    var lastPqTotal = lastResults.Length != 0 ? lastResults.Sum(x => x.CleanGrandTotal()) : null;
                                    var lastPqTax = lastResults.Length != 0 ? lastResults.Sum(pq => pq.Markup * pq.PaxCount) : null;
                                    // Without a usable current total, the booking-level value can
                                    // stand in only when this pricing covers all segments; a
                                    // partial pricing cannot be compared with the whole booking
                                    // price and is skipped.
                                    if (lastPqTotal == null || lastPqTotal.IsZero || lastPqTotal.IsInfinity)
                                    {
                                        _logger.Debug("No current total");
                                        if (!pricing.IsForAllSegments(context, book))
                                        {
                                            EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByNoCurrentPrice.Record(context, this);
                                            continue;
                                        }
                                        lastPqTotal = book.CurrentBookingValue;
                                        _logger.Debug("Current total from CurrentBookingValue");
                                    }

                                    // Checked again because CurrentBookingValue may itself be
                                    // missing, zero or infinite.
                                    if (lastPqTotal == null || lastPqTotal.IsZero || lastPqTotal.IsInfinity)
                                    {
                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByNoBookingPrice.Record(context, this);
                                        continue;
                                    }

                                    var paxTypeChanged = false;
                                    // Only for a real run that applies passenger types to a
                                    // pricing that forces them. The flag becomes true as soon as
                                    // one passenger type of the pricing has no last result with
                                    // that same type.
                                    if (!dryRun && applyPaxTypes && pricing.ForcePaxType)
                                    {
                                        foreach (var pricingPax in pricing.Paxes)
                                        {
                                            var lastResult = lastResults.FirstOrDefault(x => x.PricingPaxType.PaxType == pricingPax.PaxType);
                                            if (lastResult?.PricingPaxType.PaxType != pricingPax.PaxType)
                                            {
                                                paxTypeChanged = true;
                                                break;
                                            }
                                        }
                                    }

                                    // prevFare stays empty, meaning no loss, unless ticketed
                                    // values exist and fare rule validation is on. Then it becomes
                                    // the loss of giving up the current tickets, cached per
                                    // pricing.
                                    var prevFare = MoneyValue.Empty;
                                    if (!disableFareRuleValidation &&
                                        lastResults.Any(x => x is GdsTicketedValue))
                                    {
                                        if (solutionBalance.TryGetValue(pricing, out var value))
                                        {
                                            prevFare = value;
                                            if ((prevFare.IsInfinity && prevFare.Amount > 0))
                                                continue;
                                        }
                                        else
                                        {
                                            var ticketedValues = lastResults.OfType<GdsTicketedValue>().ToArray();
                                            var tickets = new List<GdsTicket>();

                                            var noTicketsFound = false;
                                            var gdsTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                                            // Every ticket number of the ticketed values must
                                            // resolve first to a booking ticket and then to a full
                                            // ticket. The first one that does not resolve stops
                                            // the lookup.
                                            foreach (var ticketNo in ticketedValues.SelectMany(x => x.TicketNumbers))
                                            {
                                                var ticketTiny = gdsTickets.FirstOrDefault(x => x.TicketNo == ticketNo);
                                                if (ticketTiny == null)
                                                {
                                                    noTicketsFound = true;
                                                    _logger.Debug("No GdsTicketTiny {TicketNo}", ticketNo);
                                                    History.HistoryEventOptimizationNoTicket.Record(context, this, ticketNo);
                                                    break;
                                                }

                                                var gdsTicket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                                                if (gdsTicket == null)
                                                {
                                                    noTicketsFound = true;
                                                    _logger.Debug("No GdsTicket {TicketNo}", ticketNo);
                                                    History.HistoryEventOptimizationNoTicket.Record(context, this, ticketNo);
                                                    break;
                                                }
                                                tickets.Add(gdsTicket);
                                            }

                                            // A missing ticket makes the loss unknowable; positive
                                            // infinity in the pricing currency is stored so this
                                            // pricing is skipped everywhere from now on.
                                            if (noTicketsFound)
                                            {
                                                prevFare = MoneyValue.PlusInfinity(pricing.Currency);
                                                solutionBalance.Add(pricing, prevFare);
                                                continue;
                                            }

                                            bool allTicketsValid = true;
                                            // Tickets that can all be voided leave prevFare empty,
                                            // since voiding returns the whole amount; the first
                                            // ticket without a possible void stops the check.
                                            foreach (var t in tickets)
                                            {
                                                var c = await t.GetVoidConditionsAsync(context, ct).ConfigureAwait(false);
                                                if (c?.VoidPossible != true)
                                                {
                                                    allTicketsValid = false;
                                                    _logger.Debug("Void is not possible for {TicketNo}:\n{@Result}",
                                                        t.TicketNo,
                                                        c
                                                    );
                                                    break;
                                                }
                                            }

                                            // не смотря на то, что по сводному условию нельзя аннулировать билет, мебонус может быть найден
                                            if (!allTicketsValid)
                                            {
                                                // When some ticket cannot be voided, a voluntary
                                                // refund check following the fare rules, using the
                                                // PNR, measures what a refund would return.
                                                var voidCommand = new GdsVoluntaryRefundAction(null, false, true, fareRefundDecision: FareRefundDecisionEnum.AccordingFareRule, ignoreFareRuleError: false, ignoreFareRuleNonProcessed: false, usePnr: true, allowSubstituteByIata: false);

                                                var refundCheckResult = await voidCommand.CheckRefundPossibilityAsync(context, this, book, tickets, ct).ConfigureAwait(false);
                                                if (refundCheckResult.HasError || refundCheckResult.VerifiedTickets == null || refundCheckResult.VerifiedTickets.Length == 0)
                                                {
                                                    History.HistoryEventOptimizationNoRefundCandidates.Record(context, this);
                                                    solutionBalance.Add(pricing, MoneyValue.PlusInfinity(pricing.Currency));
                                                    continue;
                                                }

                                                // A candidate that was not processed or has no
                                                // refundable part leaves the loss unknown, so the
                                                // pricing is marked with positive infinity like the
                                                // error case above.
                                                if (refundCheckResult.VerifiedTickets.Any(x => x is { Processed: false } or { Refundable: null }))
                                                {
                                                    History.HistoryEventOptimizationNotProcessedRefundCandidates.Record(context, this, refundCheckResult);
                                                    solutionBalance.Add(pricing, MoneyValue.PlusInfinity(pricing.Currency));
                                                    continue;
                                                }

                                                foreach (var refundCandidate in refundCheckResult.VerifiedTickets)
                                                {
                                                    // Loss per candidate is its total minus what the
                                                    // refund returns, multiplied by its ticket count;
                                                    // for example total 300 and return 250 with 2
                                                    // tickets adds 100 to prevFare. Any non-zero loss is
                                                    // recorded in history.
                                                    var ticketBalance = refundCandidate.Total - refundCandidate.Refundable?.ReturnTotal;
                                                    if (!ticketBalance.IsZero) History.HistoryEventOptimizationTicketLossOnRefund.Record(context, this, refundCandidate, ticketBalance);

                                                    prevFare += ticketBalance * refundCandidate.Tickets.Length;
                                                }
                                            }

                                            solutionBalance.Add(pricing, prevFare);
                                        }
                                    }

                                    // Loads this pricing's figures into the shared conditions; the
                                    // search methods below read them from there, so this must come
                                    // before any search call for the pricing.
                                    validationResult.SetOfficeParameters(lastResults, lastPqTotal, lastPqTax, baseTotal, restrictions.HasReservedSeats, restrictions.HasOptionalServices, restrictions.HasEmds, optimizationQuarantines, paxTypeChanged, prevFare, restrictions.DisableSegmentChange);

                                    // Split checking needs more than one non-infant passenger
                                    // index; for example 2 adults and 1 infant give 2, so it runs,
                                    // while 1 adult and 1 infant give 1, so it does not.
                                    if (useSplitCheck
                                        && pricing.Paxes.Where(x => !PaxTypesComparer.Default.Equals("INF", x.PaxType)).Sum(x => x.PaxIndexes.Length) > 1)
                                    {
                                        if (!office.CanTicketing)
                                        {
                                            EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledSplitCheckForNonTicketing.Record(context, this, pcc);
                                        }
                                        else
                                        {
                                            // The split pricing is built for one adult passenger
                                            // in this office.
                                            GdsSplitCheckPricing? splitPricing = await GdsSplitCheckPricing.GetOrCreateAsync(context, gdsPricing!, pcc, "ADT", 1, book, ct).ConfigureAwait(false);

                                            if (splitPricing == null)
                                            {
                                                _logger.Verbose("splitPricing == null");
                                            }
                                            else
                                            {
                                                // A null split result records a missed proposal and
                                                // the normal search still runs. A result that was
                                                // not found skips the rest of this pricing. A found
                                                // one registers a detected proposal, marks the
                                                // result as found and also continues into the normal
                                                // search.
                                                var splitResult = await CheckSplitPossibilityAsync(context, book, splitPricing, validationResult, office, ct).ConfigureAwait(false);
                                                if (splitResult == null)
                                                {
                                                    await ImprovementProposalOperations.MissedAsync(context, book, instance, splitPricing).ConfigureAwait(false);
                                                }
                                                else
                                                {
                                                    if (!splitResult.Found) continue;

                                                    result.AddProposal(context, await ImprovementProposalOperations.DetectedAsync(context, book, instance, splitPricing, splitResult.Pcc, splitResult.PqPcc, splitResult.PreviousPcc, ct).ConfigureAwait(false));
                                                    result.Found = true;
                                                }
                                            }
                                        }
                                    }

                                    GdsPricing? foundPricing = null;
                                    FindBetterValueReturn? found = null;

                                    try
                                    {
                                        // A ban on segment changes leaves a non-ticketing office
                                        // nothing to do, because there only changed segments could
                                        // be searched; it is reported as no better fare for the
                                        // original pricing.
                                        if (validationResult.DisableSegmentChange && !office.CanTicketing)
                                        {
                                            History.HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice
                                                .Record(context, this, pcc);
                                            found = FindBetterValueReturn.NoBetter();
                                            foundPricing = gdsPricing;
                                        }
                                        else if (gdsPricing != null)
                                        {
                                            // The search works on a new test pricing cloned for
                                            // this office; in a dry run it also receives the
                                            // pricing options currently cancelled for this GDS
                                            // type.
                                            var cancelledPricingOptions = dryRun ? PricingExperiments.GetCancelledPricingOptions(GDSType) : null;
                                            foundPricing = await GdsPricing.NewGdsPricingAsync(context, gdsPricing, pcc, null, ct, cancelledPricingOptions).ConfigureAwait(false);

                                            // The fare type given by the caller overrides the
                                            // cloned one unless the fare type came from the
                                            // command itself.
                                            if (!fareTypeFromCommand)
                                                foundPricing.FareType = fareType;

                                            foundPricing.IsTestPricing = true;

                                            // The office that would store the price quote decides
                                            // the path: the same as the current office means a
                                            // search in a ticketing office, another office means
                                            // the search runs here and the quote is stored
                                            // elsewhere, and null means no storing office, so the
                                            // pricing is skipped.
                                            var pqPcc = GetPqPcc(context, office, validationResult, true);

                                            if (pqPcc == null)
                                            {
                                                EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.Record(context, this, pricing?.PCC);
                                                continue;
                                            }

                                            if (pqPcc == pcc)
                                            {
                                                context.PushBusinessContext($"Find better value in ticketing {PccName(GDSType)} {office.OfficeId}.");
                                                try
                                                {
                                                    // With segment changes banned only an evaluation of
                                                    // the current segments is done; otherwise the full
                                                    // ticketing search may rebook.
                                                    if (validationResult.DisableSegmentChange)
                                                    {
                                                        found = await OptimizationEvaluationAsync(context, book, instance, data, foundPricing, office,
                                                                validationResult, ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                    else
                                                    {
                                                        found = await OnFindBetterValueOnTicketingPccAsync(context, book, instance, data, foundPricing, office, validationResult,
                                                                ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                }
                                                finally
                                                {
                                                    context.PopBusinessContext();
                                                }
                                            }
                                            else
                                            {
                                                if (validationResult.DisableSegmentChange)
                                                {
                                                    History.HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice
                                                        .Record(context, this, pcc);
                                                    found = FindBetterValueReturn.NoBetter();
                                                }
                                                else
                                                {
                                                    context.PushBusinessContext(
                                                        $"Find better value in non-ticketing {PccName(GDSType)} {office.OfficeId}."
                                                    );
                                                    try
                                                    {
                                                        found = await OnFindBetterValueOnNonTicketingPccAsync(context, book, instance, data, foundPricing, office, validationResult, ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                    finally
                                                    {
                                                        context.PopBusinessContext();
                                                    }
                                                }
                                            }
                                        }
                                        else if (gdsCombinedPricing != null)
                                        {
                                            // A combined pricing is searched as ticketing only
                                            // when the office can ticket and either no quote
                                            // offices were requested or this office is one of
                                            // them.
                                            if (office.CanTicketing
                                                && (pqPccs is not { Length: > 0 }
                                                    || pqPccs.Any(c => string.Equals(c, office.OfficeId, StringComparison.InvariantCulture))))
                                            {
                                                context.PushBusinessContext($"Find better value in ticketing {PccName(GDSType)} {office.OfficeId} with combined pricing parameters.");
                                                try
                                                {
                                                    if (validationResult.DisableSegmentChange)
                                                    {
                                                        found = await OptimizationEvaluationAsync(context, book, instance, data, gdsCombinedPricing,
                                                                office,
                                                                validationResult, ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                    else
                                                    {
                                                        found = await OnFindBetterValueOnTicketingPccAsync(context, book, instance, data, gdsCombinedPricing, office, validationResult, ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                }
                                                finally
                                                {
                                                    context.PopBusinessContext();
                                                }
                                            }
                                            else
                                            {
                                                if (validationResult.DisableSegmentChange)
                                                {
                                                    History.HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice
                                                        .Record(context, this, pcc);
                                                    found = FindBetterValueReturn.NoBetter();
                                                }
                                                else
                                                {
                                                    context.PushBusinessContext($"Find better value in non-ticketing {PccName(GDSType)} {office.OfficeId} with combined pricing parameters.");
                                                    try
                                                    {
                                                        found = await OnFindBetterValueOnNonTicketingPccAsync(context, book, instance, data, gdsCombinedPricing, office, validationResult, ct)
                                                            .ConfigureAwait(false);
                                                    }
                                                    finally
                                                    {
                                                        context.PopBusinessContext();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (PostponeNeededException ex)
                                    {
                                        if (!IsReady)
                                        {
                                            result.Error = ex;
                                            return result;
                                        }

                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueException.Record(context, this, pcc, ex);

                                        if (ex.IsGdsAccessFrozen)
                                        {
                                            result.Error = ex;
                                            return result;
                                        }
                                        continue;
                                    }
                                    catch (BreakProcessingException ex)
                                    {
                                        if (!IsReady)
                                        {
                                            result.Error = ex;
                                            return result;
                                        }

                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueException.Record(context, this, pcc, ex);
                                        continue;
                                    }
                                    catch (FatalFunctionCallException ex)
                                    {
                                        if (!IsReady)
                                        {
                                            result.Error = ex;
                                            return result;
                                        }

                                        EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueException.Record(context, this, pcc, ex);

                                        if (ex.IsGdsAccessFrozen)
                                        {
                                            result.Error = ex;
                                            return result;
                                        }
                                        continue;
                                    }

                                    // A null return from the search is treated like a miss and
                                    // recorded as such, using the test pricing when there is one
                                    // and the combined pricing otherwise.
                                    if (found == null)
                                    {
                                        await ImprovementProposalOperations.MissedAsync(context, book, instance, (IGdsPricing?)foundPricing ?? gdsCombinedPricing).ConfigureAwait(false);
                                        continue;
                                    }

                                    // Taken from every result, so a later result without the
                                    // request clears the flag again.
                                    tryToReopenSessionAndReloadPnr = found.ReopenSession;

                                    // Rebooks that were rejected in this search are collected and
                                    // written to the log; the list only grows during the call.
                                    if (!found.Found && found.OutcastRebooks is { Length: > 0 })
                                    {
                                        outcasts.AddRange(found.OutcastRebooks);
                                        if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                                            _logger.Verbose("Outcasts:\n{Outcasts}", string.Join("\r\n", outcasts.Select(x => x.ToString())));
                                    }

                                    if (found.HasFatalError)
                                    {
                                        await ImprovementProposalOperations.MissedAsync(context, book, instance, (IGdsPricing?)foundPricing ?? gdsCombinedPricing).ConfigureAwait(false);
                                        result.Error = new FatalFunctionCallException(logSource, found.Problem, found.FatalError);
                                        return result;
                                    }

                                    // A rerun request stops this office's pricings; the check
                                    // after the loop then leaves the office loop and the do-while
                                    // starts a new pass.
                                    if (found.NeedToRerun)
                                    {
                                        reReadNeeded = true;
                                        break;
                                    }

                                    if (found.ProposalRegistered is { Count: > 0 })
                                    {
                                        result.AddProposals(context, found.ProposalRegistered);
                                    }

                                    // PricePaxSeparately is sticky: once one search asks for it,
                                    // the result keeps it. A miss is recorded only when the search
                                    // registered no proposals of its own.
                                    if (!found.Found)
                                    {
                                        if (found.PricePaxSeparately) result.PricePaxSeparately = true;
                                        if ((found.ProposalRegistered?.Count ?? 0) == 0)
                                        {
                                            await ImprovementProposalOperations.MissedAsync(context, book, instance, (IGdsPricing?)foundPricing ?? gdsCombinedPricing).ConfigureAwait(false);
                                        }
                                        continue;
                                    }

                                    result.Found = true;
                                    // Enchanced becomes true once any real run finds a fare and
                                    // never goes back to false.
                                    result.Enchanced = result.Enchanced || !dryRun;
                                    // Profit to realize is the old total minus the pricing's
                                    // current actuals in the same currency; for example 500 before
                                    // and 430 now gives 70.
                                    var sum = lastPqTotal - pricing.GetActuals(context, book, false).CleanGrandTotal(context, lastPqTotal.Currency);

                                    if (gdsPricing != null)
                                    {
                                        // In a real run the clone stops being a test pricing. In a
                                        // dry run it stays a test pricing and is only attached to
                                        // the solution, which the check below does, because a real
                                        // run swaps it in through ChangePricingParameter instead.
                                        if (!dryRun) foundPricing.IsTestPricing = false;

                                        // The solution is saved while its Index is still 0; that
                                        // Index is copied into the found pricing's
                                        // PricingSolutionId below.
                                        if (pricingSolution.Index == 0)
                                            await pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);
                                        if (foundPricing.IsTestPricing != false) pricingSolution.AddPricing(context, foundPricing);

                                        // A dry run only registers a detected proposal and moves
                                        // on; nothing below, such as realizing, committing or
                                        // saving the booking, happens for it.
                                        if (dryRun)
                                        {
                                            result.AddProposal(context, await ImprovementProposalOperations.DetectedAsync(context, book, instance, foundPricing, found.Pcc, found.PqPcc, found.PreviousPcc, ct).ConfigureAwait(false));
                                            continue;
                                        }
                                        await ImprovementProposalOperations.RealizeAsync(context, book, instance, foundPricing, sum, ct).ConfigureAwait(false);

                                        // The future valuation is dropped because the rebook
                                        // changed the booking, and the actuals of all parameters
                                        // are recomputed and applied to data after the found
                                        // pricing replaces the old one.
                                        GdsPricingSolution.DropTomorrowSolution(context, pricingSolution);
                                        book.TomorrowBookingValue = null;
                                        pricingSolution.ChangePricingParameter(context, gdsPricing, foundPricing);
                                        GdsPQ[] actualValues = pricingSolution.PricingParameters.SelectMany(p => p.GetActuals(context, book, false)).ToArray();
                                        data.ApplyActualEvaluated(context, actualValues, false, book.GetRealFlightSegments(context, false));
                                        data.ApplyActualValues(context, book, actualValues);

                                        // The rebook fact records profit, passengers, the office,
                                        // whether the office is foreign to the default, and the
                                        // office of the first previous quote. The awaited profit
                                        // is set only when the real profit is zero.
                                        var rebookFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, found.Profit, book.GetPassengers(context), MineSignature, true, pcc, IsAlienPcc(context, pcc, validationResult.DefaultPcc),
                                            validationResult.LastResults?[0].PCC, instance.GuidId, found.Profit.IsZero ? found.AwaitedProfit : null);

                                        // Only segments that actually changed become details of
                                        // the fact; unchanged segments of the rebook are left out.
                                        foreach (var segment in found.RebookedSegments)
                                        {
                                            if (segment.HasChanges)
                                                rebookFact.AddDetail(segment.TattooOld, segment.TattooNew, segment.SegmentNo, segment.DepartureTime,
                                                    segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode,
                                                    segment.BookingClassOld, segment.BookingClassNew, segment.StatusNew,
                                                    segment.FareBasisOld, segment.FareBasisNew, segment.FareBasisChdOld,
                                                    segment.FareBasisChdNew, segment.FareBasisInfOld, segment.FareBasisInfNew);

                                        }

                                        // The old pricing is closed with the booking's last quotes
                                        // and the fact. Without a commit time from the search, the
                                        // current UTC time is used.
                                        gdsPricing.SetCommittedResults(context, GDSType, found.CommitTimestampUtc ?? DateTime.UtcNow, book.GetLastPQs(context, false)!, rebookFact, found.PqPcc);

                                        // Zero profit is booked as a virtual increase, without an
                                        // office; any other profit is booked as a real increase in
                                        // this office.
                                        if (found.Profit.IsZero)
                                            await data.AddVirtualRebookIncreaseAsync(context, book, instance, rebookFact, found.Note, optimizationGuid, ct).ConfigureAwait(false);
                                        else
                                            await data.AddRebookIncreaseAsync(context, book, instance, rebookFact, found.Note, pcc, optimizationGuid, ct).ConfigureAwait(false);

                                        if (pricingSolution.Index == 0)
                                            await pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);

                                        if (foundPricing.PricingSolutionId != pricingSolution.Index)
                                            foundPricing.PricingSolutionId = pricingSolution.Index;

                                        await foundPricing.SaveAsync(context, ct: ct).ConfigureAwait(false);

                                        book.AddRebookResults(context, foundPricing.GetPQs(context, book, false));
                                        await book.SaveAsync(context, ct: ct).ConfigureAwait(false);

                                        // rebookedOnTicketing was set by an earlier rebook in this
                                        // pass, so a further rebook that left rebook facts
                                        // requests a fresh pass over the booking.
                                        if (rebookedOnTicketing && foundPricing.RebookFacts?.Count > 0) reReadNeeded = true;
                                    }

                                    // Combined pricings are saved and attached part by part before
                                    // the dry-run check, so their parts join the solution even in
                                    // a dry run, while only real runs clear their test flag.
                                    if (gdsCombinedPricing != null)
                                    {
                                        if (pricingSolution.Index == 0)
                                            await pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);
                                        foreach (var combinedPart in gdsCombinedPricing.Pricings)
                                        {
                                            if (!dryRun) combinedPart.IsTestPricing = false;
                                            pricingSolution.AddPricing(context, combinedPart);
                                        }

                                        foreach (var combinedPart in gdsCombinedPricing.Pricings)
                                        {
                                            if (combinedPart.PricingSolutionId != pricingSolution.Index)
                                                combinedPart.PricingSolutionId = pricingSolution.Index;

                                            await combinedPart.SaveAsync(context, ct: ct).ConfigureAwait(false);
                                        }

                                        if (dryRun)
                                        {
                                            result.AddProposal(context, await ImprovementProposalOperations.DetectedAsync(context, book, instance, gdsCombinedPricing, found.Pcc, found.PqPcc, found.PreviousPcc, ct).ConfigureAwait(false));
                                            continue;
                                        }

                                        await ImprovementProposalOperations.RealizeAsync(context, book, instance, gdsCombinedPricing, sum, ct).ConfigureAwait(false);

                                        GdsPricingSolution.DropTomorrowSolution(context, pricingSolution);
                                        book.TomorrowBookingValue = null;
                                        GdsPQ[] actualValues = pricingSolution.PricingParameters.SelectMany(p => p.GetActuals(context, book, false)).ToArray();
                                        data.ApplyActualEvaluated(context, actualValues, false, book.GetRealFlightSegments(context, false));
                                        data.ApplyActualValues(context, book, actualValues);

                                        var rebookFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, found.Profit, book.GetPassengers(context), MineSignature, true, pcc, IsAlienPcc(context, pcc, validationResult.DefaultPcc),
                                            validationResult.LastResults?[0].PCC, instance.GuidId, found.Profit.IsZero ? found.AwaitedProfit : null);

                                        foreach (var segment in found.RebookedSegments)
                                        {
                                            if (segment.HasChanges)
                                                rebookFact.AddDetail(segment.TattooOld, segment.TattooNew, segment.SegmentNo, segment.DepartureTime,
                                                    segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode,
                                                    segment.BookingClassOld, segment.BookingClassNew, segment.StatusNew,
                                                    segment.FareBasisOld, segment.FareBasisNew, segment.FareBasisChdOld,
                                                    segment.FareBasisChdNew, segment.FareBasisInfOld, segment.FareBasisInfNew);
                                        }

                                        var lastPQs = book.GetLastPQs(context, false)!;

                                        // Each part is committed only with the booking's last
                                        // quotes that match one of its own actuals by segment key,
                                        // fare bases and total, so the quotes are split between
                                        // the parts.
                                        foreach (var pricingParameter in gdsCombinedPricing.Pricings)
                                        {
                                            var innerCreatedPqs = pricingParameter.GetActuals(context, book, false);
                                            var pqToSave = Array.FindAll(lastPQs, k => innerCreatedPqs.Any(v =>
                                            GetSegmentsKey<GdsPQ>(v.FlightSegmentValuedDescriptors) == GetSegmentsKey<GdsPQ>(k.FlightSegmentValuedDescriptors) && v.FareBasises == k.FareBasises && v.Total == k.Total));
                                            pricingParameter.SetCommittedResults(context, GDSType, found.CommitTimestampUtc ?? DateTime.UtcNow, pqToSave, rebookFact, found.PqPcc);
                                        }

                                        if (found.Profit.IsZero)
                                            await data.AddVirtualRebookIncreaseAsync(context, book, instance, rebookFact, found.Note, optimizationGuid, ct).ConfigureAwait(false);
                                        else
                                            await data.AddRebookIncreaseAsync(context, book, instance, rebookFact, found.Note, pcc, optimizationGuid, ct).ConfigureAwait(false);
                                        book.AddRebookResults(context, gdsCombinedPricing.Pricings.SelectMany(p => p.GetPQs(context, book, false)).ToArray());
                                        await book.SaveAsync(context, ct: ct).ConfigureAwait(false);

                                        if (rebookedOnTicketing && gdsCombinedPricing.Pricings.Any(p => p.RebookFacts?.Count > 0)) reReadNeeded = true;
                                    }

                                    // Events go out only on repeated runs of the instance. Only
                                    // segments whose booking class changed count, and an event is
                                    // sent when there is no earlier run info or when some key is
                                    // new; for example keys {A,B} against stored {A} send one
                                    // event.
                                    if (instance.RunCounter > 1)
                                    {
                                        var optimizedKeys = found.RebookedSegments.Where(x => x.BookingClassNew != x.BookingClassOld)
                                            .Select(OptimizationEventData.EncodeOptimizedSegmentKey).ToArray();

                                        if (optimizedKeys.Length > 0)
                                        {
                                            var rri = OptimizationEventData.DecodeRequestRunInfo(instance.RequestRunInfo);
                                            if (string.IsNullOrEmpty(instance.RequestRunInfo) || (rri != null && optimizedKeys.Except(rri.OptimizedSegmentKeys).Any()))
                                            {
                                                _logger.Debug(
                                                    "OptimizationEvent.Send({@Keys},{Pnr},{OptimizationGuid}) instance.RequestRunInfo={RequestRunInfo}",
                                                    optimizedKeys, book.PNR, optimizationGuid, instance.RequestRunInfo);
                                                OptimizationEvent.Send(optimizedKeys, book.PNR, optimizationGuid);
                                            }
                                        }
                                    }

                                    // The success counters and last profit are kept on the
                                    // optimization data, and the previous costs are fixed before
                                    // saving it.
                                    if (data != null)
                                    {
                                        data.RebookToCheaperSuccessCount++;
                                        data.RebookToCheaperLastSuccessTimeUtc = UnitTestHelpers.UtcNow;
                                        data.RebookToCheaperLastProfit = found.Profit;
                                        data.FixPreviousCosts(context, book.GdsType);
                                        await data.SaveAsync(context, ct: ct).ConfigureAwait(false);
                                    }

                                    // After a rebook the published reference is stale, so the next
                                    // pricing fetches and refreshes it again when published prices
                                    // still apply.
                                    needRefreshPublished = true;
                                    usePublishedPrices = cache.Any(x => !x.CanTicketing)
                                        && pricingSolution.PricingParameters.Any(x => x.FareType != FareTypeEnum.PublishedOnly);
                                    rebookedOnTicketing |= office.CanTicketing;

                                    // The booking is re-read in the parts a rebook can change, so
                                    // that the next pricing and office start from the GDS state; a
                                    // failed re-read ends the call.
                                    BookingChangedParts = GdsBookingPartEnum.Segments | GdsBookingPartEnum.Passengers | GdsBookingPartEnum.PriceQuotes | GdsBookingPartEnum.Tickets;
                                    var result2 = await ReReadAsync(context, book, ct, GdsBookingPartEnum.None).ConfigureAwait(false);
                                    if (!result2.OK)
                                    {
                                        result.Error = new BreakProcessingException("Find better fare", "Cannot re-read booking", result2.Exceptions?.FirstOrDefault());
                                        return result;
                                    }

                                    await book.SaveAsync(context, ct: ct).ConfigureAwait(false);

                                    // A busy marker found while this office was processed stops
                                    // the call with a postponement of 5 minutes, with a limit of
                                    // 30 minutes before it becomes fatal.
                                    if (context.HasToken("BusyMarkerDetected"))
                                    {
                                        context.RemoveToken("BusyMarkerDetected");
                                        result.Error = new PostponeNeededException(
                                            "Optimization",
                                            "PNR busy marker",
                                            DateTime.UtcNow.AddMinutes(5),
                                            null,
                                            "PNR busy marker detected after optimization."
                                        )
                                        {
                                            PostponeToFatalStopInterval = TimeSpan.FromMinutes(30),
                                        };
                                        return result;
                                    }
                                }

                                // Leaves the office loop so the do-while can start again from the
                                // first office with a fresh reference solution.
                                if (reReadNeeded)
                                {
                                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueRestart.Record(context, this, pcc);
                                    break;
                                }
                            }
                        } while (reReadNeeded);
                    }
                }
                catch (FatalFunctionCallException ex)
                {
                    result.Error = ex;
                    return result;
                }
                catch (PostponeNeededException ex)
                {
                    if (IsClosed || ex.IsGdsAccessFrozen)
                    {
                        result.Error = ex;
                        return result;
                    }

                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueUncontrolledException.Record(context, this, ex);
                }
                catch (BreakProcessingException ex)
                {
                    if (!IsReady)
                    {
                        result.Error = ex;
                        return result;
                    }

                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueUncontrolledException.Record(context, this, ex);
                }
                // бесконтрольные ошибки
                catch (Exception ex)
                {
                    if (!IsReady)
                    {
                        result.Error = ex;
                        return result;
                    }

                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueUncontrolledException.Record(context, this, ex);
                }
            }
            finally
            {
                // Runs on every way out of the try, including the early returns inside it.
                await OnAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
            }

            // A session without the license lock, without a full sign-in or without AAA data is
            // reopened with the booking fully reloaded. When it is intact and the last office
            // matched the entry office, the booking is fully re-read. When it is intact and the
            // office changed, neither happens here.
            if (SessionData != null
                && (string.IsNullOrWhiteSpace(SessionLicense.InterLicenseLock) || string.IsNullOrWhiteSpace(SessionData.AAA) || !IsAAAFull))
            {
                BookingChangedParts = GdsBookingPartEnum.All;
                if (!await ReOpenAsync(context, book, ct).ConfigureAwait(false))
                {
                    result.Error = new BreakProcessingException("Find better fare", "Cannot restore booking in session.");
                    return result;
                }
            }
            else if (!pccChanged)
            {
                BookingChangedParts = GdsBookingPartEnum.All;
                var reReadResult = await ReReadAsync(context, book, ct, GdsBookingPartEnum.None).ConfigureAwait(false);
                if (!reReadResult.OK)
                {
                    result.Error = new BreakProcessingException("Find better fare", "Cannot re-read booking", reReadResult.Exceptions?.FirstOrDefault());
                    return result;
                }
            }

            // The actual solution is rebuilt and only parameters that are not test pricings feed
            // the actual values; a pricing whose test flag is null counts as not a test.
            if (data != null)
            {
                var actualSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, null, true, fareTypeFromCommand, ct, true).ConfigureAwait(false);
                GdsPQ[] withoutTests = actualSolution.PricingParameters.Where(x => !x.IsTestPricing.GetValueOrDefault()).SelectMany(p => p.GetActuals(context, book, false)).ToArray();
                data.ApplyActualValues(context, book, withoutTests);
                await EVDEFEN.Travel.Processor.WF.History.HistoryItemActualValue.RecordAsync(context, this, book, withoutTests).ConfigureAwait(false);
            }

            return result;
        }
        finally
        {
            // Undoes the token and the business context pushed at the start, on success and on
            // every return after them.
            context.RemoveToken("FindBetterValue");
            context.PopBusinessContext();
        }
    }

    #region inner fare search

    /// <summary>
    /// The four capability flags are implemented by each GDS session type. A false value makes the
    /// office loop record why the search is disabled and skip that office, by office kind
    /// (ticketing or not) and by pricing kind (plain or combined).
    /// </summary>
    public abstract bool CanFindBetterValueInNonTicketingOfficeForGdsPricing { get; }
    public abstract bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing { get; }
    public abstract bool CanFindBetterValueInTicketingOfficeForGdsPricing { get; }
    public abstract bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing { get; }


    #endregion

}
