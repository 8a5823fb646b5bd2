/*
 * Keeps external worker processes running up to the host's license total, as a hosted background
 * loop. It first connects a core client and obtains a process license. Each cycle then reaps
 * exited children, reports metrics, asks the subclass for license counters, signals processes
 * above the total, starts new ones into free slots through OnRunProcess, and waits until a child
 * exits or five seconds pass. The loop ends on cancellation, host stopping, an unhandled error or
 * too many failed exits. Shutdown then sends SIGTERM to the remaining children, waits for all of
 * them to exit and stops the application.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Mono.Unix.Native;
using Nito.AsyncEx;
using MivoNix.Client;
using MivoNix.Common;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace BrivoLio;

public abstract class DispatcherWorkerBase : BackgroundService
{
    private readonly LicenseTypeEnum _processLicenseType;
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    protected readonly ILogger _logger;
    private readonly CoreConnection _coreConnection;
    private readonly IExceptionDetector _exceptionDetector;
    /// <summary>
    /// Every started process's Exited handler sets this event, and WaitProcessExitAsync awaits it,
    /// so a child exit cuts the idle wait short.
    /// </summary>
    private readonly AsyncManualResetEvent _exitEvent;
    /// <summary>
    /// Cancelled on ApplicationStopping, which ends the loop even when the token passed to
    /// ExecuteAsync is not signalled.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    protected DispatcherWorkerBase(LicenseTypeEnum processLicenseType,
        IHostApplicationLifetime hostApplicationLifetime,
        ILogger logger, CoreConnection coreConnection, IExceptionDetector exceptionDetector)
    {
        _processLicenseType = processLicenseType;
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _exceptionDetector = exceptionDetector;
        _exitEvent = new AsyncManualResetEvent();
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    /// <summary>
    /// Only ExecuteAsync adds or removes entries, and it always scans from the end so that RemoveAt
    /// doesn't shift indices it hasn't visited yet.
    /// </summary>
    private readonly List<Process> _startedProcesses = new List<Process>();

    /// <summary>
    /// Sends dispatcher metrics
    /// </summary>
    /// <param name="startedProcessesCount">Number of started processes in _startedProcesses</param>
    protected abstract ValueTask OnSendMetricsAsync(int startedProcessesCount);

    /// <summary>
    /// Communicates with ControlCore to get a license.
    /// </summary>
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogDebug("ExecuteAsync started on host: {HostName}", Environment.MachineName);
        Exception? startException = null;

        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;

        // Counts failed child exits since the last clean exit; only a clean exit resets it.
        var processExitFail = 0;
        try
        {
            var context = new DataContext(GetType().Name);
            await using var contextDisposable = context.ConfigureAwait(false);
            context.CoreClient = _coreConnection.CreateCoreClient();
            var coreClient = context.CoreClient;
            // If connecting or obtaining the license fails, the loop is skipped and the exception
            // is reported as critical.
            await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, context.ContextStrongId, GetType().Name, ct: ct).ConfigureAwait(false);
            await coreClient.GetProcessLicenseAsync(_processLicenseType, ct: ct).ConfigureAwait(false);


            var metricTimer = Stopwatch.StartNew();
            var swConfigReportTimer = Stopwatch.StartNew();

            while (!ct.IsCancellationRequested)
            {
                var cycleContext = new DataContext(context);
                await using var cycleContextDisposable = cycleContext.ConfigureAwait(false);

                await OnMainCycleBeginAsync(cycleContext, coreClient, ct).ConfigureAwait(false);

                var processed = false;
                // Проверка завершившихся процессов
                for (var i = _startedProcesses.Count - 1; i >= 0; i--)
                {
                    var process = _startedProcesses[i];
                    if (!process.HasExited) continue;

                    // Exit codes 0 and 143 count as clean and reset the failure count; any other
                    // code logs a warning and adds one.
                    if (process.ExitCode == 0 || process.ExitCode == 143)
                    {
                        _logger.LogTrace("Process {ExtProcessId} exit code {ExitCode}", process.Id,
                            ProcessStarter.ExitCodeToString(process.ExitCode));
                        processExitFail = 0;
                    }
                    else
                    {
                        _logger.LogWarning("Process {ExtProcessId} exit code {ExitCode}", process.Id,
                            ProcessStarter.ExitCodeToString(process.ExitCode));
                        processExitFail++;
                    }

                    // The handler is detached before Dispose so that a disposed process no longer
                    // sets _exitEvent.
                    process.Exited -= ProcessOnExited;
                    OnProcessRemove(process);
                    process.Dispose();

                    _startedProcesses.RemoveAt(i);
                    processed = true;
                }

                // Exits already handled by the scan are discarded, so only a later exit wakes the
                // wait at the end of the cycle.
                _exitEvent.Reset();

                if (processed || metricTimer.ElapsedMilliseconds > 10000)
                {
                    await OnSendMetricsAsync(_startedProcesses.Count).ConfigureAwait(false);
                    metricTimer.Restart();
                    processed = false;
                }

                if (ct.IsCancellationRequested) break;

                var counts = await OnGetHostLicensesCountersAsync(coreClient, ct).ConfigureAwait(false);

                if (swConfigReportTimer.ElapsedMilliseconds > 60000)
                {
                    _logger.LogDebug(
                        "Current Host Licenses Counters for host {HostName}: Used={Used}, Total={Total}\nStarted by this dispatcher: {Started}",
                        Environment.MachineName, counts.Used, counts.Total, _startedProcesses.Count);
                    swConfigReportTimer.Restart();
                }

                // A negative Total counts as zero for slot and surplus arithmetic, but the failure
                // threshold below uses the raw value.
                var countsTotal = Math.Max(0, counts.Total);

                // The threshold is the larger of Total and 5. With Total 8, the loop stops at the
                // 9th failure since a clean exit; with Total 2, it stops at the 6th.
                if (processExitFail > Math.Max(counts.Total, 5))
                {
                    _logger.LogCritical("Continuous processes fails. Shutdown!");
                    break;
                }

                if (ct.IsCancellationRequested) break;

                // Subtracts whichever is larger, this dispatcher's own count or the host-wide
                // Used. For example, Total 8, Used 5 and 3 started gives 3; zero or a negative
                // result starts nothing.
                var freeSlots = countsTotal - Math.Max(_startedProcesses.Count, counts.Used);
               

                var overRun = _startedProcesses.Count - countsTotal;
                if (overRun > 0)
                {
                    _logger.LogInformation(
                        "Excess number of running processes. Started: {StartedCount} Used: {Used} Max total: {MaxTotal}",
                        _startedProcesses.Count, counts.Used, counts.Total);

                    // The post-decrement visits indices overRun-1 down to 0 of the list sorted by
                    // start time, so the oldest processes get SIGTERM. For example, 4 started
                    // against a Total of 2 signals the two earliest. They stay in the list until a
                    // later scan finds them exited.
                    while (overRun-->0)
                    {
                        var process = _startedProcesses.OrderBy(x => x.StartTime).ElementAtOrDefault(overRun);
                        if (process != null)
                        {
                            _logger.LogInformation("Send SIGTERM to surplussed process {ExtProcessId}", process.Id);
                            Syscall.kill(process.Id, Signum.SIGTERM);
                        }
                    }
                }

                if (ct.IsCancellationRequested)
                    break;

                // Starts at most freeSlots processes; a null from OnRunProcess ends starting for
                // this cycle.
                for (; freeSlots-->0;)
                {
                    var process = OnRunProcess(cycleContext);

                    // Если процесс стартовать не удалось - дальше ничего не делаем
                    if (process == null)
                        break;

                    _logger.LogTrace("Started EVDEFEN.InstanceProcessor processor #{ExtProcessId}", process.Id);
                    process.Exited += ProcessOnExited;
                    process.EnableRaisingEvents = true;
                    _startedProcesses.Add(process);
                    processed = true;
                }

                if (processed)
                {
                    await OnSendMetricsAsync(_startedProcesses.Count).ConfigureAwait(false);
                    metricTimer.Restart();
                }

                await WaitProcessExitAsync(ct, 5000).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException) { }
        catch (Exception e)
        {
            // Any non-cancellation exception ends the loop and is reported below; cancellation
            // ends it silently.
            startException = e;
        }

        try
        {
            if (startException != null)
            {
                _logger.LogCritical(startException, "ExecuteAsync. Exit working cycle");
                await _exceptionDetector.ReportExceptionAsync(startException, GetType().Name, ct);
            }
        }
        finally
        {
            // Запрашиваем остановку запущенных процессов
            for (var i = _startedProcesses.Count - 1; i >= 0; i--)
            {
                var process = _startedProcesses[i];
                if (process.HasExited)
                {
                    OnProcessRemove(process);
                    process.Dispose();
                    _startedProcesses.RemoveAt(i);
                }
                else
                {
                    _logger.LogDebug("Send SIGTERM to process {ExtProcessId}", process.Id);
                    // Each still-running child is signalled once here and after that is only
                    // polled.
                    Syscall.kill(process.Id, Signum.SIGTERM);
                }
            }

            _logger.LogDebug("Waiting for {Count} programs to stop", _startedProcesses.Count);
            var logTimer = Stopwatch.StartNew();

            var lastReport = 0L;
            // This wait has no time limit. It polls once a second and logs every 10 s, at a level
            // that rises with the time spent waiting.
            while (_startedProcesses.Count > 0)
            {
                if (logTimer.ElapsedMilliseconds >= lastReport + 10_000)
                {
                    var logLevel = GetWaitingLogLevel(logTimer.Elapsed);

                    _logger.Log(logLevel, "Waiting for {Count} programs to stop\n{ProcessIds}", _startedProcesses.Count,
                        string.Join("\n",_startedProcesses.Select(p=>$"{p.ProcessName}[{p.Id}]:{p.StartInfo.Arguments}")  ));

                    lastReport = logTimer.ElapsedMilliseconds;
                }
                await Task.Delay(1000).ConfigureAwait(false);

                for (var i = _startedProcesses.Count - 1; i >= 0; i--)
                {
                    var process = _startedProcesses[i];
                    if (!process.HasExited) continue;
                    OnProcessRemove(process);
                    process.Dispose();
                    _startedProcesses.RemoveAt(i);
                }
            }

            // Reports zero processes and then asks the host to stop, so ending this dispatcher
            // ends the application.
            await OnSendMetricsAsync(0).ConfigureAwait(false);
            _logger.LogInformation("All programs stopped");
            _hostApplicationLifetime.StopApplication();
        }
    }

    /// <summary>
    /// The thresholds are strict. 30 s gives Debug, exactly 5 min still gives Information, 7 min
    /// gives Warning, 12 min gives Error, and anything over 15 min gives Critical.
    /// </summary>
    internal static LogLevel GetWaitingLogLevel(TimeSpan elapsed) =>
        elapsed.TotalMinutes switch
        {
            > 15 => LogLevel.Critical,
            > 10 => LogLevel.Error,
            > 5 => LogLevel.Warning,
            > 1 => LogLevel.Information,
            _ => LogLevel.Debug
        };

    /// <summary>
    /// Handles the process removal event.
    /// </summary>
    /// <param name="process">The process that is being removed.</param>
    protected virtual void OnProcessRemove(Process process)
    {
    }

    /// <summary>
    /// Method that is called when the main cycle of the process begins.
    /// </summary>
    /// <param name="dataContext">Data context for the current iteration</param>
    /// <param name="coreClient">The core client.</param>
    /// <param name="stoppingToken">The cancellation token for stopping the main cycle.</param>
    protected virtual Task OnMainCycleBeginAsync(DataContext dataContext, CoreClient coreClient,
        CancellationToken stoppingToken) => Task.CompletedTask;

    /// <summary>
    /// Returns at once if already cancelled. Otherwise it waits on _exitEvent with a timeout,
    /// linking the stopping token only when it can be cancelled, and swallows both the timeout and
    /// cancellation so the main loop just continues.
    /// </summary>
    private async Task WaitProcessExitAsync(CancellationToken stoppingToken, int waitTimeoutMilliseconds)
    {
        if (stoppingToken.IsCancellationRequested)
            return;

        using var timeoutSource = new CancellationTokenSource(waitTimeoutMilliseconds);
        using var cts = stoppingToken.CanBeCanceled
            ? CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, timeoutSource.Token)
            : null;
        try
        {
            await Task.Yield();
            await _exitEvent.WaitAsync((cts ?? timeoutSource).Token).ConfigureAwait(false);
            // Cleared after a wake so that one exit signal doesn't also end the next wait.
            _exitEvent.Reset();
        }
        catch (OperationCanceledException) { }
    }

    /// <summary>
    /// May run on any thread that raises Exited; it only sets the event and leaves all list changes
    /// to the main loop.
    /// </summary>
    private void ProcessOnExited(object? sender, EventArgs args)
    {
        _exitEvent.Set();
    }

    /// <summary>
    /// Возвращает текущее значение счетчиков Custom лицензий хоста
    /// </summary>
    protected abstract Task<Counters> OnGetHostLicensesCountersAsync(CoreClient coreClient,
        CancellationToken stoppingToken);

    /// <summary>
    /// Запускает процесс с экземпляром транзакции на входе
    /// </summary>
    /// <returns>Process</returns>
    protected abstract Process? OnRunProcess(DataContext context);
}
