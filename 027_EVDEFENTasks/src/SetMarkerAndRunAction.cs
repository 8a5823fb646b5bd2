/*
 * Loads a work item by its full id and either sets a marker and runs it, or, when no marker is
 * given, just requests a run. Outcomes map to action states. Error means the object is not a
 * WorkItem. PostponeRequested covers an item still running within the worker time limit and any
 * refusal that may pass later. Complete means success, and Complete_NoChanges means the marker can
 * never be set. A business context is pushed at the start and popped in finally.
 */
#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using Serilog;
using ILogger = Serilog.ILogger;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Tasks;

public class SetMarkerAndRunAction : ActionBase
{
    readonly ILogger _logger = Log.ForContext<SetMarkerAndRunAction>();

    /// <summary>
    /// The base constructor is given TaskActionResultAnswer as this action's result answer type.
    /// </summary>
    public SetMarkerAndRunAction()
        : base(typeof(TaskActionResultAnswer))
    {
    }

    /// <summary>
    /// These properties start as null!, so the caller must set them before OnDoActionAsync runs.
    /// The matching properties on SetMarkerAndRunTask carry [TaskActionMapping].
    /// </summary>
    public string InstanceFullId { get; set; } = null!;
    public string UserName { get; set; } = null!;
    public string? Marker { get; set; }

    protected override string DefaultTitle => "Set marker and run instance";

    public override bool HasProperties => true;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        context.PushBusinessContext($"Set Marker {Marker} and run action. User=\"{UserName}\"; instance=\"{InstanceFullId}\"");

        try
        {
            IPersistentObject workItemInst = await ObjectFabric.GetObjectAsync(InstanceFullId, context, true, ct).ConfigureAwait(false);
            // A null object also fails this pattern, so the log then shows a null type name.
            if (workItemInst is not EVDEFEN.Processor.WorkItem)
            {
                _logger.Error("InstanceFullId = {InstanceFullId} is not WorkItem (is {InstanceTypeName})",
                    InstanceFullId, workItemInst?.GetType().GetFullName());
                    
                    return ActionStateEnum.Error;
                }
                     
                // Elapsed minutes are rounded up. If the item started 4.2 minutes ago this gives
                // 5, and with a limit of 10 the action is postponed. A null Started counts as 0,
                // so a running item with no start time is always postponed. Past the limit, the
                // code goes on to attempt the run anyway.
                if (((EVDEFEN.Processor.WorkItem)workItemInst).State == EVDEFEN.Processor.WorkItemStateEnum.Running && 
                    Math.Ceiling(DateTime.UtcNow.Subtract(((EVDEFEN.Processor.WorkItem)workItemInst).Started ?? DateTime.UtcNow).TotalMinutes) <= Settings.DaemonsSettings.MaximumProcessorDaemonWorkerTime)
                {
                    return ActionStateEnum.PostponeRequested;
                }

                // A null, empty or whitespace marker skips the marker check and goes straight to a
                // plain run request.
                if (!string.IsNullOrWhiteSpace(Marker))
                { //marker can be null
                 EVDEFEN.Processor.WorkItem.PossibilityAnswer possible =
                     await ((EVDEFEN.Processor.WorkItem)workItemInst).IsPossibleSetMarkerAndRunAsync(context, Marker, ct).ConfigureAwait(false);
                 
                 if (possible.IsPossible)
                 {
                     AsyncMethodResult result1 = await ((EVDEFEN.Processor.WorkItem)workItemInst).SetMarkerAndRunAsync(context, Title, UserName, Marker, ct).ConfigureAwait(false);
                     if (result1.IsOk)
                     {
                         _logger.Information("Successfully set marker and run {InstanceFullId}", InstanceFullId);
                         return ActionStateEnum.Complete;
                     }
                     else
                     {
                         _logger.Error("Cannot SetMarkerAndRunAsync on InstanceFullId {InstanceFullId}", InstanceFullId);
                         // A failed SetMarkerAndRunAsync yields PostponeRequested rather than
                         // Error, so the action can be attempted again.
                         return ActionStateEnum.PostponeRequested;
                     }
                 }
                 else
                 { 
                     // PersistentAnswer separates a permanent refusal, which completes with no
                     // changes, from a temporary one, which falls through to the postpone at the
                     // end.
                     if (possible.PersistentAnswer)
                     {
                         _logger.Information("Cannot SetMarkerAndRun instance {InstanceFullId} permanently. {Reason}", InstanceFullId, possible.Reason);
                         return ActionStateEnum.Complete_NoChanges;
                     }
                     else
                     {
                         _logger.Debug("Cannot SetMarkerAndRun instance {InstanceFullId} right now. {Reason}", InstanceFullId, possible.Reason);
                     }
                 }
                }
                else
                {
                    var runAsyncResult = await ((EVDEFEN.Processor.WorkItem) workItemInst).RequestRunNowAsync(context, Title, UserName, ct, true, false).ConfigureAwait(false);
                    if (runAsyncResult.IsOk)
                    {
                        _logger.Information("Successfully run {InstanceFullId}", InstanceFullId);
                        return ActionStateEnum.Complete;
                    }
                    else
                    {
                        _logger.Debug("Cannot Run instance {InstanceFullId} right now. {Reason}", InstanceFullId, runAsyncResult.Message);
                    }
                }

                // This is reached after a temporary marker refusal or a failed run request.
                return ActionStateEnum.PostponeRequested;
        }
        catch (Exception ex)
        {
            // The exception is logged and rethrown, and the finally block still pops the business
            // context.
            _logger.Error(ex, "Exception");
            throw;
        }
        finally
        {
            context.PopBusinessContext();
        }
            
    }

}
