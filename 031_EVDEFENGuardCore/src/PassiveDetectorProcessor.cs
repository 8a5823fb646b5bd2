/*
 * Runs a background loop that walks every passive detector on each pass, initializing it, starting
 * its check on the thread pool once its NextCheckUtc is due, and closing the open problems of
 * disabled ones. Each detector has at most one running check at a time, tracked in a
 * ProcessingDetector. A finished check is collected on the detector's next visit, and a faulted
 * task is reported to the exception detector. Between passes the loop sleeps until the earliest
 * future due time, capped at 60 seconds, or until a finished check or a storage change for a
 * detector sets the shared auto-reset signal. Stopping comes from the host token, the
 * application-stopping registration or Dispose, after which running checks are cancelled and
 * awaited for a limited time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using NCrontab.Advanced;
using Nito.AsyncEx;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Background service to trigger passive problem detector checks when their next check time is due.
/// </summary>
public sealed class PassiveDetectorProcessor : BackgroundService
{
    /// <summary>
    /// Upper bound for one idle wait, so due times are re-read at least once a minute even when the
    /// earliest due time is far away.
    /// </summary>
    private static readonly TimeSpan MaxCycleDelay = TimeSpan.FromSeconds(60);
    /// <summary>
    /// How long shutdown waits for cancelled checks before logging the ones still running as
    /// critical.
    /// </summary>
    private static readonly TimeSpan DetectorStopTimeout = TimeSpan.FromSeconds(90);
    /// <summary>
    /// Time limit for reporting a fault at shutdown, where the loop token is already cancelled and
    /// cannot bound the report.
    /// </summary>
    private static readonly TimeSpan ExceptionReportTimeout = TimeSpan.FromSeconds(2);

    /// <summary>
    /// Per-detector state owned by the loop: the running check, the source that can stop it, and
    /// flags that keep initialization and problem closing from being repeated.
    /// </summary>
    private sealed class ProcessingDetector
    {
        /// <inheritdoc cref="ProcessingDetector"/>
        public ProcessingDetector(IPassiveProblemDetector detector)
        {
            Detector = detector;
            // The id is read once here and used to match storage change events to this entry.
            DetectorId = detector.Config.Id;
        }

        public IPassiveProblemDetector Detector { get; }
        public string DetectorId { get; }
        /// <summary>
        /// Null when no check has been started or after CheckCompletedTaskAsync has collected the
        /// finished task.
        /// </summary>
        public Task? DetectorTask { get; set; }
        /// <summary>
        /// Created in RunDetectorAsync and linked to the loop token; cancelled on a data change, on
        /// disable or at shutdown; disposed when the task is collected.
        /// </summary>
        public CancellationTokenSource? StopTokenSource { get; set; }
        /// <summary>
        /// Set only after closing problems succeeded for a disabled detector, and reset once it is
        /// enabled again, so a later disable closes its problems once more.
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        /// Becomes true only when InitAsync returns true; a detector whose initialization fails is
        /// retried on every pass.
        /// </summary>
        public bool Initialized { get; set; }
    }

    private readonly ILogger<PassiveDetectorProcessor> _logger;
    private readonly IExceptionDetector _exceptionDetector;
    private readonly ProcessingDetector[] _detectors;
    private readonly CancellationTokenSource _stoppingSource;
    private readonly IStorage _storage;
    private readonly CancellationTokenRegistration _cancellationTokenRegistration;
    /// <summary>
    /// A Set with no waiting loop is kept until the next WaitAsync, so a check that finishes while
    /// the loop is busy still cuts the following wait short.
    /// </summary>
    private readonly AsyncAutoResetEvent _cycleSignal = new();

    /// <summary>
    /// Constructor.
    /// </summary>
    public PassiveDetectorProcessor(IStorage storage,
        ILogger<PassiveDetectorProcessor> logger,
        IEnumerable<IProblemDetector> detectors,
        IExceptionDetector exceptionDetector,
        IHostApplicationLifetime hostApplicationLifetime)
    {
        _logger = logger;
        this._storage = storage;
        _exceptionDetector = exceptionDetector;
        // Only passive detectors are kept; a null sequence yields an empty array. The set of
        // detectors is fixed for the processor's lifetime.
        _detectors = (detectors?.OfType<IPassiveProblemDetector>() ?? Array.Empty<IPassiveProblemDetector>())
            .Select(x => new ProcessingDetector(x)).ToArray();
        _stoppingSource = new CancellationTokenSource();
        // A second stop path: cancelling this source also cancels the linked loop token built in
        // ProcessDetectorsAsync.
        _cancellationTokenRegistration = hostApplicationLifetime.ApplicationStopping.Register(() =>
        {
            try
            {
                _stoppingSource.Cancel();
            }
            catch(Exception ex)
            {
                _logger.LogError(ex, "Exception while cancelling PassiveDetectorProcessor stopping source");
            }
        });
        // Removed again in Dispose.
        storage.DetectorDataChanged += DetectorControlOnDetectorDataChanged;
    }

    /// <inheritdoc/>
    public override void Dispose()
    {
        // Unsubscribing first keeps change events from reaching sources that are about to be
        // disposed.
        _storage.DetectorDataChanged -= DetectorControlOnDetectorDataChanged;
        _cancellationTokenRegistration.Dispose();
        try
        {
            _stoppingSource.Cancel();
        }
        catch(Exception ex)
        {
            _logger.LogError(ex, "Exception while cancelling PassiveDetectorProcessor stopping source in Dispose");
        }
        _stoppingSource.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// Reacts to changed data of one detector by cancelling its running check, if any, and waking
    /// the loop so the new settings and due time are read at once; unknown ids are ignored.
    /// </summary>
    private void DetectorControlOnDetectorDataChanged(object sender, string detectorId)
    {
        var processingDetector = _detectors.FirstOrDefault(x => x.DetectorId == detectorId);
        if (processingDetector == null) return;
        try
        {
            // The loop may have disposed this source in CheckCompletedTaskAsync at the same time,
            // which is why ObjectDisposedException is caught separately.
            processingDetector.StopTokenSource?.Cancel();
        }
        catch (ObjectDisposedException)
        {
            // ignore - detector task already completed and disposed
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception while cancelling detector {DetectorId}", detectorId);
        }
        // Set even when nothing was running, so a detector that was re-enabled or rescheduled is
        // looked at right away.
        _cycleSignal.Set();
    }

    /// <inheritdoc/>
    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        return ProcessDetectorsAsync(stoppingToken);
    }

    private async Task ProcessDetectorsAsync(CancellationToken stoppingToken)
    {
        _logger.LogInformation("Passive detector processor is starting");

        try
        {
            // ct is cancelled by either the host token or the processor's own stopping source.
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;

            try
            {
                while (!ct.IsCancellationRequested)
                {
                    try
                    {
                        // MaxValue means no future due time was found; WaitForNextCycleAsync then
                        // waits the full 60-second cap.
                        var minNextStart = DateTime.MaxValue;

                        foreach (var detector in _detectors)
                        {
                            ct.ThrowIfCancellationRequested();

                            // initialize the detector if not already initialized
                            if (!detector.Initialized)
                            {
                                // Awaited without the loop token; a detector that fails here gets
                                // no check, no close and no due-time entry in this pass.
                                detector.Initialized = await detector.Detector.InitAsync();
                                if (!detector.Initialized)
                                {
                                    // initialization failed, skip this detector for this cycle
                                    continue;
                                }
                            }

                            // Collecting a finished task first lets a detector whose previous
                            // check has ended be started again in this same pass.
                            await CheckCompletedTaskAsync(detector, ct).ConfigureAwait(false);

                            // While a check is still running, the only action is cancelling it
                            // when the detector has been disabled; it is never started twice.
                            if (detector.DetectorTask?.IsCompleted == false)
                            {
                                // detector is still running from a previous cycle
                                if (!detector.Detector.Config.Enabled)
                                {
                                    await CancelDetectorAsync(detector).ConfigureAwait(false);
                                }
                            }
                            else
                            {
                                ct.ThrowIfCancellationRequested();

                                if (!detector.Detector.Config.Enabled)
                                {
                                    // when detector is disabled, close all its problems
                                    if (!detector.Closed)
                                    {
                                        // A failed close leaves Closed false, so the close is
                                        // tried again on every pass until it succeeds.
                                        await CloseDetectorProblemsAsync(detector, ct).ConfigureAwait(false);
                                    }
                                }
                                else
                                {
                                    detector.Closed = false;

                                    // Example: a due time 30 s ahead becomes a candidate for the
                                    // wait; a due time now or in the past starts the check, which
                                    // is then skipped on later passes until it finishes.
                                    var nextStart = detector.Detector.NextCheckUtc;
                                    if (nextStart > DateTime.UtcNow)
                                    {
                                        if (minNextStart > nextStart) minNextStart = nextStart;
                                    }
                                    else
                                    {
                                        ct.ThrowIfCancellationRequested();
                                        await StartDetectorAsync(detector, ct).ConfigureAwait(false);
                                    }
                                }
                            }
                        }

                        await WaitForNextCycleAsync(minNextStart, ct).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException) when (ct.IsCancellationRequested)
                    {
                        break;
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Unhandled error in passive detector processing loop, will retry after delay");
                        try
                        {
                            // The one-second pause keeps a repeating error from spinning the loop.
                            await Task.Delay(TimeSpan.FromSeconds(1), ct).ConfigureAwait(false);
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
            }
        }
        finally
        {
            // Runs however the loop ends, so running checks are always cancelled and awaited
            // before the service stops.
            await ShutdownDetectorsAsync().ConfigureAwait(false);
            _logger.LogInformation("Passive detector processor has stopped");
        }
    }

    private async Task StartDetectorAsync(ProcessingDetector detector, CancellationToken ct)
    {
        try
        {
            _logger.LogTrace("Starting detector {DetectorId}", detector.DetectorId);
            // Started without awaiting; RunDetectorAsync catches its own exceptions, so a failure
            // normally shows up as LastErrorUtc and a log entry rather than as a faulted task.
            detector.DetectorTask = Task.Run(() => RunDetectorAsync(detector, ct), ct);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            // cancelled
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception on start of detector {DetectorId}", detector.DetectorId);
            try
            {
                await _exceptionDetector.ReportExceptionAsync(ex, "PassiveDetectorProcessor start:" + detector.DetectorId, ct).ConfigureAwait(false);
            }
            catch (Exception reportEx)
            {
                _logger.LogError(reportEx, "Exception while reporting start failure for detector {DetectorId}", detector.DetectorId);
            }

            // dispose the failed task and the token source so the ProcessingDetector can be retried next cycle
            detector.DetectorTask = null;
            detector.StopTokenSource?.Dispose();
            detector.StopTokenSource = null;
        }
    }

    private async Task RunDetectorAsync(ProcessingDetector detector, CancellationToken ct)
    {
        try
        {
            // create a new cancellation token source if the detector was stopped previously
            if (detector.StopTokenSource == null || detector.StopTokenSource.IsCancellationRequested)
            {
                detector.StopTokenSource?.Dispose();
                detector.StopTokenSource = CancellationTokenSource.CreateLinkedTokenSource(ct);
            }

            // Through this token a data change, a disable or a shutdown can stop this run.
            await detector.Detector.CheckProblemAsync(detector.StopTokenSource.Token).ConfigureAwait(false);
            _logger.LogTrace("Detector {DetectorId} completed successfully", detector.DetectorId);
        }
        catch (OperationCanceledException)
        {
            _logger.LogDebug("Detector {DetectorId} was cancelled", detector.DetectorId);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Detector {DetectorId} failed with exception", detector.DetectorId);
            // The detector clears this value again at the start of its next enabled check.
            detector.Detector.LastErrorUtc = DateTime.UtcNow;
        }
        finally
        {
            // allow the processor to wake up and react
            _cycleSignal.Set();
        }
    }

    /// <summary>
    /// Collects a finished check: reports a fault, warns about a cancellation that did not come
    /// from shutdown, and always clears the task and source. It returns at once when no task exists
    /// or the task is still running.
    /// </summary>
    private async Task CheckCompletedTaskAsync(ProcessingDetector detector, CancellationToken ct)
    {
        if (detector.DetectorTask?.IsCompleted != true)
            return;

        try
        {
            // detector completed past cycle => report exception if faulted and remove
            if (detector.DetectorTask.IsFaulted && detector.DetectorTask.Exception != null)
            {
                try
                {
                    await _exceptionDetector.ReportExceptionAsync(detector.DetectorTask.Exception, "PassiveDetectorProcessor: DoWork " + detector.DetectorId, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception while reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask.Exception);
                }
            }
            else if (detector.DetectorTask.IsCanceled)
            {
                // Cancellation during shutdown is expected and not logged.
                if (!ct.IsCancellationRequested)
                {
                    _logger.LogWarning("Detector {DetectorId} was cancelled unexpectedly", detector.DetectorId);
                }
            }
        }
        finally
        {
            // Clearing the task here is what allows the caller to start a new run in the same
            // pass.
            detector.DetectorTask = null;
            detector.StopTokenSource?.Dispose();
            detector.StopTokenSource = null;
        }
    }

    /// <summary>
    /// Only requests cancellation and does not wait; the task is collected by a later pass once it
    /// has finished.
    /// </summary>
    private async Task CancelDetectorAsync(ProcessingDetector detector)
    {
        if (detector.StopTokenSource == null) return;

        try
        {
            await detector.StopTokenSource.CancelAsync().ConfigureAwait(false);
            _logger.LogDebug("Cancelled detector {DetectorId} (disabled)", detector.DetectorId);
        }
        catch (ObjectDisposedException)
        {
            // task already completed, ignore
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception while cancelling detector {DetectorId}", detector.DetectorId);
        }
    }

    private async Task CloseDetectorProblemsAsync(ProcessingDetector detector, CancellationToken ct)
    {
        try
        {
            // False means the registrar did not close everything; Closed stays false and the close
            // is retried on the next pass.
            if (await detector.Detector.CloseAllOpenedProblemsAsync(ct).ConfigureAwait(false))
            {
                detector.Closed = true;
                _logger.LogDebug("Detector {DetectorId} closed all opened problems", detector.DetectorId);
            }
            else
            {
                _logger.LogWarning("Detector {DetectorId} failed to close opened problems", detector.DetectorId);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception while closing problems for detector {DetectorId}", detector.DetectorId);
        }
    }

    /// <summary>
    /// Example: with the earliest due time 10 s ahead it waits up to 10 s; 5 minutes ahead it waits
    /// 60 s; already past it returns at once.
    /// </summary>
    private async Task WaitForNextCycleAsync(DateTime minNextStart, CancellationToken ct)
    {
        var utcNow = DateTime.UtcNow;
        if (minNextStart <= utcNow)
            return; // skip waiting, start next cycle immediately

        var cycleDelay = minNextStart - utcNow;
        if (cycleDelay > MaxCycleDelay)
            cycleDelay = MaxCycleDelay; // wake up regularly at max cycle delay

        try
        {
            // wake up when a detector completes or its data changes, or when the delay has passed
            using var waitCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            var waitTask = _cycleSignal.WaitAsync(waitCts.Token);
            // Both waits share waitCts, so cancelling it after either finishes ends the other.
            var delayTask = Task.Delay(cycleDelay, waitCts.Token);
            await Task.WhenAny(waitTask, delayTask).ConfigureAwait(false);
            // Remove a still-pending waiter so it does not take a later signal, and stop the delay.
            waitCts.Cancel();
        }
        catch (OperationCanceledException)
        {
            // cancelled - shutdown process started
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception on PassiveDetectorProcessor cycle waiting");
        }
    }

    private async Task ShutdownDetectorsAsync()
    {
        // Only detectors with a running check need stopping; with none the method returns at once.
        var uncompleted = _detectors.Where(x => x.DetectorTask?.IsCompleted == false).ToArray();

        if (uncompleted.Length == 0)
            return;

        _logger.LogDebug("Waiting for {Count} detectors to stop", uncompleted.Length);

        // cancel all detectors
        foreach (var detector in uncompleted)
        {
            try
            {
                // The source can still be null when the task has not yet reached the point in
                // RunDetectorAsync where it is created.
                if (detector.StopTokenSource != null)
                    await detector.StopTokenSource.CancelAsync().ConfigureAwait(false);
            }
            catch
            {
                // best effort - cancellation
            }
        }

        // The filter above guarantees a task for each entry.
        var runs = uncompleted.Select(x => x.DetectorTask!).ToArray();
        var allRunsTask = Task.WhenAll(runs);
        var timeoutTask = Task.Delay(DetectorStopTimeout, CancellationToken.None);

        // wait for all planned detectors to stop but exit on timeout
        var completedTask = await Task.WhenAny(allRunsTask, timeoutTask).ConfigureAwait(false);
        // A timeout only logs; the checks still running are named one by one below.
        if (ReferenceEquals(completedTask, timeoutTask))
        {
            _logger.LogWarning("Timeout waiting for {Count} detectors to stop after {TimeoutSeconds}s", runs.Length, DetectorStopTimeout.TotalSeconds);
        }

        // report any exceptions
        foreach (var detector in uncompleted)
        {
            // After a timeout some tasks may still be running; those are logged as critical
            // instead of reported.
            if (detector.DetectorTask?.IsFaulted == true && detector.DetectorTask.Exception != null)
            {
                await ReportDetectorExceptionAsync(detector).ConfigureAwait(false);
            }
            else if (detector.DetectorTask?.IsCompleted == false)
            {
                _logger.LogCritical("Detector {DetectorId} did not stop within timeout", detector.DetectorId);
            }
        }
    }

    /// <summary>
    /// Uses its own timeout token because the loop token is already cancelled when this runs.
    /// </summary>
    private async Task ReportDetectorExceptionAsync(ProcessingDetector detector)
    {
        using var exceptionCts = new CancellationTokenSource(ExceptionReportTimeout);
        try
        {
            // try to report error with a limited time runtime
            await _exceptionDetector.ReportExceptionAsync(detector.DetectorTask!.Exception!, "PassiveDetectorProcessor:" + detector.DetectorId, exceptionCts.Token).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (exceptionCts.IsCancellationRequested)
        {
            _logger.LogError("Timeout on reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask!.Exception);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception on reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask!.Exception);
        }
    }
}
