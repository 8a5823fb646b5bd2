/*
 * Abstract action that picks one of two paths based on the result's work item. A TaskInstance is
 * handled by OnDoTaskAsync, and anything else by OnDoCreateTaskAsync, whose state is returned as
 * is. Static helpers load a task instance's parent work item, synchronously or asynchronously.
 */
#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using MivoNix.Common;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks;

public abstract class TaskActionBase : ActionBase
{
    protected abstract Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct);
    protected abstract Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct);

    protected TaskActionBase(Type actionResultAnswerType) : base(actionResultAnswerType)
    {
    }

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // When the work item is already a TaskInstance, the task body runs and its state is
        // returned.
        if (result.WorkItem is TaskInstance taskInst)
        {
            Log.ForContext<TaskActionBase>().Debug("OnDoActionAsync. Run Task Async. WorkItem type: {TypeName}; WorkItemId: {WorkItemId}; ", 
                result.WorkItem.GetType(), result.WorkItem.Id);
                
            var res = await OnDoTaskAsync(result, context, ct).ConfigureAwait(false);

            if (!string.IsNullOrWhiteSpace(taskInst?.ProcessTask?.ParentWorkItemFullId))
            { 
                var parentWI = await ObjectFabric.GetObjectAsync(taskInst?.ProcessTask.ParentWorkItemFullId, context, false, ct).ConfigureAwait(false);
            }
            return res;
        }

        // This is reached when the work item is not a TaskInstance, so the subclass creates the
        // task instead.
        Log.ForContext<TaskActionBase>().Debug("OnDoActionAsync. Create Task Async. WorkItem type: {TypeName}; WorkItemId: {WorkItemId}; ", 
            result.WorkItem.GetType(), result.WorkItem.Id);
            
        ActionStateEnum resCreate = await OnDoCreateTaskAsync(result, context, ct).ConfigureAwait(false);
        return resCreate;
    }

    /// <summary>
    /// Returns null when ti, its ProcessTask or the parent id is missing or blank. A loaded object
    /// that is not a WorkItem makes the direct cast throw InvalidCastException.
    /// </summary>
    public static EVDEFEN.Processor.WorkItem? GetParentWorkItem(DataContext context, TaskInstance? ti)
    {
        if (string.IsNullOrWhiteSpace(ti?.ProcessTask?.ParentWorkItemFullId))
            return null;

        var parentWorkItem = (EVDEFEN.Processor.WorkItem?) ObjectFabric.GetObject(ti.ProcessTask.ParentWorkItemFullId, context, false);
        return parentWorkItem;
    }

    /// <summary>
    /// This async counterpart follows the same null and cast rules as GetParentWorkItem.
    /// </summary>
    public static async Task<EVDEFEN.Processor.WorkItem?> GetParentWorkItemAsync(DataContext context, TaskInstance? ti, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(ti?.ProcessTask?.ParentWorkItemFullId))
            return null;

        var parentWorkItem = (EVDEFEN.Processor.WorkItem?) await ObjectFabric.GetObjectAsync(ti.ProcessTask.ParentWorkItemFullId, context, false, ct).ConfigureAwait(false);
        return parentWorkItem;
    }
}
