/*
 * Refreshes the GDS queue and category list for the office behind a task's work item. It loads the
 * office record and skips offices that are auto-created or whose GDS type matches no configured
 * backend. Otherwise it gets an opened session for that GDS and office, switches the session to
 * the office id, and requests all queues and categories. Success clears any recorded queue-list
 * problem for the office. Failures fill ErrorInfo and return Error or PostponeRequested, and for
 * task results they also set NextRun to schedule another attempt.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Diagnostic;

namespace EVDEFEN.Travel.Tasks.Common;

public class UpdateGdsQueuesAndCategoriesAction : ActionBase
{
  public UpdateGdsQueuesAndCategoriesAction() : base(typeof(TaskActionResultAnswer))
  {
  }

  protected override string DefaultTitle { get; } =
    "Update the list of GDS queues and categories for the selected GDS office.";

  public override bool HasProperties => true;

  public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
    CancellationToken ct)
  {
    // taskResult is null when the answer is not a TaskActionResultAnswer, and then the retry
    // branches below set no NextRun.
    var taskResult = result as TaskActionResultAnswer;
    var logger = Log.ForContext<UpdateGdsQueuesAndCategoriesAction>();

    var officeInfo = await result.WorkItem.GetMainItemAsync(context, ct) as GdsOfficeInfo;
    if (officeInfo is null)
    {
      // A missing office during cancellation is treated as an interrupted load, not as a missing
      // record: the action reports Done and, for task results, schedules another run one minute
      // later.
      if (ct.IsCancellationRequested)
      {
        if (result is TaskActionResultAnswer answer)
        {
          answer.NextRun = DateTime.UtcNow.AddMinutes(1);
        }

        return ActionStateEnum.Done;
      }

      logger.Error("Cannot get GdsOfficeInfo {Id}", result.WorkItem.MainItemId);
      result.ErrorInfo = $"Cannot get GdsOfficeInfo {result.WorkItem.MainItemId}";
      return ActionStateEnum.Error;
    }

    // This skip and the next one return Done rather than Error, while still recording the reason
    // in ErrorInfo.
    if (officeInfo is { IsAutoCreated: true })
    {
      logger.Error("Office {OfficeId} is auto-created. Queue information is not collected", officeInfo.Id);
      result.ErrorInfo =
        $"Office {officeInfo.Id} is auto-created. Queue information is not collected";
      return ActionStateEnum.Done;
    }

    // The office is skipped when its GdsType equals none of the entries in
    // GdsBackendBase.PossibleGdsTypes.
    if (GdsBackendBase.PossibleGdsTypes.All(x => x != officeInfo.GdsType))
    {
      logger.Error(
        "Office {OfficeId} is for non-configured GDS {Gds}. Queue information is not collected",
        officeInfo.Id,
        officeInfo.GdsType);
      result.ErrorInfo =
        $"Office {officeInfo.Id} is for non-configured GDS {officeInfo.GdsType}. Queue information is not collected";
      return ActionStateEnum.Done;
    }

    try
    {
      var session = await GdsSession
        .GetOrCreateOpenedSessionAsync(
          context,
          officeInfo.GdsType,
          officeInfo.OfficeId,
          ct)
        .ConfigureAwait(false);

      // A session that cannot be obtained is postponed rather than failed, with the next run five
      // minutes later.
      if (!session.Ok)
      {
        logger.Error("Cannot obtain {Gds} session. {Error}",
          officeInfo.GdsType,
          session.Error?.ToString());
        result.ErrorInfo = $"Cannot obtain {officeInfo.GdsType} session. {session.Error}";
        if (taskResult is not null)
        {
          taskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
        }

        return ActionStateEnum.PostponeRequested;
      }

      // Session is dereferenced with ! only after Ok was checked. A failed switch returns Error
      // and sets no NextRun.
      if (!await session.Session!.SwitchPccAsync(
            context,
            officeInfo.OfficeId,
            ct).ConfigureAwait(false))
      {
        logger.Error("Cannot switch to {Pcc}. {Error}",
          officeInfo.OfficeId,
          session.Session.LastAnalyzedError);
        result.ErrorInfo =
          $"Cannot switch to {officeInfo.OfficeId}. {session.Session.LastAnalyzedError}";
        return ActionStateEnum.Error;
      }

      // For a forced start the current UTC time is passed as the last argument, otherwise null.
      var queueInfos = await session.Session.GetAllQueuesAndCategoriesAsync(
          context,
          officeInfo.OfficeId,
          ct,
          result.WorkItem.ForcedStartInProgress ? DateTime.UtcNow : null)
        .ConfigureAwait(false);

      // The returned array is only logged here, and a null result still counts as success below.
      if (queueInfos is null)
      {
        logger.Debug("No queue info for {OfficeId}", officeInfo.Id);
      }
      else
      {
        logger.Debug("Obtained info for {QCount} queues for {OfficeId}",
          queueInfos.Length,
          officeInfo.Id);
      }

      // Reaching this point clears the GetGdsQueueListProblem recorded for this office's Id.
      await DiscoveredProblem.ResolveProblemAsync(context,
        ProblemTypeEnum.GetGdsQueueListProblem,
        officeInfo.Id, ct);

      return ActionStateEnum.Done;
    }
    catch (OperationCanceledException)
    {
      // Cancellation raised inside the try is postponed with a five-second retry, unlike the
      // one-minute retry used when the office could not be loaded.
      logger.Debug("Interrupted");
      result.ErrorInfo = "Interrupted";
      if (taskResult is not null)
      {
        taskResult.NextRun = DateTime.UtcNow.AddSeconds(5);
      }

      return ActionStateEnum.PostponeRequested;
    }
    catch (Exception e)
    {
      // The full exception text goes into ErrorInfo, while the stored problem carries only
      // e.Message. The retry is set five minutes out.
      logger.Warning(e,
        "Error on updating queue information for {Office}",
        officeInfo.Id);
      result.ErrorInfo =
        $"Error on updating queue information for {officeInfo.Id}\n{e}";

      await DiscoveredProblem.WriteProblemAsync(context,
        new GetGdsQueueInfoProblem(officeInfo.GdsType,
          officeInfo.Id,
          [
            $"Error on updating queue information for {officeInfo.Id}\n{e.Message}"
          ]),
        ct);

      if (taskResult is not null)
      {
        taskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
      }

      return ActionStateEnum.Error;
    }
  }
}
