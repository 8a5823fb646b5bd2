/*
 * Prices a booking by running an evaluating action for every pricing parameter of a pricing
 * solution and collecting the resulting price quotes. A pass can be repeated when a parameter must
 * be priced per passenger type, or on Sabre when mask creation updated a parameter; in either
 * case, every pass after the first re-reads the solution under an object-lock cache hint. After
 * the last pass, Sabre parameters whose results differ by brand code are split into one pricing
 * per distinct segment variant. Finally, every passenger must be covered on every segment, history
 * is recorded, and the solution is saved.
 */
using Newtonsoft.Json;

using Serilog;

using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// The constructor arguments seed the properties below; the base is told this action is not final
/// and answers with GetCurrentBookingValueActionAnswer.
/// </summary>
public class GetCurrentBookingValueAction(
    GdsPricingSolution pricingSolution,
    bool ignoreTicketedValues,
    bool suppressPostponeException,
    string defaultPcc,
    bool createMask = false,
    bool keepFarebasis = false) : GdsActionBase(typeof(GetCurrentBookingValueActionAnswer), finalAction: false, "Get the cost of the reservation")
{
    public string DefaultPcc { get; set; } = defaultPcc;
    public bool IgnoreTicketedValues { get; } = ignoreTicketedValues;
    public bool SuppressPostponeException { get; set; } = suppressPostponeException;
    public override bool HasProperties => true;
    public bool HistoryAsInfo { get; set; } = false;
    public bool CreateMask { get; } = createMask;
    public GdsPricingSolution PricingSolution { get; set; } = pricingSolution;
    public bool KeepFarebasis { get; } = keepFarebasis;
    public bool DisableDetermineBrandCodes { get; set; }

    protected async override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // The cast throws InvalidCastException if the base passes any other answer type.
        var xresultData = (GetCurrentBookingValueActionAnswer)resultData;
        var wi = resultData.WorkItem;

        var results = new List<GdsPQ>();
        // Parameters evaluated in this pass are compared against this time through their Updated
        // stamp, so it is reset whenever a pass restarts.
        var startPricing = DateTime.UtcNow;

        // Holds the parameters that priced successfully in the current pass.
        var retried = new List<GdsPricing>();
        var counter = 0;

        // An Index of zero or less is saved first, so the re-read by Id on a repeated pass can
        // find the solution.
        if (PricingSolution.Index <= 0)
        {
            Log.ForContext<GetCurrentBookingValueAction>().Debug("Save PricingSolution before pricing");
            await PricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
        }

        while (true)
        {
            if (counter > 0)
            {
                // The caller's cache hint is kept and restored in the finally block, even when the
                // re-read throws.
                var x = context.CacheUse;
                context.CacheUse = CacheUseHint.LockObject;
                try
                {
                    PricingSolution = await ObjectFabric.GetObjectAsync<GdsPricingSolution>(PricingSolution.Id, context, true, ct).ConfigureAwait(false)
                        ?? throw new NullReferenceException($"GdsPricingSolution with Id {PricingSolution.Id} is not found while re-reading from database.");
                    Log.ForContext<GetCurrentBookingValueAction>().Debug("Re-read PricingSolution\n{Solution}", PricingSolution.ToString(false, context, book));
                }
                finally
                {
                    context.CacheUse = x;
                }
            }
            var pricingRepeatedAndGetDifferentResult = false;

            foreach (var pp in PricingSolution.PricingParameters)
            {
                // Manual fare types never get a mask, even when CreateMask is set.
                var createMask = CreateMask && !pp.FareType.HasFlag(FareTypeEnum.Manual);
                
                // Unless IgnoreTicketedValues is set, actual ticketed quotes are reused instead of
                // repricing that parameter.
                if (!(IgnoreTicketedValues) && pp.TicketedValues?.Any(v => v.IsActual) == true)
                {
                    results.AddRange(pp.TicketedValues.Where(v => v.IsActual));
                    continue;
                }

                // Tomorrow solutions pass true for the next-day flag, and baggage conditions must
                // not get worse.
                var act = new EvaluatingAction(pp, DefaultPcc, CheckBaggageConditionEnum.NotWorse, SuppressPostponeException, PricingSolution.SolutionType == GdsPricingSolutionTypeEnum.Tomorrow, createMask, KeepFarebasis)
                {
                    DisableDetermineBrandCodes = DisableDetermineBrandCodes
                };
                var rqa = await act.DoActionAsync(wi, context, ct).ConfigureAwait(false);
                // Only an EvaluatingActionAnswer in the Success state counts; any other answer is
                // treated as a failure.
                if (rqa is EvaluatingActionAnswer eaa && eaa.State == ActionStateEnum.Success)
                {
                    results.AddRange(eaa.EvaluationResult.Values);
                    retried.Add(pp);
                }
                else
                {
                    var failed = rqa as EvaluatingActionAnswer;
                    // PricePtcSeparately stops the pass at once, so the remaining parameters are
                    // not evaluated in it.
                    if (failed?.EvaluationResult?.ExtError == GdsErrorEnum.PricePtcSeparately)
                    {
                        pricingRepeatedAndGetDifferentResult = true;
                        break;
                    }
                    // Errors from several parameters are joined with a blank line, so "A" then "B"
                    // gives "A\r\n\r\nB".
                    xresultData.ErrorInfo = string.IsNullOrEmpty(xresultData.ErrorInfo)
                        ? failed?.ErrorInfo
                        : xresultData.ErrorInfo + "\r\n\r\n" + failed?.ErrorInfo;
                }
            }

            if (pricingRepeatedAndGetDifferentResult)
            {
                // The solution is split by passenger type, and the pass restarts with empty
                // results.
                PricingSolution.SeparatePaxTypePricing();
                counter++;
                startPricing = DateTime.UtcNow;
                results.Clear();
                retried.Clear();
            }
            else
            {
                // On Sabre with masks, any parameter updated during this pass triggers a full
                // repeat, but only when the solution has more than one parameter.
                if (session.GDSType == GdsEnum.Sabre && CreateMask && retried.Any(x => x.Updated > startPricing) && PricingSolution.PricingParameters.Length > 1)
                {
                    Log.ForContext<GetCurrentBookingValueAction>().Debug("#3030 Repeat pricing for all PricingParameters if some PricingParameter was updated");
                    counter++;
                    startPricing = DateTime.UtcNow;
                    results.Clear();
                    retried.Clear();
                }
                else
                {
                    // int.MaxValue ends the loop on the check below.
                    counter = int.MaxValue;
                }
            }

            // Counter values 1 and 2 loop again, so there are at most three pricing passes.
            if(counter < 3)
            {
                continue;
            }

            if(session.GDSType == GdsEnum.Sabre){
                var forNewTask = new List<GdsPricing>();
                var forUpdating = new List<GdsPricing>();
                foreach(var pp in PricingSolution.PricingParameters){
                    var evaluated = await pp.GetLastPricingResultsAsync(context, ct: ct).ConfigureAwait(false);
                    if(evaluated == null || evaluated.Length == 0){
                        continue;
                    }
                    // Parameters whose results carry no brand codes at all are left unchanged.
                    if(evaluated.All(x => x.FlightSegmentValuedDescriptors.All(d => string.IsNullOrWhiteSpace(d.BrandCode)))){
                        continue;
                    }
                    var needSplitByBrand = false;
                    // The first result's segment count drives the comparison, and each segment
                    // index is checked against that first result.
                    var segCount = evaluated.First().FlightSegmentValuedDescriptors.Length;
                    for(var i = 0; i < segCount; i++){
                        // For example, two results branded A and B on segment 0 differ, so the
                        // parameter is split.
                        if(evaluated.Any(x => evaluated.First().FlightSegmentValuedDescriptors[i].BrandCode != x.FlightSegmentValuedDescriptors[i].BrandCode)){
                            var i1 = i;
                            Log.ForContext<GetCurrentBookingValueAction>().Debug("Need to split pricing as results are differs by brand code:\n{Segments}", string.Join("\r\n", evaluated.Select(x => x.FlightSegmentValuedDescriptors[i1].ToString(true, true, session.GDSType) ?? "")));
                            needSplitByBrand = true;
                            break;
                        }
                    }
                    if(needSplitByBrand){
                        forNewTask.Add(pp);
                        // Results are grouped by descriptor JSON; for example, three results of
                        // which two share one JSON become two new pricings.
                        var segVariants = evaluated.Select(x => x.FlightSegmentValuedDescriptorJson).Distinct().ToArray();
                        foreach(var segVariant in segVariants){
                            var pricingEvaluated = evaluated.Where(x => x.FlightSegmentValuedDescriptorJson == segVariant).ToArray();
                            var newPricing = new GdsPricing(pp, pricingEvaluated);
                            forUpdating.Add(newPricing);
                        }
                    }
                }
                // The solution changes only when at least one parameter was split.
                if(forNewTask.Count > 0 || forUpdating.Count > 0)
                    PricingSolution.ChangePricingParameters(forNewTask, forUpdating);
            }

            break;
        }

        // Failure follows from no quotes at all, or from error text holding either of these
        // markers, even when some quotes exist.
        var saveError = results.Count == 0
            || (xresultData.ErrorInfo?.Contains("Unpredicted error.") ?? false)
            || (xresultData.ErrorInfo?.Contains("Please report this error to the developers.") ?? false);
        if(saveError){
            return ActionStateEnum.Fail;
        }

        // Each passenger/segment combination covered by some quote holding both that passenger and
        // that segment is removed; any leftover means the pricing is incomplete.
        var all = PaxOnSegment.GetAllCombinations(context, book);
        all.RemoveAll(x => results.Any(pq => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor)));
        if (all.Count > 0)
        {
            HistoryItemCurrentBookingValueActionNotAll.Record(context, session, book, results, all, xresultData.ErrorInfo, SuppressPostponeException);
            return ActionStateEnum.Fail;
        }
        // Tomorrow solutions use their own history record; other types pass the solution type
        // along.
        if (PricingSolution.SolutionType == GdsPricingSolutionTypeEnum.Tomorrow)
        {
            await HistoryItemTomorrowBookingValueActionResults.RecordAsync(context, session, book, results, HistoryAsInfo, ct).ConfigureAwait(false);
        }
        else
        {
            await HistoryItemCurrentBookingValueActionResults.RecordAsync(context, session, book, results, HistoryAsInfo, PricingSolution.SolutionType, ct).ConfigureAwait(false);
        }
        // The solution is saved after history, so any brand split above is persisted too.
        xresultData.Values = [.. results];
        await PricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
        return ActionStateEnum.Success;
    }

    class PaxCombo
    {
        public string PaxIndex;
        public FlightSegmentDescriptor[] Segments;
    }
}

/// <summary>
/// On success, Values holds every collected quote, including reused ticketed ones.
/// </summary>
public class GetCurrentBookingValueActionAnswer : ActionResultAnswer
{
    public GdsPQ[] Values { get; set; }
}
