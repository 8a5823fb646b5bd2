/*
 * Workflow action that starts or wakes a run of a configured scheme for the same main item that
 * the current work item processes. It checks the scheme and the item type, then either creates and
 * saves a new instance or, for an existing one, decides through a chain of state and schedule
 * checks whether to request an immediate or a delayed run. Each outcome is written as a history
 * item, and the returned state tells the caller what happened: Complete when an instance was
 * created or a run is scheduled, Complete_NoChanges when the request was declined, and Fatal on
 * configuration or data errors.
 */
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions;

/// <summary>
/// General 'Start processing of item' action. Runs a specific scheme for particular item.
/// </summary>
public class StartSchemeAction : ActionBase
{
    public StartSchemeAction(Guid? schemeGuid, bool wakeupImmediately, bool restartCompleted, TimeSpan startDelay) : base(typeof(ActionResultAnswer))
    {
        SchemeGuid = schemeGuid;
        WakeupImmediately = wakeupImmediately;
        RestartCompleted = restartCompleted;
        StartDelay = startDelay;
    }

    /// <summary>
    /// Scheme to be started.
    /// </summary>
    public Guid? SchemeGuid { get; set; }

    /// <summary>
    /// Request immediate run.
    /// </summary>
    public bool WakeupImmediately { get; set; }

    /// <summary>
    /// Requests to restart instance, which processing has been completed.
    /// </summary>
    public bool RestartCompleted { get; set; }

    /// <summary>
    /// Maximal start delay. 
    /// </summary>
    public TimeSpan StartDelay { get; set; }

    /// <inheritdoc cref="ActionBase.OnDoActionAsync" />
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // An empty GUID is treated the same as an unset one, and both end the step as Fatal.
        if (SchemeGuid == null || SchemeGuid == Guid.Empty)
        {
            result.ErrorInfo = "Scheme is not set";

            return ActionStateEnum.Fatal;
        }
        
        var scheme = await Scheme.GetEnabledOrLastActivatedAsync(SchemeGuid.Value, context, ct).ConfigureAwait(false);

        // When a test id is set, a missing scheme is reported as Complete rather than Fatal.
        if (scheme == null)
        {
            if (UnitTestHelpers.TestId != null) return ActionStateEnum.Complete; // Just for tests

            result.ErrorInfo = "Cannot get scheme with id: " + SchemeGuid;

            return ActionStateEnum.Fatal;
        }

        // Null when the current work item is not a scheme instance; it is used only to name the
        // requester and to link the creation event.
        var sourceSchemeInstance = result.WorkItem as SchemeInstance;

        var sourceItemShortId = result.WorkItem.MainItemId;
        var sourceItemTypeName = result.WorkItem.MainItemTypeName;

        var sourceItemType = result.WorkItem.MainItemType;

        if (sourceItemType == null) // No need to wake up - source item is broken.
        {
            result.ErrorInfo = "Cannot get type of processing item: " + sourceItemTypeName;

            return ActionStateEnum.Fatal;
        }

        // The target scheme must handle the same main item type, because the instance is looked up
        // and created by this item's id and type name.
        if (sourceItemType != scheme.SchemeType.MainItemType)
        {
            result.ErrorInfo = "Cannot start scheme for " + scheme.SchemeType.MainItemType.ShortName()
                    + " from " + sourceItemType.ShortName();

            return ActionStateEnum.Fatal;
        }

        // An existing instance of the target scheme for this main item is reused; a null result
        // leads to creating a new one.
        var targetInstance = await SchemeInstance
            .GetLastWorkItemWithMainItemExistsAsync(scheme.SchemeGuid, sourceItemTypeName, sourceItemShortId, context, true, ct)
            .ConfigureAwait(false);

        if (targetInstance == null) // Create new
        {
            Logger.Debug("Creating new instance for {Id}:{TypeName} on scheme {SchemeName}[{SchemeGuid}]", 
                sourceItemShortId, sourceItemTypeName, scheme.Name, scheme.SchemeGuid);

            // The new instance gets StartDelay and a queue priority one level above the scheme's
            // own.
            targetInstance = new SchemeInstance(scheme, sourceItemType, sourceItemShortId, StartDelay, true, scheme.QueuePriority.OneLevelUp());

            // If the save fails, the problem is recorded in history and the step ends as Fatal
            // without requesting a run.
            if (!await targetInstance.SaveAsync(context, false, ct: ct).ConfigureAwait(false))
            {
                await HistoryItemCreateOtherSchemeInstanceProblem.RecordAsync(context, scheme, sourceItemTypeName, 
                    sourceItemShortId, "Save to DB problem.", ct);

                result.ErrorInfo = "Cannot create new instance for " + sourceItemShortId + " on scheme " + scheme.Name;

                return ActionStateEnum.Fatal;
            }

            // The creation event is written through a separate context, and the instance's history
            // session is cleared before the event is raised.
            await using (var targetContext = new DataContext((string?)null)) // No linkages
            {
                targetInstance.HistorySession = null; // Assign new

                HistoryItemCreateSchemeInstance.Event(targetContext, targetInstance, scheme, sourceSchemeInstance,
                    "Launch triggered by processing of '" + sourceItemShortId + "'.");
            }
            
            Logger.Debug("Created new instance {InstanceId} for {Id}:{TypeName} on scheme {SchemeName}[{SchemeGuid}]", 
                targetInstance.GuidId, sourceItemShortId, sourceItemTypeName, scheme.Name, scheme.SchemeGuid);

			await HistoryItemCreateOtherSchemeInstance.RecordAsync(context, targetInstance, scheme, ct);

			return ActionStateEnum.Complete;
        }

