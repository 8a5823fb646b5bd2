/*
 * Repeatedly finds scheme instances that are due to run and adds them as jobs to the
 * scheme-instance job queue, until cancelled, idle for too long or past the work-time limit. Each
 * pass reads the queue limit and loads the enabled schemes. For each priority it then takes a
 * per-priority mutex, searches for candidates since the search time stored for that priority, caps
 * each candidate's priority at its scheme's queue priority and enqueues it. A separate step under
 * its own mutex enqueues profit-check candidates at the lowest priority, at most once per delay
 * window. Per-scheme counters go to ProcessStatisticAsync for metrics and logs, and how a pass
 * went decides the pause before the next one.
 */
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Metrics.InstanceCollector;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.InstanceCollector;

/// <summary>
/// Процесс контроля свободных задач.
/// </summary>
/// <param name="logger">Журнал.</param>
public class ReadyToGoCollector(ILogger<ReadyToGoCollector> logger)
{
    /// <summary>
    /// Имя нормальной задачи.
    /// </summary>
    public const string ReadyToGoTaskName = "ReadyToGoCollector";

    /// <summary>
    /// Имя задачи проверки выгодности.
    /// </summary>
    public const string ProfitCheckTaskName = "ProfitCheckCollector";

    /// <summary>
    /// Обработать.
    /// </summary>
    /// <param name="context">Контекст.</param>
    /// <param name="maxIdleTimeSeconds">Максимальное время неактивности.</param>
    /// <param name="maxWorkTimeSeconds">Максимальное время работы.</param>
    /// <param name="watchdog">Сторожевой таймер.</param>
    /// <param name="ct">Токен отмены.</param>
    /// <returns>Задача.</returns>
    public async Task ProcessAsync(DataContext context, int maxIdleTimeSeconds, int maxWorkTimeSeconds, Watchdog watchdog, CancellationToken ct)
    {
        #region Контракты

        // The core client is required up front, because later calls use it with the null-forgiving
        // operator.
        if (context.CoreClient == null) throw new InvalidOperationException("CoreClient should be set to DataContext.");

        #endregion

        // Начинаем отсчет времени работы
        DateTime delayBeforeProfitCheck = DateTime.MinValue;
        // Measures the total run time, which the loop condition compares with maxWorkTimeSeconds.
        var getReadyToGoCandidatesStopwatch = Stopwatch.StartNew();
        // Created stopped; it starts only after a pass that did no work, and while it runs each
        // pass first waits 15 s.
        var idleTimer = new Stopwatch();

        // Таймер сброса времен последнего поиска.
        var searchTimeStopwatch = Stopwatch.StartNew();

        // Хранилище времен
        var collectTime = new Dictionary<string, DateTime>();
        // One job-queue client serves all passes and both enqueue paths, and is disposed when the
        // method returns.
        await using var client = context.CoreClient.CreateJobQueue();

        // The setting is read as minutes and passed to every added job as its processing timeout.
        var processTimeout = TimeSpan.FromMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime);

        // Устанавливаем максимальные значения для определенных параметров, если они не были заданы
        if (maxIdleTimeSeconds < 0) maxIdleTimeSeconds = int.MaxValue;

        // A negative limit means no limit; int.MaxValue seconds is large enough that the loop
        // condition will not end the loop on that limit.
        if (maxWorkTimeSeconds < 0) maxWorkTimeSeconds = int.MaxValue;

        // Shared by all priorities and passes, so a "not found" message is logged at Debug at most
        // once every 15 minutes; other "not found" messages go to Trace.
        DateTime nextStatus = DateTime.MinValue;

