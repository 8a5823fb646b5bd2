/*
 * Runs one fare search for a cheaper or better-value booking and decides from its outcome whether
 * the action succeeded or executed a rebooking. Before searching, a pricing solution is built and
 * may be re-priced with forced passenger types or with YTH passenger types for eligible adults,
 * then saved. The search runs through the session's FindBetterValueAsync with every configured
 * check. Its result is copied onto the GdsRebookData answer and the optimization data, and the
 * loop may run a second pass with separate passenger pricing.
 */
using BrivoLio;
using System;
using System.Linq;
using System.Threading;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions.History;
using History = EVDEFEN.Travel.Processor.Actions.History;
using System.Threading.Tasks;
using Serilog;

#nullable enable

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// A rebooking action whose answer is always GdsRebookData, which OnDoAsync relies on when it casts
/// resultData.
/// </summary>
public class GdsGetBetterValueAction : GdsActionBase
{
    /// <summary>
    /// Sets up forced passenger types; CheckYthOptimization, ShouldBeAdtAcc and
    /// PaxTypeFromPqForYthOptimization stay false, so only the forced-type branch or no re-pricing
    /// can apply.
    /// </summary>
    public GdsGetBetterValueAction(
        string[] pccToCheck,
        FareTypeEnum fareType,
        bool fareTypeFromCommand,
        bool useBaggageCheck,
        CheckBaggageConditionEnum baggageCheck,
        bool checkChangeBeforeDeparturePenalty,
        bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty,
        bool checkRefundAfterDeparturePenalty,
        string threshold,
        string[] pqPCCs,
        bool rebookAlwaysAllSegments,
        bool useSplitCheck,
        string[] excludeFarebasisMasks,
        string[] excludeFarebasisCarriers,
        bool keepBrands,
        bool applyPaxTypes,
        string adtPaxType,
        string chdPaxType,
        string infPaxType,
        bool ignoreRelatedOptionalServices,
        bool ignoreActiveEmd,
        bool disableFareRuleValidation,
        CheckFareRulesCriteriaEnum checkFareRulesCriteria,
        bool checkLastTicketingDate)
        : base(typeof(GdsRebookData), false, "Find lower fare")
    {
        CheckPCCs = pccToCheck;
        PqPCCs = pqPCCs;
        FareType = fareType;
        FareTypeFromCommand = fareTypeFromCommand;
        UseBaggageCheck = useBaggageCheck;
        BaggageCheck = baggageCheck;
        CheckChangeBeforeDeparturePenalty = checkChangeBeforeDeparturePenalty;
        CheckChangeAfterDeparturePenalty = checkChangeAfterDeparturePenalty;
        CheckRefundBeforeDeparturePenalty = checkRefundBeforeDeparturePenalty;
        CheckRefundAfterDeparturePenalty = checkRefundAfterDeparturePenalty;
        Threshold = threshold;
        IgnoreRelatedOptionalServices = ignoreRelatedOptionalServices;
        IgnoreActiveEmd = ignoreActiveEmd;
        RebookAlwaysAllSegments = rebookAlwaysAllSegments;
        UseSplitCheck = useSplitCheck;
        ExcludeFarebasisCarriers = excludeFarebasisCarriers;
        ExcludeFarebasisMasks = excludeFarebasisMasks;
        KeepBrands = keepBrands;
        ApplyPaxTypes = applyPaxTypes;
        AdtPaxType = adtPaxType;
        ChdPaxType = chdPaxType;
        InfPaxType = infPaxType;
        DisableFareRuleValidation = disableFareRuleValidation;
        CheckFareRulesCriteria = checkFareRulesCriteria;
        CheckLastTicketingDate = checkLastTicketingDate;
    }

