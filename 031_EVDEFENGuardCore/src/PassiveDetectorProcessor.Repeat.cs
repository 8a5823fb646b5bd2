/*
 * Runs as a hosted background service that schedules each passive detector it is given on that
 * detector's own timetable. One loop visits the detectors in turn. For each one it collects a
 * finished run, cancels a running one that has been disabled, closes open problems of disabled
 * ones, and starts an enabled one whose check time has come, so each detector has at most one run
 * in flight. Between passes the loop sleeps until the earliest next check, capped at 60 seconds,
 * or until a run ends or storage reports changed detector data. On stop, running detectors are
 * cancelled and awaited for a bounded time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public sealed class PassiveDetectorProcessor : BackgroundService
{
    /// <summary>
    /// Upper bound on one sleep. Disabled and running detectors do not shorten the sleep, so this
    /// cap is what makes the loop look at them again.
    /// </summary>
    private static readonly TimeSpan MaxCycleDelay = TimeSpan.FromSeconds(60);

    /// <summary>
    /// Auto-reset signal that wakes the loop early. A Set with no waiter stays latched, so a run
    /// that ends while the loop is still iterating still cuts the next sleep short.
    /// </summary>
    private readonly AsyncAutoResetEvent _cycleSignal = new(false);
    private readonly ILogger<PassiveDetectorProcessor> _logger;
    private readonly IExceptionDetector _exceptionDetector;
    private readonly ProcessingDetector[] _detectors;
    /// <summary>
    /// Cancelled from ApplicationStopping and from Dispose, and linked into the loop token, so the
    /// loop ends as soon as the host begins stopping, not only when this service's own stop token
    /// fires.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;
    private readonly IStorage _storage;
    private readonly CancellationTokenRegistration _cancellationTokenRegistration;
    /// <summary>
    /// How long shutdown waits for running detectors before it logs them and moves on.
    /// </summary>
    private static readonly TimeSpan DetectorStopTimeout = TimeSpan.FromSeconds(90);
    /// <summary>
    /// Budget for each exception report made during shutdown, when the loop tokens can no longer be
    /// used.
    /// </summary>
    private static readonly TimeSpan ExceptionReportTimeout = TimeSpan.FromSeconds(2);

    public PassiveDetectorProcessor(IStorage storage, ILogger<PassiveDetectorProcessor> logger, IEnumerable<IProblemDetector> detectors, IExceptionDetector exceptionDetector, IHostApplicationLifetime hostApplicationLifetime)
    {
        _logger = logger;
        _storage = storage;
        _exceptionDetector = exceptionDetector;
        // Keeps only passive detectors, and a null sequence yields an empty array. Each detector
        // is wrapped once with its scheduling state, so the set and order of detectors are fixed
        // for the life of the service.
        _detectors = (detectors?.OfType<IPassiveProblemDetector>().ToArray() ?? []).Select(x => new ProcessingDetector(x)).ToArray();
        _stoppingSource = new CancellationTokenSource();

        // Errors are logged and not rethrown, because an exception would otherwise surface from
        // the host's stopping callback.
        _cancellationTokenRegistration = hostApplicationLifetime.ApplicationStopping.Register(() =>
        {
            try
            {
                _stoppingSource.Cancel();
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Exception while cancelling PassiveDetectorProcessor stopping source");
            }
        });

        // Changed detector data cancels that detector's current run and wakes the loop; the
        // handler is detached in Dispose.
        _storage.DetectorDataChanged += DetectorControlOnDetectorDataChanged;
    }

    public override void Dispose ()
    {
        _storage.DetectorDataChanged -= DetectorControlOnDetectorDataChanged;

        // The registration is removed before the source is cancelled and disposed, so the stopping
        // callback cannot run against a disposed source.
        _cancellationTokenRegistration.Dispose();

        try
        {
            _stoppingSource.Cancel();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception while cancelling PassiveDetectorProcessor stopping source in Dispose");
        }
        _stoppingSource.Dispose();

        base.Dispose();
    }

    private void DetectorControlOnDetectorDataChanged (object sender, string detectorId)
    {
        // Matched against the id captured when the wrapper was built. An unknown id is ignored and
        // does not wake the loop.
        ProcessingDetector? detector = _detectors.FirstOrDefault(x => x.DetectorId == detectorId);
        if (detector == null) return;

        try
        {
            // This only ends the current run; the loop starts the detector again once its next
            // check time is due.
            detector?.StopTokenSource?.Cancel();
        }
        catch (ObjectDisposedException)
        {
            // CTS disposed by task finally block — already stopped
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception while cancelling detector {DetectorId}", detectorId);
        }

        // Wakes the loop so it collects the cancelled run without waiting out its sleep.
        _cycleSignal.Set();
    }

    protected override Task ExecuteAsync (CancellationToken stoppingToken)
    {
        return ProcessDetectorsAsync(stoppingToken);
    }

    private async Task ProcessDetectorsAsync (CancellationToken stoppingToken)
    {
        _logger.LogInformation("Passive detector processor is starting");

        try
        {
            // Fires on either the service stop token or the host-stopping source. Each detector
            // run's stop source is linked to this token, so stopping reaches every run.
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            CancellationToken ct = cts.Token;

            while (!ct.IsCancellationRequested)
            {
                try
                {
                    // Detectors pass all the same stop token recieved ProcessDetector and DetectorControl.
                    // We need not wait a detector task to complete and can by pass it to the next cycle.
                    // But we must take care that the same detector cannot run two instances in parallel.

                    DateTime minNextStart = DateTime.MaxValue;

                    // Per detector, in this order: collect a finished run; skip one still running;
                    // close problems of a disabled one once; start an enabled one that is due;
                    // otherwise fold its due time into the sleep length. Example: two idle enabled
                    // detectors due in 15 s and 40 s leave minNextStart at now + 15 s.
                    foreach (ProcessingDetector detector in _detectors)
                    {
                        ct.ThrowIfCancellationRequested();

                        await CheckCompletedTaskAsync(detector, ct).ConfigureAwait(false);

                        // A running detector never lowers minNextStart; its run signals the loop
                        // when it ends instead.
                        if (detector.DetectorTask is { IsCompleted: false })
                        {
                            // The detector is still running
                            // If the detector is disabled, cancel the detector

                            if (!detector.Detector.Config.Enabled)
                            {
                                // Only cancellation is requested here. The task is collected on a
                                // later pass once it has ended, and problems are closed after
                                // that.
                                await CancelDetectorAsync(detector).ConfigureAwait(false);
                            }

                            continue;
                        }

                        ct.ThrowIfCancellationRequested();

                        // The detector task is completed (if it exist a DetectorTask)
                        // If Continue it will start a new detector task

                        if (!detector.Detector.Config.Enabled)
                        {
                            // If disabled close all opened problems
                            if (!detector.Closed)
                            {
                                // Closed is set only when closing succeeds, so a failed close is
                                // retried on every pass while the detector stays disabled.
                                await CloseDetectorProblemsAsync(detector, ct).ConfigureAwait(false);
                            }

                            continue;
                        }

                        // The detector is enabled
                        detector.Closed = false;
                       

                        // Closed was cleared just above, so a later disable closes the problems
                        // again. The due time comes from the detector itself.
                        DateTime nextStart = detector.Detector.NextCheckUtc;

                        if (nextStart > DateTime.UtcNow)
                        {
                            // Not yet time to start another run
                            if (minNextStart > nextStart)
                                minNextStart = nextStart;

                            continue;
                        }

                        ct.ThrowIfCancellationRequested();

                        // The run is started but not awaited; its task is only stored, so a slow
                        // detector does not hold up the others.
                        await StartDetectorAsync(detector, ct).ConfigureAwait(false);
                    }

                    // Example: with no idle enabled detector, minNextStart stays at
                    // DateTime.MaxValue and the sleep is cut to MaxCycleDelay.
                    await WaitForNextCycleAsync(minNextStart, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException) when (ct.IsCancellationRequested)
                {
                    // Cancellation caused by the loop token ends the loop. Any other cancellation
                    // falls to the general handler below, and the loop carries on.
                    break;
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Unhandled error in passive detector processing loop, will retry after delay");

                    try
                    {
                        // A one-second pause keeps a repeating failure from spinning the loop.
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
            // Expected on shutdown
        }
        finally
        {
            // Runs however the method exits, so runs still in flight are cancelled and awaited
            // before the stop is logged.
            await ShutdownDetectorsAsync().ConfigureAwait(false);

            _logger.LogInformation("Passive detector processor has stopped");
        }
    }

    private async Task StartDetectorAsync (ProcessingDetector detector, CancellationToken ct)
    {
        try
        {
            _logger.LogTrace("Starting detector {DetectorId}", detector.DetectorId);

            // RunDetectorAsync yields before doing any work, so this call returns an unfinished
            // task at once and the loop moves on.
            detector.DetectorTask = RunDetectorAsync(detector, ct);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception on start of detector {DetectorId}", detector.DetectorId);

            try
            {
                await _exceptionDetector.ReportExceptionAsync(e, "PassiveDetectorProcessor start:" + detector.DetectorId, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Exception while reporting start failure for detector {DetectorId}", detector.DetectorId);
            }

            // After a start failure the wrapper is reset, so the next pass that finds the detector
            // due tries again with a fresh stop source.
            detector.DetectorTask = null;
            detector.StopTokenSource?.Dispose();
            detector.StopTokenSource = null;
        }
    }

    private async Task RunDetectorAsync (ProcessingDetector detector, CancellationToken ct)
    {
        await Task.Yield();

        try
        {
            // An existing source is reused only if it has not been cancelled; otherwise a new one
            // linked to the loop token is made, so a host stop still reaches the detector.
            if (detector.StopTokenSource == null || detector.StopTokenSource.IsCancellationRequested)
            {
                detector.StopTokenSource?.Dispose();
                detector.StopTokenSource = CancellationTokenSource.CreateLinkedTokenSource(ct);
            }

            await detector.Detector.CheckProblemAsync(detector.StopTokenSource.Token).ConfigureAwait(false);

            _logger.LogTrace("Detector {DetectorId} completed successfully", detector.DetectorId);
        }
        catch (OperationCanceledException)
        {
            // Cancellations and failures are logged and swallowed here, so the stored task
            // normally ends as completed rather than faulted.
            _logger.LogDebug("Detector {DetectorId} was cancelled", detector.DetectorId);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Detector {DetectorId} failed with exception", detector.DetectorId);
        }
        finally
        {
            // Wakes the loop so the finished run is collected and, if the detector is due, started
            // again without waiting out the sleep.
            _cycleSignal.Set();
        }
    }

    private async Task CheckCompletedTaskAsync (ProcessingDetector detector, CancellationToken ct)
    {
        // Only finished tasks are collected; a missing or still-running task is left alone.
        if (detector.DetectorTask?.IsCompleted != true) return;

        try
        {
            if (detector.DetectorTask.IsFaulted && detector.DetectorTask.Exception != null)
            {
                try
                {
                    await _exceptionDetector.ReportExceptionAsync(detector.DetectorTask.Exception, "PassiveDetectorProcessor: DoWork " + detector.DetectorId, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Exception while reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask.Exception);
                }
            }
            else if (detector.DetectorTask.IsCanceled && !ct.IsCancellationRequested)
            {
                // Warns only while the loop itself is not stopping; a cancelled run during
                // shutdown is expected.
                _logger.LogWarning("Detector {DetectorId} was cancelled unexpectedly", detector.DetectorId);
            }
        }
        finally
        {
            // Clearing the task lets the loop start the detector again, and dropping the source
            // makes the next run create a fresh one.
            detector.DetectorTask = null;
            detector.StopTokenSource?.Dispose();
            detector.StopTokenSource = null;
        }
    }

    private async Task CancelDetectorAsync (ProcessingDetector detector)
    {
        // Without a source there is nothing to cancel yet; the disabled check repeats on the next
        // pass.
        if (detector.StopTokenSource == null) return;

        try
        {
            // A source that has already been disposed means there is nothing left to cancel, so
            // that exception is ignored.
            await detector.StopTokenSource.CancelAsync().ConfigureAwait(false);
            _logger.LogDebug("Cancelled detector {DetectorId} (disabled)", detector.DetectorId);
        }
        catch (ObjectDisposedException)
        {
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception while cancelling detector {DetectorId}", detector.DetectorId);
        }
    }

    private async Task CloseDetectorProblemsAsync (ProcessingDetector detector, CancellationToken ct)
    {
        try
        {
            // A false result leaves Closed unset, so the close is attempted again on the next
            // pass.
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
        catch (Exception e)
        {
            _logger.LogError(e, "Exception while closing problems for detector {DetectorId}", detector.DetectorId);
        }
    }

    private async Task WaitForNextCycleAsync (DateTime minNextStart, CancellationToken ct)
    {
        DateTime utcNow = DateTime.UtcNow;
        // The earliest due time may already have passed while the detectors were being visited;
        // the loop then starts its next pass at once.
        if (minNextStart <= utcNow) return;

        TimeSpan cycleDelay = minNextStart - utcNow;
        // Example: a check due in 15 s gives a 15 s sleep, while one due in 5 minutes gives a 60 s
        // sleep and a fresh look.
        if (cycleDelay > MaxCycleDelay) cycleDelay = MaxCycleDelay;

        try
        {
            using var waitCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            // Both waits share one linked source. Cancelling it afterwards removes a pending
            // signal wait, which could otherwise consume a later Set.
            Task waitTask = _cycleSignal.WaitAsync(waitCts.Token);
            Task delayTask = Task.Delay(cycleDelay, waitCts.Token);
            // Waking on either the signal or the delay is enough; the other one is then cancelled.
            await Task.WhenAny(waitTask, delayTask).ConfigureAwait(false);
            waitCts.Cancel();
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception on PassiveDetectorProcessor cycle waiting");
        }
    }

    /// <summary>
    /// Scheduling state for one detector, owned by the loop. StopTokenSource is also cancelled from
    /// the data-changed handler.
    /// </summary>
    private sealed class ProcessingDetector
    {
        public ProcessingDetector (IPassiveProblemDetector detector)
        {
            Detector = detector;
            // The id is read once, so the data-changed handler always matches against this copy.
            DetectorId = detector.Config.Id;
        }

        public IPassiveProblemDetector Detector { get; }
        public string DetectorId { get; }
        public Task? DetectorTask { get; set; }
        public CancellationTokenSource? StopTokenSource { get; set; }
        /// <summary>
        /// True once open problems have been closed after a disable; cleared when the detector is
        /// next seen enabled.
        /// </summary>
        public bool Closed { get; set; }
    }

    private async Task ShutdownDetectorsAsync ()
    {
        // Only runs still in flight are handled here; runs that have already finished are not
        // reported.
        ProcessingDetector[] uncompleted = _detectors.Where(x => x.DetectorTask?.IsCompleted == false).ToArray();
        if (uncompleted.Length == 0) return;

        _logger.LogDebug("Waiting for {Count} detectors to stop", uncompleted.Length);

        // Cancel all uncompleted detector tasks and wait with a timeout to avoid blocking host shutdown.

        foreach (ProcessingDetector detector in uncompleted)
        {
            try
            {
                if (detector.StopTokenSource != null)
                    await detector.StopTokenSource.CancelAsync().ConfigureAwait(false);
            }
            catch
            {
                // ignore cancellation errors during shutdown
            }
        }

        Task[] runs = uncompleted.Select(x => x.DetectorTask).ToArray()!;
        Task allRunsTask = Task.WhenAll(runs);
        // Uses no token, so the wait is bounded only by DetectorStopTimeout, whatever state the
        // loop tokens are in.
        Task timeoutTask = Task.Delay(DetectorStopTimeout, CancellationToken.None);

        // WhenAny only returns whichever task finished first, so faults from the runs do not
        // surface here; they are checked per detector below.
        Task completedTask = await Task.WhenAny(allRunsTask, timeoutTask).ConfigureAwait(false);
        if (completedTask == timeoutTask)
        {
            _logger.LogWarning("Timeout waiting for {Count} detectors to stop after {TimeoutSeconds}s", runs.Length, DetectorStopTimeout.TotalSeconds);
        }

        // Report faulted detectors and warn about detectors that did not stop.
        foreach (ProcessingDetector detector in uncompleted)
        {
            if (detector.DetectorTask?.IsFaulted == true && detector.DetectorTask.Exception != null)
            {
                await ReportDetectorExceptionAsync(detector).ConfigureAwait(false);
            }
            else if (detector.DetectorTask?.IsCompleted == false)
            {
                // Runs still going after the timeout are not awaited further; the service stops
                // without them.
                _logger.LogCritical("Detector {DetectorId} did not stop within timeout", detector.DetectorId);
            }
        }
    }

    private async Task ReportDetectorExceptionAsync (ProcessingDetector detector)
    {
        // Use a short-lived token for diagnostics.
        using var shortCts = new CancellationTokenSource(ExceptionReportTimeout);

        try
        {
            // Each report gets its own 2 s budget. A timeout or a reporting failure is logged
            // together with the detector's exception, so that exception is still recorded.
            await _exceptionDetector.ReportExceptionAsync(detector.DetectorTask!.Exception!, "PassiveDetectorProcessor:" + detector.DetectorId, shortCts.Token).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (shortCts.IsCancellationRequested)
        {
            _logger.LogError("Timeout on reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask.Exception);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception on reporting exception for detector {DetectorId}. Detector exception: {DetectorException}", detector.DetectorId, detector.DetectorTask.Exception);
        }
    }
}
