/*
 * Each worker builds at most one report: Start launches a background task that connects a core
 * client as a daemon, obtains a report-processor license, waits for one Report job and passes it
 * to ProcessReportAsync, after which the task ends and IsCompleted turns true. ProcessReportAsync
 * loads the report instance whose id equals the job id, drops missing, blocked or already built
 * instances, then holds a named mutex while checking schedule and state and running it. Its
 * finally block either hands the job back or marks it completed. Stop and Dispose cancel through
 * the shared linked token source.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.History;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.ReportBuilder
{
    /// <summary>
    /// Worker that takes a single Report job from the queue, builds that report and then ends;
    /// IsCompleted becomes true after one job or after cancellation.
    /// </summary>
    public class ReportInstanceProcessor : IDisposable
    {
        private readonly ILogger<ReportInstanceProcessor> _logger;
        private readonly CoreConnection _coreConnection;
        /// <summary>
        /// Only WaitTimeoutMilliseconds is read, as the mutex wait timeout passed into
        /// ProcessReportAsync.
        /// </summary>
        private readonly CommonOptions _commonOptions;  
        
        /// <summary>
        /// Null until Start; IsCompleted reads false while it is null, and a second Start throws
        /// once it is set.
        /// </summary>
        private Task _task;
        /// <summary>
        /// Linked to the host's stopping token in Start, so Stop, Dispose or the host's own
        /// cancellation all cancel the running work.
        /// </summary>
        private CancellationTokenSource _cts;

        /// <summary>
        /// Конструктор, принимающий параметры подключения к CoreClient и базе DataFabric.
        /// </summary>
        public ReportInstanceProcessor(ILogger<ReportInstanceProcessor> logger, CoreConnection coreConnection, CommonOptions commonOptions)
        {
            _logger = logger; 
            _coreConnection = coreConnection;
            _commonOptions = commonOptions; 
            // Reports idle before Start, while no job is held.
            IsIdle = true;
            // MinValue marks a processor that has not been started.
            StartTime = DateTime.MinValue; 
        }

        /// <summary>
        /// Признак того, что обработчик закончил работу.
        /// </summary>
        public bool IsCompleted => _task?.IsCompleted ?? false;

        /// <summary>
        /// If processor is currently idling waiting for a job.
        /// False if processing a job.
        /// </summary>
        public bool IsIdle { get; private set; }

        /// <summary>
        /// UTC time at which Start launched the work task; stays MinValue until then.
        /// </summary>
        public DateTime StartTime { get; private set; } 

        /// <summary>
        /// The token source must exist before DoWork is called, since DoWork reads _cts.Token at
        /// once; DoWork runs synchronously up to its first incomplete await, so StartTime is set
        /// only after that point.
        /// </summary>
        public void Start(CancellationToken stoppingToken)
        {
            if (_task != null)
                throw new ApplicationException("Already started");
            _cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken);
            _task = DoWork(null);
            StartTime = DateTime.UtcNow;
        }


        /// <summary>
        /// Does nothing before Start or when already cancelled; otherwise cancels the linked
        /// source, which interrupts the job wait or the running report, and clears IsIdle so the
        /// processor no longer looks available.
        /// </summary>
        public void Stop()
        {
            if (_cts == null)
                return; 
            if (_cts.IsCancellationRequested)
                return;
            _cts.Cancel();
            IsIdle = false; 
        }

        /// <summary>
        /// Handles at most one job: after ProcessReportAsync returns, the method ends and disposes
        /// the job queue and then the data context, in reverse order of declaration.
        /// </summary>
        private async Task DoWork(object obj)
        {
            try
            {
                var ct = _cts.Token;
                await using var dataContext = new DataContext(); 
                dataContext.CoreClient = _coreConnection.CreateCoreClient();
                // All later calls use this same token, so cancellation during connecting or
                // licensing lands in the OperationCanceledException handler below.
                await dataContext.CoreClient.ConnectAsync(OwnerTypeEnum.Daemon, dataContext.ContextStrongId, "ReportInstanceProcessor", ct);
                await dataContext.CoreClient.GetProcessLicenseAsync(LicenseTypeEnum.ReportProcessor, -1, ct);

                await using var jobQueue = dataContext.CoreClient.CreateJobQueue();

                // If cancellation arrived while connecting or licensing, no job is taken from the
                // queue.
                if (!ct.IsCancellationRequested)
                {
                    IsIdle = true;

                    // Let us wait for JobType "Report" job. Be blocking. 
                    var job = await jobQueue.GetJobAsync(
                        JobTypeEnum.Report,
                        -1, 
                        ct);
                    
                    // From here until the task ends the processor counts as busy.
                    IsIdle = false;
                    _logger.LogDebug("Process started {ProcessingItemId}", job.JobId);
                    
                    // forcedStart is false here, so the schedule and state checks inside
                    // ProcessReportAsync apply.
                    await ProcessReportAsync(dataContext, job, false, _commonOptions.WaitTimeoutMilliseconds, _logger, ct);
                }
            }
            catch (OperationCanceledException) // прерывание ожидания 
            {           
                // Reached when cancellation interrupts connecting, licensing or the job wait; it
                // is logged as a warning and the task still ends normally.
                _logger.LogWarning( "Cancellation of processor requested from main task");
                // это ок, ничего страшного
            }
            catch (Exception ex)
            {
                // Any other failure is logged and swallowed, so the task finishes as completed
                // rather than faulted.
                _logger.LogError(ex, "DoWork");
            }
        }

        /// <summary>
        /// Cancels first so a blocking job wait can return, then waits synchronously for the task;
        /// exceptions from waiting or disposing the task are ignored. Called before Start, it only
        /// logs.
        /// </summary>
        public void Dispose()
        {
            _logger.LogDebug("Report processor dispose");
            _cts?.Cancel(); // just in case
            if (_task != null)
            {
                try
                {
                    _task.Wait();
                }
                catch
                {
                    // ignored
                }
                
                try
                {
                    _task.Dispose();
                }
                catch
                {
                    // ignored
                }
            }
        }


        /// <param name="forcedStart">Forcefully starts the item, if not started (so we can download it to debug IDE). Otherwise, it won't start since it's not time for it.</param>
        public static async Task ProcessReportAsync(DataContext parentContext, CoreJob job, bool forcedStart, int waitTimeout, ILogger logger, CancellationToken ct)
        {
            // Starts true, so an exit before the rejection checks or the lock hands the job back;
            // each rejection and entering the lock set it false, which marks the job completed
            // instead.
            var processOk = true;
            try
            {
                // A child context created from the caller's and disposed when this block ends; the
                // cache and backend hints below are set on it for the lookup and saves that
                // follow.
                await using (var context = new DataContext(parentContext))
                {
                    context.CacheUse = CacheUseHint.No;
                    context.BackendHints = BackendHintEnum.None;
                    // The job id is used as the report instance id; a null result is treated as a
                    // missing instance.
                    var reportInstance = await ObjectFabric.GetObjectAsync<ReportInstance>(job.JobId, context, ct: ct).ConfigureAwait(false);
                    if (reportInstance == null)
                    {
                        logger.LogWarning("Cannot get report instance with id {ReportInstanceId}", job.JobId);
                        processOk = false;
                        return;
                    }
                    
                    // Blocked instances are not run, and their job is marked completed, not handed
                    // back.
                    if (reportInstance.BlockRun)
                    {
                        logger.LogWarning("Task run blocked {ReportInstanceId}", job.JobId);
                        processOk = false;
                        return;
                    }
                    
                    // With repeat runs disallowed, an instance that has Finished set and at least
                    // one rendered document type is closed through FinishAsync with "False start";
                    // a null RenderedDocTypesList counts as nothing rendered.
                    if (!ReportSettings.AllowRepeatRun
                        && reportInstance.Finished != null
                        && reportInstance.RenderedDocTypesList?.Any() == true)
                    {
                        await reportInstance.FinishAsync(context, "False start").ConfigureAwait(false);
                        logger.LogWarning("Already built {ReportInstanceId}", job.JobId);
                        processOk = false;
                        return;
                    }

                    // Cancellation here leaves processOk true, so the job goes back to the queue.
                    if (ct.IsCancellationRequested)
                    {
                        logger.LogDebug("Cancellation request for {ReportInstanceId} before instance lock", reportInstance.Id);
                        return;
                    }
                    
                    // The history session starts only after the rejection checks, so rejected
                    // instances open none here.
                    reportInstance.StartHistorySession(context);

                    logger.LogDebug("ReportInstance {ReportInstanceId} conditions:\r\n" +
                        "\tNextRun: {NextRun}\r\n" +
                        "\tState: {State}\r\n" +
                        "\tStarted: {Started}",
                        reportInstance.Id,
                        reportInstance.NextRun,
                        reportInstance.State,
                        reportInstance.Started);

                    // The mutex is named by the instance's LockId, so processors working on the
                    // same instance wait for each other; waitTimeout bounds the wait.
                    var mutexName = reportInstance.LockId;
                    MutexLock mtx;
                    // A timeout or any other failure while waiting skips the instance with
                    // processOk still true.
                    try
                    {
                        // попробуем захватить блокировку
                        mtx = await context.CoreClient.WaitMutexAsync(mutexName, waitTimeout, ct: ct);
                    }
                    catch (TimeoutException)
                    {
                        logger.LogDebug("Cannot obtain mutex {MutexName}", mutexName);
                        return;
                    }
                    catch (Exception e)
                    {
                        logger.LogDebug(e, "Exception when getting mutex {MutexName}", mutexName);
                        return;
                    }

                    // Declared outside the try so the exception handler can write the failure onto
                    // the config loaded inside it.
                    SavedReportConfig taskReportConfig = null;
                    // The mutex is released when this block ends, after the run and after either
                    // exception handler.
                    await using (mtx)
                    {
                        try
                        {
                            // Once the lock is held the job is marked completed whatever happens,
                            // including the skip branches below and failures.
                            processOk = false;
                            logger.LogDebug("ReportInstance {ReportInstanceId} is locked now", reportInstance.Id);
                            
                            // Never run this twice when not time to!
                            if (!forcedStart && reportInstance.NextRun > DateTime.UtcNow)
                            {
                                logger.LogWarning("It is not time to run ReportInstance " +
                                                                  "\"{ReportInstanceId}\": NextRun={NextRun} Now={Now}",
                                    reportInstance.Id,
                                    reportInstance.NextRun.Value,
                                    DateTime.UtcNow);
                            }
                            else if (!forcedStart && !reportInstance.NextRun.HasValue && reportInstance.State == WorkItemStateEnum.Running &&
                                     reportInstance.Started > DateTime.UtcNow.AddMinutes(-15))
                            {
                                // Covers an unscheduled instance in Running state that started
                                // within the last 15 minutes: Started 10 minutes ago is later than
                                // now minus 15 minutes, so the run is skipped; Started 20 minutes
                                // ago falls through and the instance runs again. A null Started
                                // compares false and also falls through.
                                logger.LogWarning("ReportInstance item is not completed yet. " +
                                                                  "\"{ReportInstanceId}\": Started={Started} Now={Now}",
                                    reportInstance.Id,
                                    reportInstance.Started.Value,
                                    DateTime.UtcNow);
                            }
                            else if (!forcedStart && !reportInstance.NextRun.HasValue && (reportInstance.State == WorkItemStateEnum.Completed ||
                                                                          reportInstance.State ==
                                                                          WorkItemStateEnum.Finished))
                            {
                                // Unscheduled instances already Completed or Finished are skipped,
                                // and their job is still completed.
                                logger.LogWarning("ReportInstance item marked as completed or finished");
                            }
                            else
                            {
                                // The instance is marked before the cancellation check, so a
                                // cancellation noticed here leaves it marked but not run.
                                await reportInstance.MarkPreRunAsync(context, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    logger.LogInformation("Cancellation request for ReportInstance {ReportInstanceId} before run", reportInstance.Id);
                                }
                                else
                                {
                                    // Config bookkeeping happens only when the main item id is
                                    // non-blank and the loaded item is a SavedReportConfig; any
                                    // other type leaves taskReportConfig null.
                                    if (!string.IsNullOrWhiteSpace(reportInstance.MainItemFullId))
                                    {
                                        var mainObject = await reportInstance.GetMainItemAsync(context, ct, false).ConfigureAwait(false);
                                        taskReportConfig = mainObject as SavedReportConfig;

                                        if (taskReportConfig != null)
                                        {
                                            taskReportConfig.LastRun = DateTime.UtcNow;
                                            // A null TryCount counts as zero, so the first attempt
                                            // stores 1; it is saved before the run, so failed runs
                                            // are counted too.
                                            taskReportConfig.TryCount = (taskReportConfig.TryCount ?? 0) + 1;
                                            await taskReportConfig.SaveAsync(context, true, ct).ConfigureAwait(false);
                                        }
                                    }
                                    
                                    processOk = false;
                                    logger.LogDebug("Report processor run");
                                    await reportInstance.RunAsync(false, context, ct).ConfigureAwait(false);
                                    
                                    logger
                                        .LogDebug("Current state of report instance: State={State}; Finished={Finished}; NextRun={NextRun}; Rendered={Rendered}",
                                        reportInstance.State, 
                                        reportInstance.Finished,
                                        reportInstance.NextRun,
                                        string.Join(", ", reportInstance.RenderedDocTypesList?.Select(x => x.ToString()) ?? new string[] {}));
                                    
                                    if (taskReportConfig != null)
                                    {
                                        // Reached only when RunAsync returned without throwing;
                                        // clears any error text left by an earlier failed build.
                                        taskReportConfig.LastSuccess = DateTime.UtcNow;
                                        taskReportConfig.BuildException = null;
                                        await taskReportConfig.SaveAsync(context, true, ct).ConfigureAwait(false);
                                    }
                                }
                            }
                        }
                        catch (OperationCanceledException operationCanceled)
                        {
                            // Cancellation inside the lock postpones the instance and records a
                            // cancellation history item; no token is passed to PostponeAsync or
                            // RecordAsync.
                            logger.LogInformation(operationCanceled, "Cancellation requested");
                            await reportInstance.PostponeAsync(context,
                                await HistoryItemReportCancelled.RecordAsync(context, reportInstance),
                                new PostponeNeededException("Report processor", "Cancellation",
                                    DateTime.UtcNow));
                        }
                        catch (Exception exception)
                        {
                            // The config exists only if loading the main item succeeded; its
                            // BuildException receives the full exception text, and the failure is
                            // then recorded on the instance through ErrorAsync.
                            if (taskReportConfig != null)
                            {
                                taskReportConfig.BuildException = exception.ToString();
                                await taskReportConfig.SaveAsync(context, true, ct).ConfigureAwait(false);
                            }

                            logger.LogError(exception, "Process report instance {ReportInstanceId}",
                                job.JobId);
                            
                            await reportInstance.ErrorAsync(context, "Run", exception).ConfigureAwait(false);
                        }
                    }
                }
            }
            catch (OperationCanceledException operationCanceled)
            {
                logger.LogInformation(operationCanceled, "Cancellation requested");
            }
            catch (Exception exception)
            {
                // Catches failures from loading the instance, FinishAsync or the history session,
                // and exceptions thrown by the inner handlers; processOk keeps whatever value it
                // had at that point.
                logger.LogError(exception, "Process report instance {ReportInstanceId}", job.JobId);
            }
            finally
            {
                // The job is handed back only while processOk is still true, which holds when
                // cancellation or a failed mutex wait ends the method before the lock is held. It
                // uses its own 30-second token, because ct may already be cancelled by then.
                using var handBackCts = new CancellationTokenSource(30000);
                // Example: a mutex timeout leaves processOk true and the job is refused back to
                // the queue, while a "not time to run" skip inside the lock has set it false and
                // the job is marked completed.
                if (processOk)
                    await job.RefuseToProcessAsync(handBackCts.Token);
                else 
                    await job.CompletedAsync(handBackCts.Token);
            }
        }
    }
}
