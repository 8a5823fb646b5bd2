/*
 * Starts or reruns the task that refreshes one office's GDS queues and categories. The first
 * overload resolves the office record from a GDS and office id and returns Guid.Empty when none is
 * found. The second overload looks for the latest task instance bound to that office. If one
 * exists, it asks that instance to run now at the given priority; if not, it saves a new instance.
 */
using BrivoLio;
using MivoNix.Common;
using BelbeRix;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Tasks.Common;

public class UpdateGdsQueuesAndCategoriesTask : TaskBase
{
  public UpdateGdsQueuesAndCategoriesTask() : base(
    typeof(UpdateGdsQueuesAndCategoriesAction))
  {
  }

  public override string Description { get; } =
    "Update the list of GDS queues and categories for the selected GDS office.";
  
  public static async Task<Guid> StartUpdateAsync(DataContext context,
    GdsEnum gds,
    string officeId,
    string sourceName,
    string userName,
    CancellationToken ct,
    JobPriorityEnum taskPriority = JobPriorityEnum.Normal)
  {
    var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context,
      gds,
      officeId,
      false,
      ct);

    if (officeInfo is null)
    {
      return Guid.Empty;
    }

    return await StartUpdateAsync(context,
      officeInfo, 
      sourceName, 
      userName, 
      ct, 
      taskPriority);
  }
  
  public static async Task<Guid> StartUpdateAsync(DataContext context,
    GdsOfficeInfo officeInfo,
    string sourceName,
    string userName,
    CancellationToken ct,
    JobPriorityEnum taskPriority = JobPriorityEnum.Normal)
  {
    // When an instance already exists, it is rerun instead of creating another one, and its GuidId
    // is returned.
    var lastTaskInstance = await TaskInstance.GetLastWorkItemWithMainItemExistsAsync(
      typeof(UpdateGdsQueuesAndCategoriesTask),
      officeInfo,
      context, 
      false,
      ct).ConfigureAwait(false);
    if (lastTaskInstance is not null)
    {
      var runResult = await lastTaskInstance.RequestRunNowAsync(context,
        sourceName, 
        userName, 
        ct,
        queuePriority: taskPriority);
      return lastTaskInstance.GuidId;
    }
    
    // The new instance is keyed by the task type's full name and bound to the office, carrying the
    // requested queue priority.
    var taskInstance = new TaskInstance(
        typeof(UpdateGdsQueuesAndCategoriesTask).GetFullName(),
        officeInfo) 
      { 
        QueuePriority = taskPriority
      };

    // Guid.Empty reports a failed save, the same value the first overload returns for an unknown
    // office.
    return await taskInstance.SaveAsync(context, false, ct)
      ? taskInstance.GuidId
      : Guid.Empty;
  }
}