        try
        {
            // Pushed once here and popped in the outer finally; each inner push has its own pop in
            // an inner finally, so the stack stays balanced.
            context.PushBusinessContext("Collecting ready to run instances for all enabled schemes.");

            do
            {
                watchdog.Alive();

                // The pause happens only after a pass with no work. Task.Delay with ct throws
                // OperationCanceledException on cancellation, which ends the method through the
                // outer catch.
                if (idleTimer.IsRunning)
                {
                    logger.LogTrace("Delay for 15000 ms");
                    await Task.Delay(15000, ct).ConfigureAwait(false);
                }

                if (ct.IsCancellationRequested) break;
                watchdog.Alive();

                // The queue limit is read on every pass because it sets both the batch size and
                // the value reported with the metrics.
                int maxQueueLength = await client.GetMaxQueueLengthAsync(JobTypeEnum.SchemeInstance, ct);
                // The batch is half the queue limit, capped at 500: a limit of 600 gives 300, and
                // a limit of 2000 gives 500.
                int batchSize = Math.Min(500, maxQueueLength / 2);
                context.CacheUse = CacheUseHint.No;
                List<Scheme> enabledSchemes = await Scheme.GetAllEnabledAsync(context, ct).ConfigureAwait(false);
                bool successfulWork = false;
                bool queueIsFull = false;

                if (enabledSchemes.Count == 0)
                {
                    logger.LogDebug("No enabled schemes");
                }
                else
                {
                    // Every 10 minutes all stored search times are dropped, so the next search for
                    // each priority runs with no last time.
                    if (searchTimeStopwatch.Elapsed.TotalMinutes > 10)
                    {
                        collectTime.Clear();
                        searchTimeStopwatch.Restart();
                        logger.LogDebug("Last Collect Time variables are cleared");
                    }

                    // Priorities are handled in descending order of their byte value, each in its
                    // own try/finally so that its business context is always popped.
                    foreach (var part in Enum.GetValues<JobPriorityEnum>().OrderByDescending(x => (byte)x))
                    {
                        if (ct.IsCancellationRequested) break;

                        try
                        {
                            context.PushBusinessContext($"Collecting ready to run instances with {part} priority.");
                            watchdog.Alive();
                            // Each priority search runs in its own DataContext built from the main
                            // one, and that context is disposed when the iteration ends.
                            await using var searchContext = new DataContext(context);
                            string mutexName = $"{ReadyToGoTaskName}{part}";
                            MutexLock? mutex;

                            try
                            {
                                // The mutex name includes the priority, so each priority is locked
                                // on its own. If the mutex cannot be obtained, this priority is
                                // skipped for this pass: cancellation is logged at Trace and any
                                // other error at Debug.
                                mutex = await context.CoreClient!.WaitMutexAsync(mutexName, 0, ct);
                            }
                            catch (OperationCanceledException ex)
                            {
                                logger.LogTrace(ex, "Cannot obtain mutex {MutexName}", mutexName);
                                continue;
                            }
                            catch (Exception ex)
                            {
                                logger.LogDebug(ex, "Cannot obtain mutex {MutexName}", mutexName);
                                continue;
                            }

                            // The counters are keyed by scheme GUID and are new for each priority,
                            // so every report covers a single search.
                            var stat = new Dictionary<Guid, SchemeStat>();
                            // Counts successful adds of candidates that matched no enabled scheme;
                            // it is reported as DisabledProcessed.
                            int totalAdded = 0;

                            var sw = Stopwatch.StartNew();

                            await using (mutex)
                            {
                                watchdog.Alive();

                                DateTime collectUtc = DateTime.UtcNow;
                                // Null when this priority has no stored time, either because it
                                // has not been searched yet or because its time was cleared or
                                // removed.
                                DateTime? lastCollectTime = collectTime.TryGetValue(mutexName, out DateTime lastCollectUtc) ? lastCollectUtc : null;
                                // Candidates are sorted by NextRun, so the earliest-due ones are
                                // offered to the queue first and are the ones most likely to fit
                                // if it fills.
                                ToRunDescriptor[] candidates = (await WorkItem.FindToStartCandidatesAsync<SchemeInstance>(searchContext, part, collectUtc, batchSize, ct, lastCollectTime).ConfigureAwait(false)).OrderBy(x => x.NextRun).ToArray();

                                sw.Stop();
                                watchdog.Alive();

                                // Leaving here skips storing the search time, so the next search
                                // repeats from the previous time.
                                if (ct.IsCancellationRequested) break;
                                // The time stored is the one taken before the search, so the next
                                // search's window starts where this one started.
                                collectTime[mutexName] = collectUtc;

                                if (candidates.Length == 0)
                                {
                                    // On an empty result, continue skips the statistics and the
                                    // time reset, so the stored time stays in place.
                                    if (nextStatus < DateTime.UtcNow)
                                    {
                                        logger.LogDebug("Not found ready to run instances with priority {Priority}. Search time: {SearchTime:F2} seconds", part.ToString(), sw.Elapsed.TotalSeconds);
                                        nextStatus = DateTime.UtcNow.AddMinutes(15);
                                    }
                                    else
                                    {
                                        logger.LogTrace("Not found ready to run instances with priority {Priority}. Search time: {SearchTime:F2} seconds", part.ToString(), sw.Elapsed.TotalSeconds);
                                    }

                                    continue;
                                }

                                logger.LogDebug("Found {ReadyToRun} ready to run instances with priority {Priority} with search limit {Limit}. Search time: {SearchTime} seconds", candidates.Length, part.ToString(), batchSize, sw.Elapsed.TotalSeconds);

                                sw.Restart();

                                foreach (var toRunDescriptor in candidates)
                                {
                                    watchdog.Alive();

                                    // A candidate belongs to a scheme when its ParentId starts
                                    // with the scheme GUID in the default Guid string form.
                                    // Unmatched candidates are still enqueued, but only totalAdded
                                    // counts them.
                                    var scheme = enabledSchemes.FirstOrDefault(x => toRunDescriptor.ParentId.StartsWith(x.SchemeGuid.ToString(), StringComparison.Ordinal));
                                    SchemeStat? schemeStat = null;

                                    if (scheme != null)
                                    {
                                        schemeStat = stat.TryGetValue(scheme.SchemeGuid, out var copy) ? copy : null;
                                        if (schemeStat == null)
                                        {
                                            schemeStat = new SchemeStat();
                                            stat.Add(scheme.SchemeGuid, schemeStat);
                                        }

                                        // This only lowers a candidate's priority, to the scheme's
                                        // QueuePriority; when QueuePriority is null the lifted
                                        // comparison is false and the priority is kept.
                                        if (scheme.QueuePriority < toRunDescriptor.Priority) toRunDescriptor.Priority = scheme.QueuePriority.Value;
                                    }

                                    try
                                    {
                                        // Jobs are keyed by the WorkItemId string, and the queue
                                        // reports duplicates and limits through the exceptions
                                        // caught below.
                                        await client.AddJobAsync(JobTypeEnum.SchemeInstance, toRunDescriptor.WorkItemId.ToString(), toRunDescriptor.Priority, (DateTimeOffset)toRunDescriptor.NextRun, processTimeout, toRunDescriptor.RequiredLicense, ct);
                                        // successfulWork is set only by a real add; skips and
                                        // priority increases do not count as work.
                                        if (schemeStat != null) schemeStat.Added++; else totalAdded++;

                                        successfulWork = true;
                                    }
                                    catch (JobAlreadyInQueueException)
                                    {
                                        if (schemeStat != null) schemeStat.Skipped++;
                                    }
                                    catch (JobPriorityIncreaseException)
                                    {
                                        if (schemeStat != null) schemeStat.PriorityIncreased++;
                                    }
                                    catch (JobQueueFullException)
                                    {
                                        if (schemeStat != null) schemeStat.OverLimit++;
                                        // A full queue is not an error: the remaining candidates
                                        // are still tried, and the pass ends with a short 2 s
                                        // pause instead of idle handling.
                                        queueIsFull = true;
                                    }
                                    catch (AlreadyProcessingJobException)
                                    {
                                        if (schemeStat != null) schemeStat.Skipped++;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other failure is logged and counted, and the loop
                                        // goes on with the next candidate.
                                        logger.LogError(ex, "Adding job {JobId} to queue", toRunDescriptor.WorkItemId);

                                        if (schemeStat != null) schemeStat.Failed++;
                                    }
                                }

                                sw.Stop();
                            }

                            // Statistics are sent after the mutex is released, so the lock is not
                            // held while metrics are sent.
                            await ProcessStatisticAsync(stat, enabledSchemes, maxQueueLength, sw.Elapsed.TotalSeconds, totalAdded, ct);

                            // Если задач не добавлено, сбрасываем время последнего поиска.
                            if (totalAdded == 0 && stat.Values.All(x => x is { Added: 0, OverLimit: 0, Failed: 0 }))
                            {
                                // When nothing was added and there was no overflow or failure, the
                                // next search for this priority runs with no last time; skips and
                                // priority increases alone do not stop this.
                                collectTime.Remove(mutexName);
                            }
                        }
                        finally
                        {
                            context.PopBusinessContext();
                        }
                    }
                }

                watchdog.Alive();

                // This is due on the first pass, since the delay starts at MinValue, and later
                // once delayBeforeProfitCheck has passed.
                if (delayBeforeProfitCheck < DateTime.UtcNow && !ct.IsCancellationRequested)
                {
                    try
                    {
                        context.PushBusinessContext("Collecting ready to profit check.");
                        // All latest non-draft versions are used, not only the enabled ones, so
                        // candidates of disabled schemes can still get counters.
                        List<Scheme> allSchemes = Scheme.GetAllLastVersionsExceptDrafts(context);
                        MutexLock? mutex = null;

                        try
                        {
                            // Any failure, cancellation included, is only traced. The delay is
                            // then left unchanged, so the profit check is tried again on the next
                            // pass.
                            mutex = await context.CoreClient!.WaitMutexAsync(ProfitCheckTaskName, 0, ct);
                        }
                        catch (Exception ex)
                        {
                            logger.LogTrace(ex, "Cannot obtain {MutexName} mutex", ProfitCheckTaskName);
                        }

                        if (mutex != null)
                        {
                            await using (mutex)
                            {
                                watchdog.Alive();

                                // The batch size is the one computed for this pass from the queue
                                // limit.
                                var candidates = await SchemeInstance.FindToCheckProfitCandidatesAsync(context, batchSize, ct);
                                watchdog.Alive();

                                if (candidates.Length > 0)
                                {
                                    var stat = new Dictionary<Guid, SchemeStat>();
                                    var sw = Stopwatch.StartNew();

                                    foreach (var toRunDescriptor in candidates)
                                    {
                                        watchdog.Alive();

                                        var scheme = allSchemes.FirstOrDefault(x => toRunDescriptor.ParentId.StartsWith(x.SchemeGuid.ToString(), StringComparison.Ordinal));
                                        if (scheme == null)
                                        {
                                            logger.LogInformation("Check profit for instance {InstanceId} with old scheme {SchemeId}", toRunDescriptor.WorkItemId, toRunDescriptor.ParentId);
                                        }

                                        // Candidates with no matching scheme get no counter, so
                                        // their adds appear in no statistics; 0 is passed as
                                        // DisabledProcessed.
                                        var schemeStat = scheme != null && stat.TryGetValue(scheme.SchemeGuid, out var copy) ? copy : null;
                                        if (schemeStat == null && scheme != null)
                                        {
                                            schemeStat = new SchemeStat();
                                            stat.Add(scheme.SchemeGuid, schemeStat);
                                        }

                                        try
                                        {
                                            // Profit-check jobs always go in at the lowest
                                            // priority, whatever their scheme's priority.
                                            await client.AddJobAsync(JobTypeEnum.SchemeInstance, toRunDescriptor.WorkItemId.ToString(), JobPriorityEnum.Lowest, (DateTimeOffset)toRunDescriptor.NextRun, processTimeout, toRunDescriptor.RequiredLicense, ct);
                                            if (schemeStat != null) schemeStat.Added++;

                                            successfulWork = true;
                                        }
                                        catch (JobAlreadyInQueueException)
                                        {
                                            if (schemeStat != null) schemeStat.Skipped++;
                                        }
                                        catch (JobPriorityIncreaseException)
                                        {
                                            if (schemeStat != null) schemeStat.PriorityIncreased++;
                                        }
                                        catch (JobQueueFullException)
                                        {
                                            if (schemeStat != null) schemeStat.OverLimit++;
                                            queueIsFull = true;
                                        }
                                        catch (AlreadyProcessingJobException)
                                        {
                                            if (schemeStat != null) schemeStat.Skipped++;
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.LogError(ex, "Adding job {JobId} to queue", toRunDescriptor.WorkItemId);

                                            if (schemeStat != null) schemeStat.Failed++;
                                        }
                                    }

                                    sw.Stop();
                                    // allSchemes is passed because the counters here were keyed
                                    // from it, so every key can be found.
                                    await ProcessStatisticAsync(stat, allSchemes, maxQueueLength, sw.Elapsed.TotalSeconds, 0, ct);
                                }

                                // The next profit check is due after the shorter of
                                // maxIdleTimeSeconds minus 1 and 300 seconds: 60 gives 59 s, and
                                // an unset limit (int.MaxValue) gives 300 s. The delay is set only
                                // when the mutex was obtained.
                                delayBeforeProfitCheck = DateTime.UtcNow.AddSeconds(Math.Min(maxIdleTimeSeconds - 1, 300));
                            }
                        }
                    }
                    finally
                    {
                        context.PopBusinessContext();
                    }
                }

                if (ct.IsCancellationRequested) break;

                // A pass that added a job clears the idle time. A full queue also clears it and
                // waits 2 s. Otherwise the idle timer starts once and keeps counting across idle
                // passes until the loop condition ends the run.
                if (successfulWork)
                {
                    idleTimer.Reset();
                }
                else if (queueIsFull)
                {
                    idleTimer.Reset();

                    logger.LogTrace("Delay for 2000 ms");
                    await Task.Delay(2000, ct).ConfigureAwait(false);
                }
                else
                {
                    if (!idleTimer.IsRunning) idleTimer.Restart();
                }
            }
            while (idleTimer.Elapsed.TotalSeconds < maxIdleTimeSeconds && getReadyToGoCandidatesStopwatch.Elapsed.TotalSeconds < maxWorkTimeSeconds && !ct.IsCancellationRequested);
        }
        catch (OperationCanceledException)
        {
            // Завершение по отмене.
        }
        finally
        {
            // Pops the context pushed before the loop, on every way out of the loop.
            context.PopBusinessContext();
        }