        Logger.Debug("Instance for {Id}:{TypeName} already exists. State: {State} NextRun: {NextRun}", 
            sourceItemShortId, sourceItemTypeName, targetInstance.State, targetInstance.NextRun?.ToString("yyyy-MM-dd HH:mm") ?? "null");

        var instanceCurrentState = targetInstance.State;

        // A run due within 60 seconds, or already overdue (negative difference), counts as already
        // scheduled. For example, NextRun 30 s from now gives 30 < 60, so only a history note is
        // written and the step returns Complete.
        if (targetInstance.NextRun.HasValue && targetInstance.NextRun.Value.Subtract(DateTime.UtcNow).TotalSeconds < 60)
        {
            await HistoryItemRequestImmediateRunAlreadyScheduled.RecordAsync(context, targetInstance, instanceCurrentState, ct);

            return ActionStateEnum.Complete;
        }

        // Only finished, failed, excepted, paused or completed instances may be restarted; for
        // example, running or loading ones are left alone and reported as Complete_NoChanges.
        if (instanceCurrentState is not (WorkItemStateEnum.Finished or WorkItemStateEnum.FatalError or WorkItemStateEnum.Exception or WorkItemStateEnum.Paused or WorkItemStateEnum.Completed))
        {
            await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance, instanceCurrentState, "The current state does not allow startup.", ct);

            return ActionStateEnum.Complete_NoChanges;
        }

        // An instance that already has a later NextRun keeps it unless WakeupImmediately is set.
        if (targetInstance.NextRun != null && WakeupImmediately == false)
        {
            await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance, instanceCurrentState, 
                "The next processing time is already scheduled and there is no requirement for an immediate processing start.", ct);

            return ActionStateEnum.Complete_NoChanges;
        }

        // A null NextRun here marks a run that has ended, and restarting it requires
        // RestartCompleted.
        if (!RestartCompleted && targetInstance.NextRun == null) // Means "No start after Completed"
        {
            await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance, instanceCurrentState, "Processing has already completed and there is no requirement to restart.", ct);

            return ActionStateEnum.Complete_NoChanges;
        }
        
        // The source scheme's name, when there is one, becomes the requester name; otherwise
        // 'Processing of <id>' is used.
        var myScheme = sourceSchemeInstance == null ? null : await sourceSchemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
        
        var delay = StartDelay;
 
        AsyncMethodResult? requestResult = null;

        // Only a zero StartDelay tries an immediate run, at one queue priority level above the
        // target scheme's.
        if (delay == TimeSpan.Zero)
        {
            requestResult = await targetInstance.RequestRunNowAsync(context, 
                    myScheme?.Name ?? "Processing of " + sourceItemShortId, Title, ct, true, false,
                    scheme.QueuePriority.OneLevelUp())
                .ConfigureAwait(false);
        }

       
        // Falls back to a delayed run when no immediate request was made or it failed. A failed
        // immediate request turns delay 0 into 10 s, while a non-zero StartDelay such as 5 minutes
        // schedules the run at now plus 5 minutes.
        if (requestResult == null || !requestResult.IsOk)
        {
            if(delay == TimeSpan.Zero) delay = TimeSpan.FromSeconds(10);

            requestResult = await targetInstance.RequestRunLaterAsync(context, 
                    myScheme?.Name ?? "Processing of " + sourceItemShortId, Title,
                    DateTime.UtcNow.Add(delay), ct)
                .ConfigureAwait(false);
        }

        // The instance is saved only after a successful request. A failed request or a failed save
        // is recorded with the request message and reported as Complete_NoChanges.
        if (requestResult.IsOk && await targetInstance.SaveAsync(context, false, ct: ct).ConfigureAwait(false))
        {
            await HistoryItemRequestImmediateRunOtherSchemeInstance.RecordAsync(context, targetInstance, delay, ct);

            return ActionStateEnum.Complete;
        }

        await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance, instanceCurrentState, requestResult.Message, ct);

        return ActionStateEnum.Complete_NoChanges;
    }

    protected override string DefaultTitle => GlobalStrings.StartSchemeAction_DisplayName;

    public override bool HasProperties => true;
}
