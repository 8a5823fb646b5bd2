/*
 * Routes a workflow instance along one of two exits by evaluating a Filter of conditions: the left
 * OK exit when the filter accepts, the right Fail exit otherwise. Subclasses name the allowed
 * condition types through PossibleConditionTypes, which the Filter setter enforces. Title
 * building, validation, trace emulation, similarity and difference reporting all delegate to the
 * Filter. During execution the Filter's before-check callback is forwarded to this step's
 * OnBeforeConditionCheck event, and postpone, break and fatal exceptions are handed to the
 * instance instead of a link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Processor.WF;

public abstract class ConditionsStep : Step
{
    protected ConditionsStep(Serilog.ILogger logger) : base(logger)
    {
        Shape = StepShapeEnum.Rhombus;
    }

    /// <summary>
    /// The order matters: OnMakeStepAsync takes Exits[0] as OK and Exits[1] as Fail, and the bool
    /// becomes IsOk, which ExtendConditions reads.
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
        return new[]
        {
            new StepLink(GlobalStrings.OK, ExitPositionEnum.Left, true),
            new StepLink(GlobalStrings.Fail, ExitPositionEnum.Right, false)
        };
    }

    /// <summary>
    /// Example: three conditions combined with an "or" operation give the several-conditions title
    /// filled with that operation's human text; schemeTypeName is not used.
    /// </summary>
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        if (Filter.Conditions.Count == 0)
            Title = GlobalStrings.ConditionTitle_GdsConditionsStep_Base;
        else if (Filter.Conditions.Count == 1)
            Title = Filter.Conditions[0].DisplayName;
        else
            Title = string.Format(GlobalStrings.ConditionTitle_GdsConditionsStep_SeveralConditions,
                Filter.Operation.ToHumanString());
    }

    public override bool IsSimilar(object otherItem)
    {
        if (otherItem is not ConditionsStep step) return false;

        // Both the base comparison and the filter comparison must hold; the filter check is run
        // from the other step's filter.
        return base.IsSimilar(otherItem) && step.Filter.IsSimilar(Filter);
    }

    public override string[] GetDifferences(object otherItem)
    {
        if (otherItem is not ConditionsStep step) return null;
        // A null from the base counts as no differences, and an empty result is returned as null
        // rather than as an empty array.
        List<string> differences = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();
        string[] filterDifferences = Filter?.GetDifferences(step.Filter);
        if (filterDifferences?.Length > 0) differences.AddRange(filterDifferences);
        return differences.Count == 0 ? null : differences.ToArray();
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData,
        CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            
        // A missing filter and an empty condition list give the same error; only a non-empty
        // filter is checked further.
        if (Filter == null)
            Error.AddError("At least one condition needs to be present in the condition element.");
        else if (Filter.Conditions == null || Filter.Conditions.Count == 0)
            Error.AddError("At least one condition needs to be present in the condition element.");
        else
        {
            // The filter writes its findings into this step's Error, so they appear with the
            // step's other errors.
            Filter.Error = Error;
            await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        }
    }

    protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
    {
        // Tracing follows each exit separately: the OK exit assumes the filter is true, the Fail
        // exit that it is false.
        return Filter.EmulateCondition(possibleCondition, exit.IsOk ? EmulatedEnum.MustBeTrue : EmulatedEnum.MustBeFalse);
    }

    protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
        base.OnTraceCheck(context, traceCheckData);
        Filter.TraceCheck(context, traceCheckData, this);
    }

    public override bool HasProperties => true;

    [DataMember(Name = "order")]
    public override int ToolboxOrder => 5;

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; } = false;

    [DataMember(Order = 3, Name = "filter")]
    public Filter Filter
    {
        get => _filter;
        [param: AllowNull]
        set
        {
            // Rejects any condition whose type does not appear in PossibleConditionTypes, except
            // nested groups and NotCondition wrappers, which Filter's check always allows; a null
            // value is replaced by an empty filter, so Filter is never null through this setter.
            if (value?.Conditions != null &&
                value.Conditions.Any(c => Rules.Filter.IsAlienCondition(c, PossibleConditionTypes)))
                throw new ArgumentException("Wrong Condition type");
            _filter = value ?? new Filter();
        }
    }

    public override string Description =>
        "Conditions for checking. It can consist of one or more conditions combined by \"and\" or \"or\".";

    public override IEnumerable<ICondition> GetConditions()
    {
        return Filter.GetPlainConditions();
    }

    protected override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context,
        CancellationToken ct)
    {
        try
        {
            Filter.LogResult = true;
            // The handler is attached only for this evaluation; the finally detaches it even
            // when IsAcceptAsync throws.
            var filter = Filter;
            // Attached to the local reference so the same filter object is detached in the finally
            // even if Filter is replaced meanwhile.
            filter.OnBeforeConditionCheck += CallOnBeforeConditionCheck;
            ConditionResultEx aggregatedResult;
            try
            {
                aggregatedResult = await filter.IsAcceptAsync(instance, context, null, ct)
                    .ConfigureAwait(false);
            }
            finally
            {
                filter.OnBeforeConditionCheck -= CallOnBeforeConditionCheck;
            }
            // The link is chosen before the history entry is written, and history is recorded only
            // when evaluation finished without an exception.
            StepLink link = aggregatedResult.Result ? Exits[0] : Exits[1];
            HistoryItemConditionsStepResult.Record(context, this, aggregatedResult);
            return link;
        }
        catch (PostponeNeededException exception)
        {
            // In each catch below the instance takes over handling, and the method falls through
            // to return null, meaning no exit is taken.
            await instance.PostponeAsync(context, exception).ConfigureAwait(false);
        }
        catch (BreakProcessingException exception)
        {
            await instance.ErrorAsync(context, Title, exception).ConfigureAwait(false);
        }
        catch (FatalFunctionCallException exception)
        {
            await instance.FatalAsync(context, Title, exception).ConfigureAwait(false);
        }

        return null;
    }

    public bool UpgradeConditions()
    {
        return UpgradeFilterConditions(Filter);
    }

    /// <summary>
    /// Only the top-level Conditions list is walked; a condition whose Upgrade returns null is left
    /// in place.
    /// </summary>
    private bool UpgradeFilterConditions(Filter filter)
    {
        bool hasChanges = false;
        for (var i = 0; i < filter.Conditions.Count; i++)
        {
            Condition newCondition = filter.Conditions[i].Upgrade();
            if (newCondition == null) continue;
            // The error object is created lazily, using this step's Id and Title, only when at
            // least one replacement happens.
            Error ??= new CheckError(Id, Title);
            Error.AddWarning("Previous condition " + filter.Conditions[i].DisplayName + " replaced by " +
                             newCondition.DisplayName);
            filter.Conditions[i] = newCondition;
            hasChanges = true;
        }

        return hasChanges;
    }

    public event BeforeConditionCheckDelegate OnBeforeConditionCheck;

    /// <summary>
    /// Returns null when no handler is subscribed; otherwise the subscriber's answer is passed back
    /// to the filter.
    /// </summary>
    protected virtual bool? CallOnBeforeConditionCheck(Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions)
    {
        return OnBeforeConditionCheck?.Invoke(this, condition, item, context, restrictions);
    }

    /// <summary>
    /// Initialised so Filter is non-null before any setter call.
    /// </summary>
    private Filter _filter = new Filter();

    /// <summary>
    /// Read by the Filter setter to reject conditions of other types.
    /// </summary>
    public abstract Type[] PossibleConditionTypes { get; }
}
