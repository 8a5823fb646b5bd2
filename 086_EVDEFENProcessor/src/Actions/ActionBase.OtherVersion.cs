using LoggedHttp;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Assemblies;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Definition;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions;

/// <summary>
/// Base implementation of business object word flow process step. Process steps are the part of process scheme.
/// This class is an abstract base for all actions.
/// </summary>
[JsonObject]
[HistoryItem(typeof(HistoryItemNextSchemeAction), TypeName = "SchemeAction", TypeId = 10)]
public abstract class ActionBase : NamedDescribedIdHistoryItem, IExportable, IWorkflowExecutable
{
    #region Construction

    /// <summary>
    /// The type is only checked, never stored; an interface type throws ArgumentException.
    /// </summary>
    protected ActionBase(Type actionResultAnswerType)
    {
        if (actionResultAnswerType.IsInterface)
            throw new ArgumentException($"Parameter {nameof(actionResultAnswerType)} cannot be an interface");
    }

    #endregion

    #region Editor part

    /// <inheritdoc cref="IWorkflowExecutable.AllowIpOnly"/>
    public virtual bool AllowIpOnly => false;

    /// <inheritdoc cref="IWorkflowExecutable.CanStartWhenLocked"/>
    public virtual bool CanStartWhenLocked => false;

    public virtual bool CanHaveNullResult => false;
    #endregion

    #region Action part

    /// <inheritdoc cref="IWorkflowExecutable.OnPostPoneCallAsync"/>
    public virtual Task<ActionStateEnum> OnPostPoneCallAsync(
        Object result, IWorkItem workItem, DataContext context, CancellationToken ct)
    {
        // The result is checked against ActionResultAnswer before the cast below.
        TypeMismatchException.ThrowIf(result, typeof(ActionResultAnswer));

        // Postponed calls run the same logic as a direct run.
        return OnDoActionAsync((ActionResultAnswer)result, context, ct);
    }

    /// <inheritdoc cref="IWorkflowExecutable.OnDoActionAsync"/>
    public abstract Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct);

    #endregion

    #region Statistics part

    /// <inheritdoc cref="IWorkflowExecutable.AddExecutionStatsAsync"/>
    public virtual Task AddExecutionStatsAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
    {
        // Each recorded execution adds one to CurrentStepIteration; an override that skips the
        // base call does not count it.
        instance.CurrentStepIteration++; // This happens on specific action only

        return Task.CompletedTask;
    }

    #endregion

    /// <summary>
    /// Every action sets this; the actions shown here all return true.
    /// </summary>
    public abstract bool HasProperties { get; }
}
