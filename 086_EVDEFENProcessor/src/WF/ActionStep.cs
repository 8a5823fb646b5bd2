/*
 * Runs a workflow step that either executes an action object or falls back to custom step logic.
 * OnMakeStepAsync asks GetAction for an action. If it gets one, RunActionAsync runs it and maps
 * the result state to the step's single exit or to null. If it gets none, it defers to
 * OnMakeActionStepAsync, which throws unless a subclass overrides it. Error and Fatal results
 * write a history event and report it to the instance before returning null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;

namespace EVDEFEN.Processor.WF;

public abstract class ActionStep : Step
{
    protected ActionStep(Serilog.ILogger logger) : base(logger)
    {
        Shape = StepShapeEnum.Rectangle;
    }

    /// <summary>
    /// One bottom exit marked ok, with no target given here; RunActionAsync returns Exits[0] for
    /// every successful path.
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
        return new[]
        {
            new StepLink(null, ExitPositionEnum.Bottom, isOk: true,
                null)
        };
    }

    /// <summary>
    /// When true, a dry-run instance never calls the action; only a dry-run history record is
    /// written.
    /// </summary>
    protected virtual bool UseDryRunProtection => false;

    protected sealed override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
    {
        var action = GetAction(instance, context);
        if (action != null)
        {
            return await RunActionAsync(context, action, instance, ct).ConfigureAwait(false);
        }

        return await OnMakeActionStepAsync(instance, context, ct).ConfigureAwait(false);
    }

    protected async Task<StepLink> RunActionAsync(DataContext context,
        ActionBase action, SchemeInstance instance, CancellationToken ct)
    {
        // This protection needs both the instance's dry-run flag and the subclass opting in.
        if (instance.DryRun && UseDryRunProtection)
        {
            await HistoryItemActionDryRun.RecordAsync(context, action, ct);
            return Exits[0];
        }
        // Without the protection, the action still runs but receives the dry-run flag to handle
        // itself.
        action.DryRun = instance.DryRun;
        var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
        if (result == null)
        {
            _logger.Warning("Action {Action} return null from DoActionAsync", action.Title);
            return null;
        }
        switch (result.State)
        {
            case ActionStateEnum.Complete_NoChanges:
            case ActionStateEnum.Complete:
                return Exits[0];
            case ActionStateEnum.Error:
                // A history event supplied by the action is reused; one is recorded only when it
                // is missing.
                var historyEvent =
                    result.HistoryEvent ??
                    await HistoryItemActionError.RecordAsync(context, action, result.ErrorInfo, ct);

                // This cast requires the instance to be a WorkItem; any other SchemeInstance
                // throws InvalidCastException here.
                await ((WorkItem)instance).ErrorAsync(context, historyEvent).ConfigureAwait(false);

                break;
            case ActionStateEnum.Fatal:
                historyEvent =
                    result.HistoryEvent ??
                    await HistoryItemActionFatal.RecordAsync(context, action, result.ErrorInfo, ct);

                await instance.FatalAsync(context, Title, result.ErrorInfo, historyEvent).ConfigureAwait(false);

                break;
        }

        // Error, Fatal and any state not listed above all reach this null return.
        return null;
    }

    protected virtual ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        return null;
    }

    protected virtual Task<StepLink> OnMakeActionStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
    {
        // Subclasses must override GetAction to return an action, or override this method.
        throw new NotSupportedException("Need to implement method GetAction or method OnMakeActionStepAsync for inherited class");
    }
}
