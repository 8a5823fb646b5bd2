using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Background service that periodically checks all active problems and triggers
/// repair via the problem's detector when the detector declares it is safe to repair.
///
/// Safety gates evaluated per problem (in order):
/// 1. Problem must be active
/// 2. Detector must not be currently repairing (prevents parallel multi-repairs)
/// 3. Problem must be older than the repair delay
/// 4. Detector must confirm the source module/system is available for repair
///
/// Repair progress and outcome are reported through the notification queue.
/// </summary>
public sealed class RepairOrchestratorService : BackgroundService
{
  /// <summary>
  /// The loop waits this long after a pass with no repair.
  /// </summary>
  private static readonly TimeSpan CheckInterval   = TimeSpan.FromSeconds(30);
  /// <summary>
  /// After a repair attempt the longer pause gives the repaired system time to settle before the
  /// next one.
  /// </summary>
  private static readonly TimeSpan RepairCooldown  = TimeSpan.FromSeconds(60);

  private readonly IStorage                              _storage;
  private readonly INotificationQueue                    _notificationQueue;
  private readonly ILogger<RepairOrchestratorService>    _logger;
  private readonly List<IProblemDetector>                _detectors;

  public RepairOrchestratorService(
    IStorage                           storage,
    IEnumerable<IProblemDetector>      detectors,
    INotificationQueue                 notificationQueue,
    ILogger<RepairOrchestratorService> logger)
  {
    _storage            = storage;
    _detectors          = detectors.ToList();
    _notificationQueue  = notificationQueue;
    _logger             = logger;
  }

  protected override async Task ExecuteAsync(CancellationToken stoppingToken)
  {
    _logger.LogInformation("Repair orchestrator is starting");

    try
    {
      while (!stoppingToken.IsCancellationRequested)
      {
        try
        {
          // At most one repair runs per pass, so repairs are serialized across all detectors.
          var repaired  = await TryRepairOneAsync(stoppingToken).ConfigureAwait(false);

          var delay = repaired ? RepairCooldown : CheckInterval;

          try
          {
            await Task.Delay(delay, stoppingToken).ConfigureAwait(false);
          }
          catch (OperationCanceledException)
          {
            break;
          }
        }
        catch (OperationCanceledException) when (stoppingToken.IsCancellationRequested)
        {
          break;
        }
        catch (Exception ex)
        {
          // Any other error is logged and the loop retries after the normal interval instead of
          // ending the service.
          _logger.LogError(ex, "Unhandled error in repair orchestrator loop");

          try
          {
            await Task.Delay(CheckInterval, stoppingToken).ConfigureAwait(false);
          }
          catch (OperationCanceledException)
          {
            break;
          }
        }
      }
    }
    catch (OperationCanceledException)
    {
      // normal shutdown
    }
    finally
    {
      _logger.LogInformation("Repair orchestrator has stopped");
    }
  }

  /// <summary>
  /// Evaluates all active problems and attempts to repair the first eligible one.
  /// Returns true if a repair was attempted.
  /// </summary>
  private async Task<bool> TryRepairOneAsync(CancellationToken ct)
  {
    // Ids are read once per pass. A problem closed in the meantime is filtered out by the null and
    // IsActive check.
    var openProblemIds = _storage.GetAllOpenProblemIds();

    if (openProblemIds.Length == 0)
      return false;

    foreach (var id in openProblemIds)
    {
      ct.ThrowIfCancellationRequested();

      var problem = _storage.GetProblem(id);

      if (problem == null || !problem.IsActive)
        continue;

      // Find the detector for this problem
      var detector = _detectors.FirstOrDefault(d => d.Config.Id == problem.ProblemDetectorId);

      if (detector == null)
        continue;

      // Detector is already repairing
      if (detector.IsRepairing)
        continue;

      // Check repair delay
      if (detector.Config.RepairProblemAfter is not { TotalSeconds: > 0 } repairAfter)
        continue;

      // Age is measured from the first case, so later observations do not postpone the repair. For
      // example, with a 10 minute delay, a problem started 12 minutes ago qualifies.
      var problemAge = DateTime.UtcNow - problem.StartUtc;
      if (problemAge < repairAfter)
        continue;

      // Check if the detector confirms source is available
      if (!await detector.CanRepairAsync(ct))
      {
        // The problem is skipped for this pass only, so it is checked again on the next pass.
        continue;
      }
      else
      {
        // --- All gates passed: trigger repair ---
        await ExecuteRepairAsync(detector, problem, ct).ConfigureAwait(false);

        // Returning here selects the longer cooldown in the caller's loop.
        return true; // one repair at a time, back off before trying the next
      }
    }

    return false;
  }

  /// <summary>
  /// Executes the repair: enqueues a "Repairing" notification item, calls the detector,
  /// then enqueues the outcome item.
  /// </summary>
  private async Task ExecuteRepairAsync(
    IProblemDetector  detector,
    IProblem          problem,
    CancellationToken ct)
  {
    // Enqueue "Repairing" status item
    _notificationQueue.Enqueue(new RepairNotificationItem(new()
    {
      ProblemId         = problem.Id,
      Phase             = RepairPhase.Started,
      ActionDescription = "Trying to repair problem.",
    }));

    _logger.LogInformation(
      "Starting repair for problem {ProblemId} via detector {DetectorId}",
      problem.Id, detector.Config.Id);

    string? errorMessage = null;
    bool    success;

    // The queue is handed to the detector so it can enqueue its own progress items between the
    // start and outcome items.
    try
    {
      success = await detector.TryRepairProblemAsync(problem, _notificationQueue, ct).ConfigureAwait(false);
    }
    catch (OperationCanceledException) when (ct.IsCancellationRequested)
    {
      // Shutdown cancellation is rethrown, so no outcome item is queued for an interrupted repair.
      throw;
    }
    catch (Exception ex)
    {
      _logger.LogError(ex,
                       "Repair attempt for problem {ProblemId} via detector {DetectorId} threw an exception",
                       problem.Id,
                       detector.Config.Id);

      // A thrown exception counts as a failed repair, and its message is carried in the outcome
      // item.
      success      = false;
      errorMessage = ex.Message;
    }

    // Enqueue outcome item
    _notificationQueue.Enqueue(new RepairNotificationItem(new()
    {
      ProblemId         = problem.Id,
      Phase             = success ? RepairPhase.Completed : RepairPhase.Failed,
      ActionDescription = success
                          ? "Repair completed successfully."
                          : "Repair failed.",
      Error             = errorMessage
    }));

    if (success)
      _logger.LogInformation(
        "Repair for problem {ProblemId} via detector {DetectorId}: completed successfully",
        problem.Id, detector.Config.Id);
    else
      _logger.LogWarning(
        "Repair for problem {ProblemId} via detector {DetectorId}: failed. {ErrorMessage}",
        problem.Id, detector.Config.Id, errorMessage);
  }
}