    /// <summary>
    /// Sets up YTH optimization; ApplyPaxTypes stays false and the three pax type strings stay
    /// null, so the forced-type branch in OnDoAsync is never taken and the YTH branch decides when
    /// CheckYthOptimization is true.
    /// </summary>
    public GdsGetBetterValueAction(
        string[] pccToCheck,
        FareTypeEnum fareType,
        bool fareTypeFromCommand,
        bool useBaggageCheck,
        CheckBaggageConditionEnum baggageCheck,
        bool checkChangeBeforeDeparturePenalty,
        bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty,
        bool checkRefundAfterDeparturePenalty,
        string threshold,
        string[] pqPCCs,
        bool rebookAlwaysAllSegments,
        bool useSplitCheck,
        string[] excludeFarebasisMasks,
        string[] excludeFarebasisCarriers,
        bool keepBrands,
        bool checkYthOptimization,
        bool shouldBeAdtAcc,
        bool ignoreRelatedOptionalServices,
        bool ignoreActiveEmd,
        bool disableFareRuleValidation,
        bool paxTypeFromPqForYthOptimization,
        CheckFareRulesCriteriaEnum checkFareRulesCriteria,
        bool checkLastTicketingDate)
        : base(typeof(GdsRebookData), false, "Find lower fare")
    {
        CheckPCCs = pccToCheck;
        PqPCCs = pqPCCs;
        FareType = fareType;
        FareTypeFromCommand = fareTypeFromCommand;
        UseBaggageCheck = useBaggageCheck;
        BaggageCheck = baggageCheck;
        CheckChangeBeforeDeparturePenalty = checkChangeBeforeDeparturePenalty;
        CheckChangeAfterDeparturePenalty = checkChangeAfterDeparturePenalty;
        CheckRefundBeforeDeparturePenalty = checkRefundBeforeDeparturePenalty;
        CheckRefundAfterDeparturePenalty = checkRefundAfterDeparturePenalty;
        Threshold = threshold;
        IgnoreRelatedOptionalServices = ignoreRelatedOptionalServices;
        IgnoreActiveEmd = ignoreActiveEmd;
        RebookAlwaysAllSegments = rebookAlwaysAllSegments;
        UseSplitCheck = useSplitCheck;
        ExcludeFarebasisCarriers = excludeFarebasisCarriers;
        ExcludeFarebasisMasks = excludeFarebasisMasks;
        KeepBrands = keepBrands;
        CheckYthOptimization = checkYthOptimization;
        ShouldBeAdtAcc = shouldBeAdtAcc;
        DisableFareRuleValidation = disableFareRuleValidation;
        PaxTypeFromPqForYthOptimization = paxTypeFromPqForYthOptimization;
        CheckFareRulesCriteria = checkFareRulesCriteria;
        CheckLastTicketingDate = checkLastTicketingDate;
    }

    public bool ApplyPaxTypes { get; set; }

    public override bool HasProperties => true;

    public string[] CheckPCCs { get; set; }
    public string[] PqPCCs { get; set; }
    public FareTypeEnum FareType { get; set; }
    public bool FareTypeFromCommand { get; set; }
    public bool UseBaggageCheck { get; set; }
    public CheckBaggageConditionEnum BaggageCheck { get; set; }
    public bool CheckChangeBeforeDeparturePenalty { get; set; }
    public bool CheckChangeAfterDeparturePenalty { get; set; }
    public bool CheckRefundBeforeDeparturePenalty { get; set; }
    public bool CheckRefundAfterDeparturePenalty { get; set; }

    public bool IgnoreRelatedOptionalServices { get; }

    public bool IgnoreActiveEmd { get; }
    /// <summary>
    /// Kept as text and handed unparsed to the search.
    /// </summary>
    public string Threshold { get; set; }
    public bool RebookAlwaysAllSegments { get; set; }
    public bool UseSplitCheck { get; set; }
    public string[] ExcludeFarebasisMasks { get; set; }
    public string[] ExcludeFarebasisCarriers { get; set; }
    public bool KeepBrands { get; set; }
    public string AdtPaxType { get; set; }
    public string ChdPaxType { get; set; }
    public string InfPaxType { get; set; }
    public bool CheckYthOptimization { get; set; }
    public bool ShouldBeAdtAcc { get; set; }
    public bool DisableFareRuleValidation { get; set; }
    public bool PaxTypeFromPqForYthOptimization { get; set; }
    public CheckFareRulesCriteriaEnum CheckFareRulesCriteria { get; set; }
    public bool CheckLastTicketingDate { get; set; }

