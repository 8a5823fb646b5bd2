/*
 * Records problems reported by detectors and closes them again, keeping all state in the injected
 * storage. Each RegisterProblemAsync overload looks up an open problem for the same detector,
 * module and context, then either appends an observation to it or creates a first case. It saves
 * the result and returns the problem id, or 0 when the save fails. Unregistering marks problems
 * closed and saves them; the batch variants gather open ids and close each one through the
 * single-id overload, combining the results. Every method runs synchronously against storage and
 * wraps its result in a completed or faulted task.
 */
using Microsoft.Extensions.Logging;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public class ProblemRegistrar : IProblemRegistrar
{
  /// <summary>
  /// Sole holder of problem and detector state; the registrar keeps none of its own between calls.
  /// </summary>
  private readonly IStorage                      _storage;
  private readonly ILogger<ProblemRegistrar>     _logger;

  public ProblemRegistrar(
    IStorage                            storage,
    ILogger<ProblemRegistrar>           logger)
  {
    _storage  = storage;
    _logger   = logger;
  }

  /// <summary>
  /// The read is synchronous and the token is not consulted; the task is already completed when
  /// returned.
  /// </summary>
  public Task<ProblemDetectorData> GetDetectorDataAsync(
    string            detectorId,
    CancellationToken ct)
  {
    return Task.FromResult(_storage.GetDetectorData(detectorId));
  }

  public bool SetDetectorData(
    string               detectorId,
    ProblemDetectorData  detectorData)
  {
    return _storage.SetDetectorData(detectorId, detectorData);
  }

  /// <summary>
  /// Errors come back two ways: 0 when storage refuses the save, and a faulted task when anything
  /// throws, so callers must check both the value and the await.
  /// </summary>
  public Task<long> RegisterProblemAsync(
    IProblemDetector  detector,
    string             executionModule,
    string             executionContext,
    string             problemData,
    TimeSpan           notificationDelay,
    bool               isTestProblem       = false,
    CancellationToken  ct                  = default)
  {
    try
    {
      var              isNew   = false;
      // The lookup key is detector plus module plus context. A second call with the same triple
      // while the first problem is still open only adds an observation, so notificationDelay and
      // isTestProblem take effect only on the first case.
      IProblem?        problem = _storage.FindOpenProblem(detector, executionModule, executionContext, null);

      if (problem == null)
      {
        problem = Problem.FirstCase(
                                    detector.Config.Id,
                                    detector.Config.Importance,
                                    executionModule,
                                    executionContext,
                                    problemData,
                                    notificationDelay,
                                    isTestProblem: isTestProblem);

        isNew = true;
      }
      else
      {
        problem.AddObservation(problemData);
      }

      // Both new and existing problems go through the same save, and problem.Id is read only after
      // it succeeds.
      var ok  = _storage.Save(problem);

      if (!ok)
      {
        _logger.LogWarning("Cannot store problem data for {Problem}", problem.Display());
        // A zero id marks a failed save without an exception; the problem is not retried here.
        return Task.FromResult(0L);
      }

      if (isNew)
        _logger.LogDebug("Registered new problem {Problem}", problem.Display());
      else
        _logger.LogDebug("Registered problem observation for {Problem}", problem.Display());

      return Task.FromResult(problem.Id);
    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "RegisterProblemAsync: {Detector} Data: {ProblemData}", detector.Id, problemData);
      // Returning a faulted task instead of rethrowing means the exception surfaces only when the
      // caller awaits the result.
      return Task.FromException<long>(ex);
    }
  }

  /// <summary>
  /// Same flow as the overload without an attachment. When an open problem already exists, the
  /// attachment arguments are dropped because AddObservation receives only problemData.
  /// </summary>
  public Task<long> RegisterProblemAsync(
    IProblemDetector  detector,
    string             executionModule,
    string             executionContext,
    string             problemData,
    TimeSpan           notificationDelay,
    string             attachmentName,
    string             attachmentMimeType,
    byte[]             attachmentBody,
    bool               isTestProblem       = false,
    CancellationToken  ct                  = default)
  {
    try
    {
      var              isNew   = false;
      IProblem?        problem = _storage.FindOpenProblem(detector, executionModule, executionContext, null);

      if (problem == null)
      {
        // The byte body is passed with a null path; the path overload passes the reverse pair.
        problem = Problem.FirstCase(
                                    detector.Config.Id,
                                    detector.Config.Importance,
                                    executionModule,
                                    executionContext,
                                    problemData,
                                    notificationDelay,
                                    attachmentName,
                                    attachmentMimeType,
                                    attachmentBody,
                                    null,
                                    isTestProblem: isTestProblem);

        isNew = true;
      }
      else
      {
        problem.AddObservation(problemData);
      }

      var ok  = _storage.Save(problem);

      if (!ok)
      {
        _logger.LogWarning("Cannot store problem data with attachment body for {Problem}", problem.Display());
        return Task.FromResult(0L);
      }

      if (isNew)
        _logger.LogDebug("Registered new problem with attachment body {Problem}", problem.Display());
      else
        _logger.LogDebug("Registered problem observation with attachment body for {Problem}", problem.Display());

      return Task.FromResult(problem.Id);
    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "RegisterProblemAsync with attachment body: {Detector} Data: {ProblemData}", detector.Id, problemData);
      return Task.FromException<long>(ex);
    }
  }

  /// <summary>
  /// Same flow again, with the attachment referenced by a file path instead of in-memory bytes; on
  /// an existing open problem the path is ignored.
  /// </summary>
  public Task<long> RegisterProblemAsync(
    IProblemDetector  detector,
    string             executionModule,
    string             executionContext,
    string             problemData,
    TimeSpan           notificationDelay,
    string             attachmentName,
    string             attachmentMimeType,
    string             attachmentBodyPath,
    bool               isTestProblem       = false,
    CancellationToken  ct                  = default)
  {
    try
    {
      var              isNew   = false;
      IProblem?        problem = _storage.FindOpenProblem(detector, executionModule, executionContext, null);

      if (problem == null)
      {
        // Null body with a non-null path, the mirror of the byte-array overload.
        problem = Problem.FirstCase(
                                    detector.Config.Id,
                                    detector.Config.Importance,
                                    executionModule,
                                    executionContext,
                                    problemData,
                                    notificationDelay,
                                    attachmentName,
                                    attachmentMimeType,
                                    null,
                                    attachmentBodyPath,
                                    isTestProblem: isTestProblem);

        isNew = true;
      }
      else
      {
        problem.AddObservation(problemData);
      }

      var ok  = _storage.Save(problem);

      if (!ok)
      {
        _logger.LogWarning("Cannot store problem data with attachment path for {Problem}", problem.Display());
        return Task.FromResult(0L);
      }

      if (isNew)
        _logger.LogDebug("Registered new problem with attachment path {Problem}", problem.Display());
      else
        _logger.LogDebug("Registered problem observation with attachment path for {Problem}", problem.Display());

      return Task.FromResult(problem.Id);

    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "RegisterProblemAsync with attachment path: {Detector} Data: {ProblemData}", detector.Id, problemData);
      return Task.FromException<long>(ex);
    }
  }

  /// <summary>
  /// Closes one problem by id. An id with no stored problem counts as success, so closing an
  /// already-removed problem again returns true.
  /// </summary>
  public Task<bool> UnRegisterProblemAsync(
    IProblemDetector  detector,
    long               problemId,
    CancellationToken  ct                  = default)
  {
    try
    {
      var problem = _storage.GetProblem(problemId);

      if (problem == null)
        return Task.FromResult(true);

      // Closing only changes the in-memory object; without the following save the state change
      // would be lost, and that save's result is what the method returns.
      problem.MarkClosed();

      var ok      = _storage.Save(problem);

      if (ok)
        _logger.LogDebug("UnRegisterProblemAsync: OK for {Problem}", problem.Display());
      else
        _logger.LogWarning("UnRegisterProblemAsync: fail for {Problem}", problem.Display());

      return Task.FromResult(ok);
    }
    catch (Exception ex)
    {
      _logger.LogError(ex, "UnRegisterProblemAsync: {Detector} ProblemId: {ProblemId}", detector.Id, problemId);
      return Task.FromException<bool>(ex);
    }
  }

  /// <summary>
  /// Closes every open problem matching detector, module and context; with none found it returns
  /// true without logging.
  /// </summary>
  public async Task<bool> UnRegisterProblemAsync(
    IProblemDetector  detector,
    string             executionModule,
    string             executionContext,
    CancellationToken  ct)
  {
    var problemIds = _storage.FindOpenProblemIds(detector, executionModule, executionContext);

    if (problemIds.Length == 0)
    {
      return true;
    }
    else
    {
      _logger.LogDebug("UnRegisterProblemAsync: Found {ProblemIds} problems to unregister", problemIds.Length);
    }

    var hasError = false;

    foreach (var problemId in problemIds)
    {
      // Problems are closed one after another, and the OR keeps a failure sticky: with ids 7, 8
      // and 9 where 8 fails to save, 9 is still tried and the result is false. A faulted task from
      // the inner call throws here instead and ends the loop.
      hasError |= !(await UnRegisterProblemAsync(detector, problemId, ct));
    }

    return !hasError;
  }

  /// <summary>
  /// Like the module and context variant, but covers all open problems of the detector regardless
  /// of where they were observed.
  /// </summary>
  public async Task<bool> UnRegisterAllProblemsAsync(
    IProblemDetector  detector,
    CancellationToken  ct)
  {
    var problems = _storage.FindOpenProblems(detector);

    if (problems.Length == 0)
    {
      return true;
    }
    else
    {
      _logger.LogDebug("UnRegisterProblemAsync: Found {ProblemIds} problems to unregister", problems.Length);
    }

    var hasError = false;

    foreach (var problem in problems)
    {
      // Goes through the by-id overload, so each problem is reloaded from storage before closing
      // rather than closing the instance found above.
      hasError |= !(await UnRegisterProblemAsync(detector, problem.Id, ct));
    }

    return !hasError;
  }

  /// <summary>
  /// Persists the detector's own LastCheckUtc under its config id; the registrar does not compute
  /// the time itself.
  /// </summary>
  public void CheckCompleted(IProblemDetector detector)
  {
    _storage.SetLastCheckUtc(detector.Config.Id, detector.LastCheckUtc);
  }
}
