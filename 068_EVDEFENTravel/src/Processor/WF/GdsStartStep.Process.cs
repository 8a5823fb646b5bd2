/*
 * Runs the start step of a booking-optimization scheme for one GDS booking and decides whether the
 * scheme may go on. A long chain of guard checks comes first; each returns true when the run must
 * end, and the method then returns null. The guards also gate first-run detection, preparation of
 * the optimization data and the current pricing solution. A pricing loop then values the booking
 * and reruns when an alternative issuing carrier gets enforced. Threshold checks follow, which may
 * email, mark, create a PQ or stop the scheme, and then a prioritized choice of whether and why to
 * create a new PQ. State is shared with the helper methods through one ProcessingVariables object,
 * and the run ends by rereading and saving the data and booking and returning the first exit.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;
using KnownTicket = EVDEFEN.Travel.DataFabric.GdsBookingOptimizationData.KnownTicket;

#pragma warning disable CA1416
#nullable enable

namespace EVDEFEN.Travel.Processor.WF;

public partial class GdsStartStep : GdsStartStepBase
{
    /// <summary>
    /// Adapts the base-class hook to ProcessAsync; the null-forgiving operator only silences the
    /// nullable warning, so the null returned by every early stop reaches the caller unchanged.
    /// </summary>
    protected override async Task<StepLink> OnGdsStartAsync(SchemeInstance instance, DataContext context, GdsSession session, GdsBooking book,
        GdsSchemeType gdsSchemeType, CancellationToken ct) => (await ProcessAsync(context, book, session, instance, ct).ConfigureAwait(false))!;

    /// <summary>
    /// Returns Exits[0] when every check passes and null when a check, the pricing action, a
    /// threshold stop, PQ creation or the final reread ends the run; the instance state (fatal,
    /// error, postponed) is set before most of those returns.
    /// </summary>
    private async Task<StepLink?> ProcessAsync(DataContext context, GdsBooking book, GdsSession session, SchemeInstance instance, CancellationToken ct)
    {
        // The variables object is the shared state for the helper methods called below: they read
        // and fill fields such as BookPassengers, BookTinyTickets, Data, CurrentPricingSolution,
        // StoredLastPQs, HxRecovered and ValuatingStopped, so the call order in this method
        // matters.
        var vars = new ProcessingVariables(context, session, book, instance)
        {
            StartSplitOnSameScheme = StartSplitOnSameScheme
        };

        // These two checks run before passengers and tickets are loaded, so they must not rely on
        // vars.BookPassengers or vars.BookTinyTickets.
        if (await FailOnNoItineraryAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnUnallowedHomePccAsync(vars).ConfigureAwait(false))
            return null;

        // Passengers and tickets are loaded once here and reused by every later check and by the
        // mask decision at the end, so they must be set before any guard that reads them.
        vars.BookPassengers = book.GetPassengers(context);
        vars.BookTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

        // Only a booking that was split from another PNR can have before-split values to carry
        // over.
        if (book.SplitFromPnr is not null)
        {
            vars.BeforeSplit = await BeforeSplitValues.GetAsync(context, book, true, ct);
            // Values created more than 30 days before the instance are deleted and dropped; e.g.
            // an instance created on day 40 with values from day 5 gives 5 < 10, so they are
            // removed. When BeforeSplit is null the lifted comparison is false and nothing
            // happens.
            if (vars.BeforeSplit?.CreatedUtc < instance.Created.AddDays(-30))
            {
                await vars.BeforeSplit.DeleteAsync(context, ct).ConfigureAwait(false);
                vars.BeforeSplit = null;
            }
        }

        // Fills the stored last PQs only when no helper set them yet; later code, including the
        // mask decision, treats this array as the PQs present at start.
        vars.StoredLastPQs ??= book.GetLastPQs(context).ToArray();

        // Eltatra sessions take the currency of the current office; other GDS types take it from
        // the scheme type.
        string operationalCurrency = session.GDSType.IsEltatraGds()
            ? session.GetCurrentOffice(context).Currency
            : await GdsSchemeType!.GetOperationalCurrencyAsync(context, ct, book).ConfigureAwait(false);

        // Records the starting PQs with their grand total converted into the operational currency,
        // before any guard can stop the run, so the history always shows what the run began with.
        await HistoryItemShowStartPqs.RecordAsync(context, session, book, vars.StoredLastPQs.Sum(x => x.GrandTotal(context, operationalCurrency))!, vars.StoredLastPQs.ToArray()!, ct).ConfigureAwait(false);

        // detect if we have NDC marker, which makes scheme pass
        if (await FailOnNdcMarkerAsync(vars).ConfigureAwait(false))
            return null;

        // Each guard below ends the run on its own; their order decides which problem is reported
        // when several apply.
        if (await FailOnUnaccompaniedChildAsync(vars).ConfigureAwait(false))
            return null;

        // An incomplete AAA session is reported as an error, not fatal, with the session's last
        // command error attached to the history item.
        if (!session.IsAAAFull)
        {
            var error = await HistoryItemStartStepAaaEmpty.RecordAsync(context, session, this, session.LastCommandError, ct).ConfigureAwait(false);

            await instance.ErrorAsync(context, Title, error).ConfigureAwait(false);
            return null;
        }

        // A passenger entry that is not a person (a seat booked for something else) makes the
        // scheme fatal.
        if (vars.BookPassengers.Any(x => !x.IsPerson))
        {
            var error = HistoryItemStartStepHasNonPersonPax.Record(context, vars.Session, this, vars.BookPassengers);
            await instance.FatalAsync(context, Title, "Special seat.", error).ConfigureAwait(false);
            return null;
        }

        // The pattern binds before &&, so this reads as (type is one of the three) && (some
        // passenger lacks a cryptic index); for these GDS types each passenger needs a non-blank
        // cryptic index, and a missing one is fatal.
        if (session.GDSType is GdsEnum.Sabre or GdsEnum.Apollo or GdsEnum.Worldspan &&
            vars.BookPassengers.Any(x => string.IsNullOrWhiteSpace(x.PaxIndexCryptic)))
        {
            var historyItem = HistoryItemStartStepHasPersonWithoutCrypticIndex.Record(context, vars.Session, this, vars.BookPassengers);
            await instance.FatalAsync(context, Title, "No PAX cryptic index.", historyItem).ConfigureAwait(false);
            return null;
        }

        if (await NotifyAboutNonSyncTinyTicketsAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnExchangedTicketsAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnPartiallyUsedTicketsAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnWaitListedSegmentAsync(vars).ConfigureAwait(false))
            return null;

        // Short-circuit order keeps the HX recovery helper from running unless the setting is on
        // and the session is one of the three listed GDS types.
        if (RecoveryHxEnabled && session.GDSType is GdsEnum.Galileo or GdsEnum.Apollo or GdsEnum.Amadeus && await FailOnHxRecoveryAsync(vars, ct).ConfigureAwait(false))
            return null;

        if (await IfFailOnScheduleChangeAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnCommencedSegmentAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnWrongSegmentStatusAsync(vars).ConfigureAwait(false))
            return null;

        // Only tickets flagged actual are kept here; the incomplete-ticketing and coupon checks
        // that follow read this subset.
        vars.ActualTinyTickets = vars.BookTinyTickets.Where(t => t.IsActual).ToArray();

        if (await FailOnIncompletelyTicketedAsync(vars, ct).ConfigureAwait(false))
            return null;

        if (await IfFailOnSegmentAndCouponMismatchAsync(vars, ct).ConfigureAwait(false))
            return null;

        if (await FailOnNoActualPqsAsync(vars).ConfigureAwait(false))
            return null;

        // Picks the optimization data by exact type, so an object of a derived type would not be
        // found.
        vars.Data = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
        // A missing data object or FirstRunCompleted equal to false means first run; a null
        // FirstRunCompleted compares unequal to false and counts as not first run, which matches
        // the rule at 157.
        vars.IsFirstRun = vars.Data is null || vars.Data.FirstRunCompleted == false;

        // A run marked as not first is switched back to first-run mode when start costs are
        // missing or zero, since later comparisons need those costs; the switch is recorded in
        // history.
        if (!vars.IsFirstRun && vars.Data is not null && (vars.Data.StartCostsTotal == null || vars.Data.StartCostsTotal.IsZero))
        {
            vars.IsFirstRun = true;
            await HistoryItemStartStepRestoreFirstRunMode.RecordAsync(context, session, this, ct).ConfigureAwait(false);
        }

        if (await FailOnNoPqForItineraryAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnPaxNumberInPqsAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnWrongPqSignatureAsync(vars).ConfigureAwait(false))
            return null;

        if (await FailOnAbsentPricingForSegmentsAsync(vars).ConfigureAwait(false))
            return null;

        NotifyAboutNoBackofficeId(instance, context, book);

        // The preparation is expected to leave vars.Data non-null; the null-forgiving read on the
        // next line relies on it.
        await PrepareOptimizationDataAsync(vars, ct).ConfigureAwait(false);

        var data = vars.Data!;
        // Falls back to the instance's operational PCC when the data has none yet.
        if (data.OperationalPCC is null)
            data.OperationalPCC = instance.OperationalPcc;

        // First-run state is recomputed because preparation may have created or changed the data;
        // !null yields null, which becomes false.
        vars.IsFirstRun = !data.FirstRunCompleted ?? false;

        if (!vars.IsFirstRun && (data.StartCostsTotal is null || data.StartCostsTotal.IsZero))
        {
            vars.IsFirstRun = true;
            await HistoryItemStartStepRestoreFirstRunMode.RecordAsync(context, session, this, ct).ConfigureAwait(false);
        }

        // Stores the operational currency in the context under DefaultCurrency for code that reads
        // it later in this run.
        context["DefaultCurrency"] = vars.Data!.OperationalCurrency;

        // On a route or journey failure the booking is saved before returning, so changes made so
        // far are kept.
        if (await FailOnRouteOrJourneyAsync(vars, ct).ConfigureAwait(false))
        {
            await book.SaveAsync(context, true, ct).ConfigureAwait(false);
            return null;
        }

        data.FixPreviousCosts(context, book.GdsType);

        // A copy of each known ticket is taken before the update, so the history can show the list
        // before and after; with no known tickets the copy is an empty array.
        KnownTicket[] oldKnownTickets = data.KnownTickets?.Select(x => new KnownTicket(x)).ToArray() ?? [];
        // The result is passed to every GetActuals call below so the actual PQs are read with the
        // updated ticket numbers in mind.
        var rereadActuals = data.UpdateKnownTicketNumbers(context, vars.BookTinyTickets ?? []);

        // The ticket history item is written only when either the old or the new list has entries.
        if (oldKnownTickets.Length > 0 || data.KnownTickets?.Count > 0)
            await HistoryItemStartStepShowTickets.RecordAsync(context, session, this, oldKnownTickets, data.KnownTickets?.ToArray() ?? [], ct).ConfigureAwait(false);

        // After an HX recovery the pricing solution is not prepared here; otherwise the second
        // argument is true when before-split values exist.
        if (vars.HxRecovered != true)
            await PrepareCurrentPricingSolutionAsync(vars, vars.BeforeSplit is not null, ct).ConfigureAwait(false);

        // Test pricings are left out, so only real pricings supply the actual values applied to
        // the data.
        GdsPQ[] actualValues = vars.CurrentPricingSolution.PricingParameters
            .Where(x => x.IsTestPricing != true)
            .SelectMany(x => x.GetActuals(context, book, rereadActuals))
            .ToArray<GdsPQ>();

        vars.Data.ApplyActualValues(context, book, actualValues);

        await UpdateCurrentPQAsync(vars, null, _logger, ct).ConfigureAwait(false);

        // Offline changes are saved to the booking right away, before the pricing solution may be
        // prepared again.
        if (vars.Data.HasOfflineChanges)
            await book.SaveAsync(context, true, ct).ConfigureAwait(false);

        // A repeated run that found both offline changes and new fare base codes prepares the
        // pricing solution again with the second flag set.
        if (vars.Data.HasOfflineChanges && !vars.IsFirstRun && vars.HasNewFareBaseCodes)
        {
            await PrepareCurrentPricingSolutionAsync(vars, true, ct).ConfigureAwait(false);
        }

        // Short-circuit evaluation means the baggage-change query runs only when there are neither
        // offline changes nor a first run.
        if (vars.Data.HasOfflineChanges || vars.IsFirstRun || await IsOperatorChangeBaggageAsync(context, book, ct).ConfigureAwait(false))
        {
            if (await book.CollectRequiredBaggageConditionsAsync(context, ct).ConfigureAwait(false))
                await HistoryItemRequiredBaggageSet.RecordAsync(context, book).ConfigureAwait(false);
        }

        // A profit check date already in the past (by the UnitTestHelpers clock) is cleared.
        if (instance.ProfitCheckDate.HasValue && instance.ProfitCheckDate.Value < UnitTestHelpers.UtcNow)
            instance.ClearProfitCheckDate();

        // The reference value is fixed only when none exists yet; the same check repeats at 705
        // after pricing.
        if (AutoSaveReferenceValue && vars.Data.ReferenceValues is null)
        {
            vars.Data.FixReferenceValue();
        }

        // calc brands
        vars.DisableDetermineBrandCodes = !vars.HasNewFareBaseCodes && !vars.Data.HasOfflineChanges && !vars.IsFirstRun;
        // Brand determination is skipped when nothing changed since the last run: e.g. no new fare
        // base codes, no offline changes and not a first run gives DisableDetermineBrandCodes =
        // true.
        if (!vars.ValuatingStopped && !vars.DisableDetermineBrandCodes && GDSCommonSettings.AllowGetFaresForBrandCheck)
        {
            // The run is postponed only when the brand check returns false and the stop setting is
            // on; a true result or the setting being off lets processing continue.
            if (await CheckBrandForFareBaseCodesAsync(vars, ct).ConfigureAwait(false) is false
                && StopOnNonCheckedFarebaseCodes)
            {
                // Lists the segment descriptors still lacking a brand code, deduplicated by hash
                // code and sorted by segment number, for the postpone history item.
                var pqsWithoutBrandCode = vars.CurrentPricingSolution.PricingParameters.SelectMany(x => x.FlightSegmentDescriptors).Where(x => x.BrandCode is null)
                    .DistinctBy(x => x.GetHashCode()).OrderBy(x => x.SegmentNumber).ToArray();
                var historyItem = HistoryItemStartStepCannotCheckFareBaseCode.Record(context, session, this, pqsWithoutBrandCode);

                await instance
                    .PostponeAsync(context, historyItem, new PostponeRequestData(Title,
                        TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30),
                        session.SessionId))
                    .ConfigureAwait(false);
                return null;
            }
        }

        // Resolves the distinct pricing PCCs to office infos; PCCs with no known office are
        // dropped by OfType, so the array can be shorter than the PCC list.
        vars.PricingOffices = vars.CurrentPricingSolution.PricingParameters.Select(p => p.PCC).Distinct()
            .Select(pcc => GdsOfficeInfo.GetOfficeInfo(context, session.GDSType, pcc)).OfType<GdsOfficeInfo>()
            .ToArray();

        if (vars.StoredLastPQs is null)
            vars.StoredLastPQs = book.GetLastPQs(context).ToArray();

        // While valuation continues, a copy of the stored PQs becomes the last PQ values; when it
        // has stopped, only a first run stores the start values from the actual values.
        if (vars.ValuatingStopped == false)
            vars.Data.LastPqValues = vars.StoredLastPQs.ToArray();
        else
        {
            if (vars.IsFirstRun)
                vars.Data.StoreStartValues(context, actualValues);
        }

        // These results are filled by the pricing loop and read after it by the currency,
        // threshold and mask logic.
        var pqCreationDisabled = false;
        var hasTicketedValues = false;
        GdsEvaluation[]? pqs = null;
        string? problem = null;
        GetCurrentBookingValueActionAnswer? currentBookingValueActionResult = null;

        // The loop normally runs once; it repeats only when an alternative issuing carrier was
        // enforced at its end, so the booking is priced again with that carrier.
        var repeat = true;
        while (!vars.ValuatingStopped && repeat)
        {
            repeat = false;
            // Waits around midnight for the pricing offices before pricing; without any pricing
            // office no wait is done.
            if (vars.PricingOffices is { Length: > 0 })
                await session.WaitForAfterMidnightAsync(context, vars.PricingOffices, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);

            _logger.Debug("vars.CurrentPricingSolution = \n{PricingSolution}", vars.CurrentPricingSolution.ToString(false, context, book));

            // A new PQ is needed when HX recovery happened or when not every stored PQ is from
            // today.
            var hxRecoveredNewPqNeeded = vars.HxRecovered == true || !IsAllPqsAreToday(context, session.GDSType, vars.StoredLastPQs);
            // A new PQ is also needed when an active fixed PQ has a carrier other than the
            // pricing's enforced carrier; e.g. enforced XX and an active fixed PQ on YY sets the
            // flag, and the first such mismatch ends the scan.
            foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
            {
                if (string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
                    continue;

                var actuals = pricing.GetActuals(context, book);
                var pqCarrier = actuals.FirstOrDefault(p => p is GdsFixedPQ { Status: GdsPQStatusEnum.Active } && p.CarrierCode != pricing.EnforcedCarrier)?.CarrierCode;
                if (!string.IsNullOrWhiteSpace(pqCarrier))
                {
                    hxRecoveredNewPqNeeded = true;
                    _logger.Debug("Need to create mask. pricing.EnforcedCarrier={EnforcedCarrier} pqCarrier={PqCarrier}",
                        pricing.EnforcedCarrier, pqCarrier);
                    break;
                }
            }

            // The try-IT discount modifier is prepared only for this GDS type, with the setting
            // on, and on a first run or after offline changes.
            var allowTryItDiscountModifier = session.GDSType == GdsEnum.Amadeus && AmadeusSettings.AllowTryItDiscountModifier
                                             && (vars.IsFirstRun || vars.Data.HasOfflineChanges);
            if (allowTryItDiscountModifier)
            {
                _logger.Debug("allowTryItDiscountModifier");
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    var pricingPqs = pricing.GetActuals(context, book);
                    // Each pricing gets the grand total of its current actuals as threshold, and
                    // the modifier is allowed when any of its PQs has an IT fare qualifier or is a
                    // fixed PQ with a tour code.
                    pricing.ThresholdValue = pricingPqs.GrandTotal(null, "!!!", null);
                    pricing.AllowTryItDiscountModifier = pricingPqs.Any(x => x.FareQualifier.HasFlag(FareQualifierEnum.IT) || (x as GdsFixedPQ)?.TourCode is not null);
                    _logger.Debug("pricing Index:{PricingId} ThresholdValue={ThresholdValue} AllowTryItDiscountModifier={AllowTryItDiscountModifier} pricingPqs.Length={PricingPqCount}",
                        pricing.Index,
                        pricing.ThresholdValue?.ToMoneyString(MoneyStyles.Code, 0, null),
                        pricing.AllowTryItDiscountModifier,
                        pricingPqs.Length);
                }
            }

            // New PQs are also needed when no pricing office is local; All on an empty array is
            // true, so an empty office list sets the flag too.
            hxRecoveredNewPqNeeded |= vars.PricingOffices is not null
                                      && vars.PricingOffices.All(office => !GdsSchemeType!.IsLocalOfficeId(session.GDSType, office.OfficeId));

            // The last argument is the same disable-farebasis condition tested again at 363, so
            // the action and the later comparison apply the same rule.
            var currentBookingValueAction = new GetCurrentBookingValueAction(
                vars.CurrentPricingSolution,
                false,
                false,
                vars.Data.OperationalPCC,
                hxRecoveredNewPqNeeded,
                DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || vars.StoredLastPQs is { Length: > 0 }))
            {
                HistoryAsInfo = hxRecoveredNewPqNeeded,
                DisableDetermineBrandCodes = vars.DisableDetermineBrandCodes
            };

            // The as cast gives null if the action returns another answer type, and null is then
            // handled like a failed action.
            currentBookingValueActionResult = await currentBookingValueAction.DoActionAsync(instance, context, ct).ConfigureAwait(false) as GetCurrentBookingValueActionAnswer;

            // Threshold and modifier are reset right after the action, so they only affect this
            // one valuation call.
            foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
            {
                pricing.ThresholdValue = null;
                pricing.AllowTryItDiscountModifier = false;
            }

            // Null, Fatal, Error and Postponed all end the run: Fatal makes the instance fatal,
            // null and Error make it an error, and Postponed only records the history item.
            if (currentBookingValueActionResult is null
                || currentBookingValueActionResult.State == ActionStateEnum.Fatal
                || currentBookingValueActionResult.State == ActionStateEnum.Error
                || currentBookingValueActionResult.State == ActionStateEnum.Postponed)
            {
                var noValueHistory = await HistoryItemStartStepNoCurrentValue.RecordAsync(context, session, this, currentBookingValueActionResult?.ErrorInfo ?? "Cannot get current costs", ct).ConfigureAwait(false);
                _logger.Error("Cannot get current booking value. {Error}", currentBookingValueActionResult?.ErrorInfo);

                if (currentBookingValueActionResult?.State == ActionStateEnum.Fatal)
                    await instance.FatalAsync(context, Title, currentBookingValueActionResult?.ErrorInfo ?? "Cannot get current costs", noValueHistory).ConfigureAwait(false);
                else if (currentBookingValueActionResult?.State != ActionStateEnum.Postponed)
                    await instance.ErrorAsync(context, Title, noValueHistory).ConfigureAwait(false);

                return null;
            }

            // With no values, plus-infinity PQs are built per pricing, so later code still has a
            // value per pricing, and problem keeps the reason.
            if (currentBookingValueActionResult.Values is null)
            {
                _logger.Debug("currentBookingValueActionResult.Values is null");
                currentBookingValueActionResult.Values = vars.CurrentPricingSolution.PricingParameters
                    .SelectMany(pricing => session.GetPlusInfinityPQs(context, book, pricing, currentBookingValueActionResult.ErrorInfo))
                    .ToArray<GdsPQ>();
                problem = currentBookingValueActionResult.ErrorInfo ?? "Cannot get fare.";
            }

            _logger.Debug("currentBookingValueActionResult.Values.GrandTotal(): {Total}", currentBookingValueActionResult.Values.GrandTotal(null, "!!!", null));

            // The action may have changed the pricing solution, so its version replaces the shared
            // one and is saved before actual values are read from it again.
            vars.CurrentPricingSolution = currentBookingValueAction.PricingSolution;
            await currentBookingValueAction.PricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);

            actualValues = currentBookingValueAction.PricingSolution.PricingParameters
                .Where(x => x.IsTestPricing != true)
                .SelectMany(x => x.GetActuals(context, book, rereadActuals))
                .ToArray<GdsPQ>();
            vars.Data.ApplyActualValues(context, book, actualValues);

            // Any evaluation with an infinite total replaces problem with the distinct remarks of
            // those evaluations, joined by line breaks.
            pqs = currentBookingValueActionResult.Values.OfType<GdsEvaluation>().ToArray();
            if (pqs.Any(pq => pq.Total.IsInfinity))
                problem = string.Join("\r\n", pqs.Where(pq => pq.Total.IsInfinity).Select(pq => pq.Remark).Distinct());

            // When fare basis changes are disabled, each evaluation is matched to a stored PQ by
            // pax type and pricing id; a missing match disables PQ creation.
            if (DisableFarebasisChange && (!AllowToCreatePqTstInAbsence || vars.StoredLastPQs is { Length: > 0 }))
            {
                foreach (var evaluation in pqs)
                {
                    var storedPq = vars.StoredLastPQs.FirstOrDefault(pq => pq.PaxType == evaluation.PaxType && pq.GdsPricingId == evaluation.GdsPricingId);
                    if (storedPq is null)
                    {
                        pqCreationDisabled = true;
                        _logger.Debug("pqCreationDisabled = true: Cannot find stored {PqName} for {Evaluation}", vars.PqName, evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
                        continue;
                    }

                    foreach (var pqFlightSegmentValuedDescriptor in storedPq.FlightSegmentValuedDescriptors)
                    {
                        // A descriptor is matched first by equality and then by segment number
                        // only; a segment with no match is skipped.
                        var evaluationDescriptor =
                            evaluation.FlightSegmentValuedDescriptors.FirstOrDefault(d => d.Equals(pqFlightSegmentValuedDescriptor))
                            ?? evaluation.FlightSegmentValuedDescriptors.FirstOrDefault(d => d.SegmentNumber == pqFlightSegmentValuedDescriptor.SegmentNumber);
                        if (evaluationDescriptor is null)
                            continue;

                        // Only a real change disables creation: e.g. stored Y26 against evaluated
                        // B14 on the same segment does, while a blank fare basis on either side is
                        // ignored.
                        if (!FareBasisComparer.Default.Equals(evaluationDescriptor.FareBasis, pqFlightSegmentValuedDescriptor.FareBasis)
                            && !string.IsNullOrWhiteSpace(evaluationDescriptor.FareBasis)
                            && !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                        {
                            _logger.Debug("pqCreationDisabled = true: Farebasis change: {FbChange} {PaxType}*{PaxCount} {OldFareBasis} -> {NewFareBasis}",
                                evaluationDescriptor.ToString(false, false, default, false, false, null, false, null),
                                evaluation.PaxType,
                                evaluation.PaxCount,
                                pqFlightSegmentValuedDescriptor.FareBasis,
                                evaluationDescriptor.FareBasis);
                            pqCreationDisabled = true;
                        }
                    }
                }

                // The disabled-change history is written once, after all evaluations were
                // compared.
                if (pqCreationDisabled)
                    await HistoryItemStartStepDisabledFarebasisChange.RecordAsync(context, session, this, pqs, vars.StoredLastPQs, ct).ConfigureAwait(false);
            }

            // Ticketed values mean the booking is already ticketed, and the threshold and mask
            // logic after the loop is skipped for them.
            var ticketedValues = currentBookingValueActionResult.Values.OfType<GdsTicketedValue>().ToArray();
            hasTicketedValues = ticketedValues.Length != 0;

            // Ticketed values get the brand check again; this postpone lists descriptors whose
            // brand code did not match rather than those without one.
            if (hasTicketedValues && !vars.DisableDetermineBrandCodes && GDSCommonSettings.AllowGetFaresForBrandCheck)
            {
                if (await CheckBrandForFareBaseCodesAsync(vars, ct).ConfigureAwait(false) is false
                    && StopOnNonCheckedFarebaseCodes)
                {
                    var notMatchedDescriptors = vars.CurrentPricingSolution.PricingParameters.SelectMany(x => x.FlightSegmentDescriptors).Where(x => !x.BrandCodeMatched)
                        .DistinctBy(x => x.GetHashCode()).OrderBy(x => x.SegmentNumber).ToArray();
                    var historyItem = HistoryItemStartStepCannotCheckFareBaseCode.Record(context, session, this, notMatchedDescriptors);

                    await instance
                        .PostponeAsync(context, historyItem, new PostponeRequestData(Title,
                            TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30),
                            session.SessionId))
                        .ConfigureAwait(false);
                    return null;
                }
            }

            // Evaluated values are applied only when there are any, using the first-run flag and
            // the real flight segments.
            if (currentBookingValueActionResult.Values.Length != 0)
                vars.Data.ApplyActualEvaluated(context, currentBookingValueActionResult.Values, vars.IsFirstRun, book.GetRealFlightSegments(context));

            vars.Data.SetPricingSolution(context, currentBookingValueAction.PricingSolution);

            // Without ticketed values or a problem, each pricing's last results are checked for a
            // carrier whose details ask to override the issuing carrier.
            if (!hasTicketedValues && string.IsNullOrWhiteSpace(problem))
            {
                foreach (var pricing in vars.CurrentPricingSolution.PricingParameters)
                {
                    var lastResults = await pricing.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false);
                    foreach (var result in lastResults)
                    {
                        var carrier = result.GetCarrier(context);
                        var details = carrier is null ? null : await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);

                        if (details?.OverrideIssuingCarrier == true && details.AltIssuingCarrierCodes.Any())
                        {
                            var altCarrier = details.AltIssuingCarrierCodes.FirstOrDefault();
                            // The first alternative issuing carrier is enforced only when it
                            // differs from the current one, which keeps the loop from repeating
                            // for a carrier already enforced; break leaves only the result loop,
                            // so other pricings are still checked.
                            if (!string.IsNullOrWhiteSpace(altCarrier) && pricing.EnforcedCarrier != altCarrier)
                            {
                                pricing.EnforcedCarrier = altCarrier;
                                await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
                                await HistoryItemStartStepEnforceIssuingCarrier.RecordAsync(context, session, this, carrier!.Code, pricing, book.GetAllFlightSegments(context).Length, book.GetPassengers(context), ct).ConfigureAwait(false);
                                repeat = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        if (!vars.ValuatingStopped)
        {
            // The currency check runs only when a value was obtained; e.g. an operational currency
            // of EUR with any value totalled in USD makes the scheme fatal.
            if (problem is null)
            {
                if (CheckCurrency
                    && currentBookingValueActionResult?.Values?.Length > 0
                    && currentBookingValueActionResult.Values.Any(pq => pq.Total.Currency != vars.Data.OperationalCurrency))
                {
                    var currencyHistory = await HistoryItemStartStepFatalCurrencyDifference.RecordAsync(context, session, this, vars.Data.OperationalCurrency, currentBookingValueActionResult.Values, ct).ConfigureAwait(false);
                    await instance.FatalAsync(context, Title, "Currency of actual reservation pricing does not match the currency set in scheme properties.", currencyHistory).ConfigureAwait(false);
                    return null;
                }

                await HistoryItemStartStepCurrentValue.RecordAsync(context, session, this, currentBookingValueActionResult?.Values, vars.Data.OperationalCurrency, book, ct).ConfigureAwait(false);
            }
            else
            {
                // With a problem, only the failed valuation is recorded and the run goes on to the
                // threshold logic.
                HistoryItemStartStepCannotCalculateCurrentValue.Record(context, session, this, problem);
            }

            // With no stored quotes the last classify date is left as it was.
            if (vars.StoredLastPQs.Length > 0)
                vars.Data.LastClassifyPQDate = vars.StoredLastPQs.Max(pq => pq.CreatedUtc);

            // Threshold checks and PQ creation apply only to bookings without ticketed values.
            if (!hasTicketedValues)
            {
                // Any valuation problem blocks new PQ creation.
                pqCreationDisabled |= problem is not null;

                // Thresholds are skipped when offline changes exist, no TST refresh is due and PQ
                // creation is still allowed.
                if (vars.Data.HasOfflineChanges && !IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs) && !pqCreationDisabled)
                {
                    await HistoryItemStartStepThresholdsIgnore.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                }
                else
                {
                    var thresholdResults = await CheckThresholdsAsync(vars, problem, ct).ConfigureAwait(false);
                    // No results, or none exceeded, counts as passing.
                    if (thresholdResults.Length == 0 || thresholdResults.All(r => !r.IsExceeded))
                    {
                        await HistoryItemStartStepThresholdsOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        // Exceeded thresholds that have an actual PQ from today take precedence;
                        // e.g. of three exceeded, one with a today PQ, only that one decides the
                        // actions below.
                        var exceeded = thresholdResults.Where(r => r.IsExceeded).ToArray();
                        var exceededWithTodayPq = exceeded.Where(r => r.Threshold.HasActualTodayPq == true).ToArray();
                        if (exceededWithTodayPq.Any())
                            exceeded = exceededWithTodayPq;

                        // Action is a flag set; each bit test picks one action from the selected
                        // thresholds.
                        pqCreationDisabled |= exceeded.Any(r => (r.Threshold.Action & GdsStartActionEnum.NoNewPQ) == GdsStartActionEnum.NoNewPQ);

                        var thresholdsHistory = await HistoryItemStartStepThresholds.RecordAsync(context, session, this, vars.Data.OperationalCurrency, thresholdResults, problem, ct).ConfigureAwait(false);
                        var issueTicket = exceeded.Any(r => (r.Threshold.Action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket);
                        var sendEmail = exceeded.Any(r => (r.Threshold.Action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email);

                        // An issue-ticket threshold sets the marker; when not every PQ is from
                        // today, one email is sent with either the forced-ticketing or the no-PQ
                        // history, and sendEmail is cleared so no second email follows.
                        if (issueTicket)
                        {
                            await instance.SetMarkerAsync(context, Title, "Threshold checker", WorkItemMarkers.MarkerIssueTicketRequestByThreshold, ct).ConfigureAwait(false);

                            if (!IsAllPqsAreToday(context, book.GdsType, vars.StoredLastPQs))
                            {
                                pqCreationDisabled |= problem is not null;
                                if (!pqCreationDisabled)
                                {
                                    var forcedHistory = await HistoryItemStartStepForcedTicketing.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                                    var email = ThresholdWarningEmail.Send(context, instance, Title, forcedHistory.ToString(context), null, null, thresholdsHistory.ToString(context));
                                    if (email is not null)
                                        instance.AttachEmail(context, email);
                                    sendEmail = false;
                                }
                                else
                                {
                                    var noPqHistory = await HistoryItemStartStepThresholdsNoPqAndTicketing.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                                    var email = ThresholdWarningEmail.Send(context, instance, Title, noPqHistory.ToString(context), null, null, thresholdsHistory.ToString(context));
                                    if (email is not null)
                                        instance.AttachEmail(context, email);
                                    sendEmail = false;
                                }
                            }
                        }

                        // The plain threshold email goes out only if no email was sent above.
                        if (sendEmail)
                        {
                            var email = ThresholdWarningEmail.Send(context, instance, Title, thresholdsHistory.ToString(context), null, null, null);
                            if (email is not null)
                                instance.AttachEmail(context, email);
                        }

                        // A stop threshold records which previous-amount types triggered it,
                        // combined with earlier flags, then ends the run as fatal before the data
                        // and booking saves at the end.
                        var stopResults = exceeded.Where(r => (r.Threshold.Action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess).ToArray();
                        if (stopResults.Any())
                        {
                            vars.Data.StoppedByThresholdWithOriginalCosts |= exceeded.Any(r => r.Threshold.PreviousAmountType == PreviousAmountTypeEnum.FirstPQ);
                            vars.Data.StoppedByThresholdWithReferenceCosts |= exceeded.Any(r => r.Threshold.PreviousAmountType == PreviousAmountTypeEnum.Reference);

                            // Before stopping, a PQ for today is created when creation is allowed
                            // and a TST refresh is due; on success the stored PQs become the last
                            // and actual values.
                            if (!pqCreationDisabled && IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs))
                            {
                                _logger.Debug("create new Today PQ  before stop");
                                if (await CreatePQAndCheckTTLAsync(context, instance, pqs, book, session, vars, ct).ConfigureAwait(false))
                                {
                                    vars.Data.LastPqValues = vars.StoredLastPQs;
                                    actualValues = vars.StoredLastPQs.ToArray<GdsPQ>();
                                    vars.Data.ApplyActualValues(context, book, actualValues);

                                    if (!instance.DryRun)
                                        await HistoryItemStartStepDailyPq.RecordAsync(context, session, this, book, vars.StoredLastPQs, ct).ConfigureAwait(false);
                                }
                            }

                            var stopHistory = await HistoryItemStartStepThresholdsStop.RecordAsync(context, session, this, thresholdResults, problem, ct).ConfigureAwait(false);
                            context.AddSystemError(new SystemError("Start step of P&T scheme", "Thresholds are exceeded", null, problem, null));
                            await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, stopHistory).ConfigureAwait(false);
                            return null;
                        }
                    }
                }

                // The reasons for a new PQ are tried in a fixed order and the first match wins:
                // test mode, dropped enforced fare basis, absence, HX recovery, reprice required,
                // all stored PQs ticketed with no actual ticket, office change, price drop, daily
                // refresh.
                if (!pqCreationDisabled)
                {
                    _logger.Debug("Need new mask? GetEvaluatedIncrease={CurrentIncrease}", vars.Data.GetEvaluatedIncrease(context));

                    var mode = GDSCommonSettings.ActivateTestMode ? NewMaskReasonEnum.TestMode : NewMaskReasonEnum.None;

                    if (mode == NewMaskReasonEnum.None && vars.EnforcedFarebasisDropped)
                        mode = NewMaskReasonEnum.EnforcedFarebasisDropped;

                    // Absence means no stored PQs, none outside the Inactive, Deleted and
                    // ItnChanged states, or fewer than required; e.g. pricings needing 2 and 1 PQs
                    // with only 2 not inactive or deleted gives 2 < 3.
                    if (mode == NewMaskReasonEnum.None && AllowToCreatePqTstInAbsence
                        && (vars.StoredLastPQs is null
                            || vars.StoredLastPQs.Count(pq => pq.Status != GdsPQStatusEnum.Inactive && pq.Status != GdsPQStatusEnum.Deleted && pq.Status != GdsPQStatusEnum.ItnChanged) == 0
                            || vars.StoredLastPQs.Count(pq => pq.Status != GdsPQStatusEnum.Inactive && pq.Status != GdsPQStatusEnum.Deleted) < vars.CurrentPricingSolution.PricingParameters.Sum(p => p.RequiredNumberOfPqs)))
                    {
                        mode = NewMaskReasonEnum.Absence;
                    }

                    if (mode == NewMaskReasonEnum.None && vars.HxRecovered == true)
                        mode = NewMaskReasonEnum.Invalid;

                    if (mode == NewMaskReasonEnum.None && vars.StoredLastPQs is not null && vars.StoredLastPQs.Any(pq => pq.Status == GdsPQStatusEnum.RepriceReq))
                        mode = NewMaskReasonEnum.Invalid;

                    // All on empty collections is true, so with no tickets and an empty stored PQ
                    // array this case also selects Invalid.
                    if (mode == NewMaskReasonEnum.None
                        && vars.BookTinyTickets.All(x => !x.IsActual)
                        && vars.StoredLastPQs is not null
                        && vars.StoredLastPQs.All(x => x.Status == GdsPQStatusEnum.Ticketed))
                    {
                        mode = NewMaskReasonEnum.Invalid;
                    }

                    var pqOfficeIds = vars.StoredLastPQs.Select(pq => pq.PCC).Distinct().ToArray();

                    // On a first run, when some stored PQ office is not local, an office change is
                    // chosen only when the evaluated increase is non-zero and either the
                    // operational office is unknown or some PQ office lies in another country.
                    if (mode == NewMaskReasonEnum.None && vars.IsFirstRun && pqOfficeIds.Any(p => !this.GdsSchemeType!.IsLocalOfficeId(this.GdsSchemeType!.GdsType, p)))
                    {
                        var gdsType = book.GdsType;
                        var operationalOfficeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gdsType, vars.Data.OperationalPCC, false, ct).ConfigureAwait(false);
                        var ownCountry = operationalOfficeInfo is null
                            ? null
                            : (await operationalOfficeInfo.HomeCityAsync(context, ct).ConfigureAwait(false))?.CountryCode;

                        if (!vars.Data.GetEvaluatedIncrease(context).IsZero
                            && (operationalOfficeInfo is null || pqOfficeIds.Any(pcc => GdsOfficeInfo.GetOfficeInfo(context, gdsType, pcc)?.GetCountryCode(context) != ownCountry)))
                        {
                            mode = NewMaskReasonEnum.OfficeChange;
                        }
                    }

                    // A negative evaluated increase, a lower price, chooses a price-change PQ; a
                    // null increase compares as false.
                    if (mode == NewMaskReasonEnum.None && vars.Data.GetEvaluatedIncrease(context)?.Amount < 0)
                    {
                        mode = NewMaskReasonEnum.PriceChange;
                    }

                    if (mode == NewMaskReasonEnum.None && IsTimeToRefreshTst(context, book.GdsType, vars.StoredLastPQs))
                    {
                        mode = NewMaskReasonEnum.Daily;
                    }

                    if (mode != NewMaskReasonEnum.None)
                    {
                        _logger.Debug("Mask creation reason: {Reason}", mode);

                        // When PQ creation fails the run ends with null, before the reread and
                        // saves below.
                        if (!await CreatePQAndCheckTTLAsync(context, instance, pqs, book, session, vars, ct).ConfigureAwait(false))
                            return null;

                        vars.Data.LastPqValues = vars.StoredLastPQs.ToArray();

                        var everyPqIsActual = vars.StoredLastPQs;

                        // A dry run creates the PQ but writes no reason history, does not update
                        // the current PQ and does not fix previous costs.
                        if (!instance.DryRun)
                        {
                            switch (mode)
                            {
                                case NewMaskReasonEnum.TestMode:
                                    await HistoryItemStartStepTestModePq.RecordAsync(context, session, this, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                case NewMaskReasonEnum.Absence:
                                    await HistoryItemStartStepAbsencePq.RecordAsync(context, session, this, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                case NewMaskReasonEnum.Invalid:
                                    await HistoryItemStartStepInvalidPq.RecordAsync(context, session, this, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                case NewMaskReasonEnum.PriceChange:
                                    await HistoryItemStartStepPriceChangePq.RecordAsync(context, session, this, book, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                case NewMaskReasonEnum.Daily:
                                    await HistoryItemStartStepDailyPq.RecordAsync(context, session, this, book, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                case NewMaskReasonEnum.OfficeChange:
                                {
                                    // For the history, the first non-blank stored PQ office and
                                    // its country are compared with the operational office and its
                                    // country.
                                    var myPcc = pqOfficeIds.FirstOrDefault(pcc => !string.IsNullOrWhiteSpace(pcc))!;
                                    var poInfo0 = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, myPcc, false, ct).ConfigureAwait(false);
                                    var myCountry = poInfo0 is null ? null : await poInfo0.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                                    var poInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, vars.Data.OperationalPCC, false, ct).ConfigureAwait(false);
                                    var backCountry = poInfo is null ? null : await poInfo.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                                    await HistoryItemStartStepOfficeChangePq.RecordAsync(context, session, this, everyPqIsActual, myPcc, myCountry, vars.Data.OperationalPCC!, backCountry, ct).ConfigureAwait(false);
                                    break;
                                }

                                case NewMaskReasonEnum.EnforcedFarebasisDropped:
                                    await HistoryItemStartStepEnforcedFarebasisDroppedPq.RecordAsync(context, session, this, book, everyPqIsActual, ct).ConfigureAwait(false);
                                    break;

                                // Every reason set above has a case, and None never reaches this
                                // switch.
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }

                            await UpdateCurrentPQAsync(vars, this.Title, _logger, ct).ConfigureAwait(false);

                            vars.Data.FixPreviousCosts(context, session.GDSType);
                        }
                    }
                    else
                    {
                        _logger.Debug("No needs in new {PqName}", vars.PqName);
                    }
                }
                else
                {
                    _logger.Debug("pqCreationDisabled == true");
                }
            }
        }

        // The booking is reread after ignoring session changes; a failed reread ends the run as an
        // error before anything is saved.
        var re = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
        if (!re.OK)
        {
            var historyItem = EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorIgnoreReread.Record(context, session, re);
            await instance.ErrorAsync(context, Title, historyItem).ConfigureAwait(false);
            return null;
        }

        // Second chance to fix reference values, now that pricing may have filled the data.
        if (AutoSaveReferenceValue && vars.Data.ReferenceValues is null)
        {
            vars.Data.FixReferenceValue();
        }

        // The flags are cleared before saving, so the next run is neither a first run nor handled
        // as having offline changes.
        vars.Data.FirstRunCompleted = true;
        vars.Data.HasOfflineChanges = false;

        await vars.Data.SaveAsync(context, true, ct).ConfigureAwait(false);

        await book.SaveAsync(context, true, ct).ConfigureAwait(false);

        // Before-split values are deleted only after the saves succeed; CancellationToken.None
        // keeps this cleanup from being cancelled by ct.
        if (vars.BeforeSplit is not null)
        {
            _logger.Debug("Cleanup BeforeSplitValues");
            await vars.BeforeSplit.DeleteAsync(context, CancellationToken.None).ConfigureAwait(false);
        }

        // The last PQs are read again after the saves and recorded with their total in the
        // operational currency.
        var lastPQs = vars.Book.GetLastPQs(context);
        await HistoryItemShowStartExitPqs.RecordAsync(context, session, book, lastPQs.GrandTotal(context, operationalCurrency, book.GdsType.ToString()), lastPQs, ct).ConfigureAwait(false);

        // The run is fatal only when there are no active PQs and no actual tickets; e.g. all PQs
        // inactive but one actual ticket lets the run continue.
        if ((lastPQs?.Length ?? 0) == 0 || lastPQs!.All(pq => !pq.IsActive(instance.DryRun, context, book.GdsType)))
        {
            var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            if (tickets.Length == 0 || tickets.All(tkt => !tkt.IsActual))
            {
                var historyItem = await HistoryItemStartStepNoActualPq.RecordAsync(context, vars.Session, this, ct).ConfigureAwait(false);
                context.AddSystemError(new SystemError("Start step of P&T scheme", $"No actual {vars.PqName}s.", null, null, null));
                await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, historyItem).ConfigureAwait(false);
                return null;
            }
        }

        // Duplicate optional services only produce a warning and do not stop the scheme.
        var optionalServices = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
        var duplicates = GdsOptionalService.DetermineDuplicates(optionalServices);
        if (duplicates is { Length: > 0 })
            await HistoryItemOptionalServicesDuplicatesWarning.RecordAsync(context, session, book, duplicates, ct).ConfigureAwait(false);

        // A pending auto-pause token for uncompleted ticketing is swapped for a recover token once
        // the start step succeeds.
        if (context.RemoveToken("UncompletedTicketingAutoPause"))
            context.AddToken("UncompletedTicketingRecover", false);

        return Exits[0];
    }
}