    /// <summary>
    /// Returns Succeeded when nothing better is found or when a YTH precheck stops early, and
    /// Executed when a found result is applied outside dry run. An error from the search is thrown
    /// only after that pass's result has been applied.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoAsync(
        ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var workItem = resultData.WorkItem;
        // The booking value check is skipped for a work item in dry run.
        if (!workItem.DryRun)
        {
            var bookingValue = book.CurrentBookingValue;
            // Catches a null value, a zero value and an infinite value: a rebooking cannot be
            // compared against any of these, so the action ends with a history entry and no
            // search.
            if (bookingValue is not { IsZero: false } || bookingValue.IsInfinity)
            {
                // NOTE: CB-3111 - маловероятно в PROD, но может быть, если даже после обновления цен здесь фигурирует что-то не то. Протоколируем в разработку.
                await HistoryItemGdsGetBetterValueActionBadValue.RecordAsync(context, session, bookingValue, ct).ConfigureAwait(false);
                return ActionStateEnum.Succeeded;
            }
        }

        // Unknown marks that no pass has set an outcome yet; Succeeded is written only over
        // Unknown, so an Executed from the first pass survives a second pass that finds nothing.
        var result = ActionStateEnum.Unknown;
        var data = (GdsRebookData) resultData;

        // The type check is exact, so a subclass of GdsBookingOptimizationData would not be picked
        // up here.
        var optimizationData =
            (await workItem.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
            .FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

        // Toggled at the end of each pass; it is passed into the YTH re-pricing and keeps the loop
        // running.
        var separatePaxPricings = false;

        do
        {
            data.Before(context, optimizationData, book);

            // Counted once per pass, so a two-pass run adds two tries.
            if (!DryRun)
                optimizationData.RebookToCheaperTryCount++;

            // The base solution uses the operational currency, default fare type and operational
            // PCC stored on the optimization data.
            var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(
                context,
                book,
                optimizationData.OperationalCurrency,
                optimizationData.DefaultFareType,
                optimizationData.OperationalPCC,
                null,
                FareType,
                false,
                FareTypeFromCommand,
                ct).ConfigureAwait(false);

            // All three types must be non-blank; if any one is missing, the forced re-pricing is
            // skipped.
            if (!string.IsNullOrWhiteSpace(AdtPaxType) &&
                !string.IsNullOrWhiteSpace(ChdPaxType) &&
                !string.IsNullOrWhiteSpace(InfPaxType))
            {
                pricingSolution = await GdsPricingSolution.GetOrBuildForcedPaxTypeSolutionAsync(
                    context,
                    book,
                    pricingSolution,
                    null,
                    AdtPaxType,
                    ChdPaxType,
                    InfPaxType,
                    ct).ConfigureAwait(false);
            }
            else if (CheckYthOptimization)
            {
                var paxAges =
                    await PassengerYthAgeCondition.CalculatePassengersAgesAsync(context, book, pricingSolution, ct).ConfigureAwait(false);
                await HistoryItemPassengerAgeInfo.RecordAsync(context, book, paxAges, ct).ConfigureAwait(false);

                // Selects adults by the pax type the quote was actually priced with, or else by
                // the type that was requested for pricing.
                var adtPaxAges = PaxTypeFromPqForYthOptimization 
                    ? paxAges.Where(x => x.PricedPaxType == "ADT").ToArray()
                    : paxAges.Where(x => x.PricingPaxType == "ADT").ToArray();
                // With no adult passenger there is nothing to convert to YTH, so no search runs.
                if (adtPaxAges.Length == 0)
                {
                    await HistoryItemPassengerYthAgeNoAdt.RecordAsync(context, book, paxAges, ct).ConfigureAwait(false);
                    return ActionStateEnum.Succeeded;
                }

                var checkedAges = await PassengerYthAgeCondition.CheckPassengerYthAgesAsync(context, adtPaxAges, ct).ConfigureAwait(false);
                // No adult passes the YTH age check on the travel points, so the search would
                // bring nothing new.
                if (checkedAges.All(x => x.CheckResult != PassengerAgeOnTravelPointsCheckTypeEnum.Ok))
                {
                    HistoryItemPassengerNoYth.Record(context, book, adtPaxAges);
                    return ActionStateEnum.Succeeded;
                }

                // Stops when children or infants are booked and every adult qualifies as YTH;
                // going on therefore keeps at least one adult priced as ADT.
                if (ShouldBeAdtAcc)
                {
                    var isYthOrInfsPresent = book.GetPassengers(context, false)
                        .Any(x => x.IsChild || x.IsInfant);

                    if (isYthOrInfsPresent)
                    {
                        if (checkedAges.All(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok))
                        {
                            HistoryItemPassengerYthOnlyNoAcc.Record(context, book, paxAges);
                            return ActionStateEnum.Succeeded;
                        }
                    }
                }

                // Every adult that passed the check is re-typed YTH by tattoo; the others keep
                // their type.
                var changedTypes = checkedAges
                    .Where(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok)
                    .Select(x => new PaxTypePair {PaxTattoo = x.PassengerTattoo, PaxType = "YTH"}).ToArray();

                // On the second pass separatePaxPricings is true, so the passengers are priced
                // separately.
                pricingSolution = await GdsPricingSolution.GetOrBuildChangedPaxTypeSolutionAsync(
                    context,
                    book,
                    pricingSolution,
                    null,
                    changedTypes,
                    separatePaxPricings,
                    ct).ConfigureAwait(false);
            }

            // Saved and set on the answer before the search, so that data points at the solution
            // the search starts from.
            await pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
            data.PricingSolution = pricingSolution;

            // Ticket #264, EVDEFEN #10763
            if (CheckPCCs != null)
            {
                var operIndex = Array.IndexOf(CheckPCCs, optimizationData.OperationalPCC);
                // Moves the operational PCC to the front when it is listed but not first; Union
                // drops its later copy, so [A, B, C] with B operational becomes [B, A, C]. Index
                // -1 or 0 leaves the list as it is, and the new order stays on the action.
                if (operIndex > 0)
                {
                    CheckPCCs = new[] {optimizationData.OperationalPCC}.Union(CheckPCCs).ToArray();
                }
            }

            // The search is the GDS optimization session's (every GDS session derives from it).
            var hasBetter = await ((EVDEFEN.API.Internal.GdsSessionOptimization)session).FindBetterValueAsync(
                context,
                book,
                workItem as SchemeInstance,
                pricingSolution,
                ct,
                CheckPCCs,
                optimizationData.OperationalPCC,
                DryRun,
                Threshold,
                CheckChangeBeforeDeparturePenalty,
                CheckChangeAfterDeparturePenalty,
                CheckRefundBeforeDeparturePenalty,
                CheckRefundAfterDeparturePenalty,
                RebookAlwaysAllSegments,
                UseSplitCheck,
                resultData.WorkItem,
                PqPCCs,
                ExcludeFarebasisMasks == null ? null : string.Join(",", ExcludeFarebasisMasks),
                ExcludeFarebasisCarriers == null ? null : string.Join(",", ExcludeFarebasisCarriers),
                KeepBrands.ToString(),
                FareType,
                FareTypeFromCommand,
                IgnoreRelatedOptionalServices,
                IgnoreActiveEmd,
                UseBaggageCheck,
                ApplyPaxTypes,
                BaggageCheck,
                // The one criterion applies to each fare-rule action whose penalty check is on.
                new CheckFareRulesParameters(
                    CheckRefundBeforeDeparturePenalty ? CheckFareRulesCriteria : null,
                    CheckRefundAfterDeparturePenalty ? CheckFareRulesCriteria : null,
                    CheckChangeBeforeDeparturePenalty ? CheckFareRulesCriteria : null,
                    CheckChangeAfterDeparturePenalty ? CheckFareRulesCriteria : null),
                CheckLastTicketingDate.ToString(),
                DisableFareRuleValidation,
                Title,
                optimizationData).ConfigureAwait(false);

            // The error is only logged here with the search's counts; it is thrown further down,
            // after this pass's result has been applied.
            if (hasBetter.Error != null)
            {
                Log.ForContext<GdsGetBetterValueAction>().Debug(hasBetter.Error,
                    "GdsGetBetterValueAction: hasBetter.Found={Found} hasBetter.Proposals={Proposals} hasBetter.PricePaxSeparately={PricePaxSeparately}",
                    hasBetter.Found, hasBetter.Proposals.Count, hasBetter.PricePaxSeparately);
            }
            else
            {
                Log.ForContext<GdsGetBetterValueAction>().Debug(
                    "GdsGetBetterValueAction: hasBetter.Found={Found} hasBetter.Proposals={Proposals} hasBetter.PricePaxSeparately={PricePaxSeparately}",
                    hasBetter.Found, hasBetter.Proposals.Count, hasBetter.PricePaxSeparately);
            }

            if (hasBetter.Found)
            {
                var solution = hasBetter.PricingSolution;
                // A dry run keeps the best test pricing parameters, because the solution's own
                // parameters are not applied in that case.
                var pricingParameters = DryRun ? solution.GetBestTestPricingParameters(context) : solution.PricingParameters;
                // The new value passed to After is the sum of the current values of all pricing
                // parameters.
                data.After(context, book, pricingParameters.Sum(p => p.GetCurrentValue(context)));
                data.Pricings = pricingParameters;
                data.RebookingFacts = pricingParameters
                    .Where(x => x.RebookFacts?.Count > 0)
                    .SelectMany(x => x.RebookFacts ?? new())
                    .ToList();
                // Takes the first non-empty list of possible rebooking segments, or an empty list.
                data.RebookingSegments = pricingParameters.Select(x => x.PossibleRebookingSegments)
                    .FirstOrDefault(x => x?.Count > 0) ?? new();
                data.Proposals = hasBetter.Proposals;
                optimizationData.SetPricingSolution(context, solution);

                // Also counts as a dry run when the result is not enhanced: the history entry is
                // written and the action only succeeds.
                if (DryRun || !hasBetter.Enchanced)
                {
                    await HistoryItemGdsGetBetterValueActionDryRun.RecordAsync(context, session, ct).ConfigureAwait(false);
                    if (result == ActionStateEnum.Unknown)
                        result = ActionStateEnum.Succeeded;
                }
                else
                {
                    // A non-zero total increase combined with a fact that has non-zero virtual
                    // profit leads to Executed without saving the booking or touching baggage.
                    if (!data.TotalIncrease.IsZero && 
                        data.RebookingFacts?.Any(x => x.VirtualProfit?.IsZero == false) == true)
                    {
                        // The tomorrow value is refreshed only when its timestamp is later than
                        // the context's creation time.
                        if (book.TomorrowBookingValueDateTime.Value > context.CreatedUtc)
                        {
                            await TomorrowValueCondition
                                .GetTomorrowValue(context, session, book, workItem, solution,
                                    optimizationData, true, ct).ConfigureAwait(false);
                        }

                        result = ActionStateEnum.Executed;
                    }
                    else
                    {
                        // Saves the booking first; the baggage is then read back from it.
                        await book.SaveAsync(context, true, ct).ConfigureAwait(false);

                        var baggageUpdated = false;
                        var allBaggage = await book.GetAllBaggageAsync(context, true, ct).ConfigureAwait(false);
                        foreach (var baggage in allBaggage)
                        {
                            // Any baggage whose current allowance is worse than the required one
                            // is raised to the required state; the set is written back and
                            // recorded only when at least one item changed.
                            if (BaggageConditionHelper.IsBaggageConditionWorse(baggage.CurrentAllowance, baggage.RequiredBaggage))
                            {
                                baggage.CurrentStateToRequired();
                                baggageUpdated = true;
                            }
                        }

                        if (baggageUpdated)
                        {
                            await book.SetAllBaggageAsync(context, allBaggage, ct).ConfigureAwait(false);
                            await HistoryItemRequiredBaggageSet.RecordAsync(context, book).ConfigureAwait(false);
                        }

                        if (book.TomorrowBookingValueDateTime.Value > context.CreatedUtc)
                        {
                            await TomorrowValueCondition
                                .GetTomorrowValue(context, session, book, workItem, solution,
                                    optimizationData, true, ct).ConfigureAwait(false);
                        }

                        result = ActionStateEnum.Executed;
                    }
                }
            }
            else if (result == ActionStateEnum.Unknown)
                result = ActionStateEnum.Succeeded;

            // Thrown after the pass's outcome is stored, so the data and optimization changes
            // already made stay in place.
            if (hasBetter.Error != null)
            {
                throw hasBetter.Error;
            }

            // At most two passes run: a first pass that reports PricePaxSeparately turns the flag
            // on, and a second pass turns it off either way.
            if (CheckYthOptimization)
            {
                if (hasBetter.PricePaxSeparately)
                {
                    separatePaxPricings = !separatePaxPricings;
                }
                else
                {
                    separatePaxPricings = false;
                }
            }
        } while (separatePaxPricings);

        // Still Unknown only if no pass got far enough to set it, which the branches above leave
        // no path for.
        return result;
    }
}