        // The exit reason is checked in the same order as the loop condition; a cancellation that
        // ends the method through the catch logs the first message.
        if (ct.IsCancellationRequested)
        {
            logger.LogDebug("Exit on cancellation request");
        }
        else if (idleTimer.Elapsed.TotalSeconds >= maxIdleTimeSeconds)
        {
            logger.LogDebug("Idle timeout exit");
        }
        else if (getReadyToGoCandidatesStopwatch.Elapsed.TotalSeconds >= maxWorkTimeSeconds)
        {
            logger.LogDebug("Exit on overtime");
        }
    }

    /// <summary>
    /// Reports one metric and one log entry per scheme in the counters. Lookups use First, which is
    /// safe here because each caller builds its keys from the same scheme list it passes in.
    /// </summary>
    private async Task ProcessStatisticAsync(IReadOnlyDictionary<Guid, SchemeStat> schemeStats, List<Scheme> enabledSchemes, int maxQueueLength, double processSeconds, int disabledProcessed, CancellationToken ct)
    {
        foreach (var pair in schemeStats)
        {
            var scheme = enabledSchemes.First(x => x.SchemeGuid == pair.Key);
            var stat = pair.Value;
            // The metric carries the queue limit with the added, skipped and over-limit counts;
            // failures and priority increases only reach the log.
            await MetricSender.SendInstanceCollectorQueuedCountAsync(scheme.SchemeType.ProcessingClassName, scheme.Name, maxQueueLength, stat.Added, stat.Skipped, stat.OverLimit, ct).ConfigureAwait(false);

            // A scheme that hit the queue limit gets the longer overflow message with the
            // over-limit count and queue length, and continue skips the normal message.
            if (stat.OverLimit > 0)
            {
                logger.LogDebug("Queue {QueueClass} for scheme {SchemeName} is overflowed.\nEnqueued: {Enqueued}\nPriority increased: {PriorityIncreased}\nSkipped: {Skipped}\nOver queue limit: {CannotFeetToQueue}\nMax queue length: {MaxQueueLength}\nFailed: {Failed}\nDisabledProcessed: {DisabledProcessed}\nProcessed in {ProcessSeconds:F2} seconds", scheme.SchemeType.ProcessingClassName, scheme.Name, stat.Added, stat.PriorityIncreased, stat.Skipped, stat.OverLimit, maxQueueLength, stat.Failed, disabledProcessed, processSeconds);
                continue;
            }

            logger.LogDebug("Queue {QueueClass} for scheme {SchemeName}.\nEnqueued {Enqueued}\nPriority increased: {PriorityIncreased}\nSkipped: {Skipped}\nFailed: {Failed}\nDisabledProcessed: {DisabledProcessed}\nProcessed in {ProcessSeconds:F2} seconds", scheme.SchemeType.ProcessingClassName, scheme.Name, stat.Added, stat.PriorityIncreased, stat.Skipped, stat.Failed, disabledProcessed, processSeconds);
        }
    }

    /// <summary>
    /// Статистика по схеме.
    /// </summary>
    public class SchemeStat
    {
        /// <summary>
        /// Добавлено.
        /// </summary>
        public int Added { get; set; }

        /// <summary>
        /// Пропущено.
        /// </summary>
        public int Skipped { get; set; }

        /// <summary>
        /// Приоритет увеличен.
        /// </summary>
        public int PriorityIncreased { get; set; }

        /// <summary>
        /// Перегружено.
        /// </summary>
        public int OverLimit { get; set; }

        /// <summary>
        /// Ошибки.
        /// </summary>
        public int Failed { get; set; }
    }
}
