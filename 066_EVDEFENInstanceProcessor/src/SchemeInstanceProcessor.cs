/*
 * Runs one queued scheme-instance job from start to finish. It loads the instance and starts a
 * history session, then either diverts to a profit check or takes the instance mutex, re-reads the
 * instance and decides whether it may run at all. When it may, a time-boxed pre-run takes the main
 * item lock plus PNR and ticket locks, loads and validates the main item, and then RunAsync
 * executes the scheme. Nearly every refusal or failure ends in a history record, a metric and a
 * postpone, error or fatal call on the instance. The DataContext carries the shared state through
 * every step: hints, business-context stack, history session, held locks and GDS sessions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Metrics.SchemeInstanceProcess;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.InstanceProcessor
{
    /// <summary>
    /// Holds no per-job fields: all per-job state lives in locals of ProcessAsync and in the
    /// DataContext that is passed in, apart from the logger and the event.
    /// </summary>
    public class SchemeInstanceProcessor
    {
        /// <summary>
        /// Raised once for each run that passes every eligibility check. It fires after the cache
        /// hints are adjusted and before the pre-run starts, so handlers see the re-read instance
        /// and the scheme that will actually run.
        /// </summary>
        public event SchemeInstanceProcessorBeforePreRun BeforePreRun;

        /// <summary>
        /// Passes this processor as the sender. The null-conditional invoke makes the call a no-op
        /// when no handler is attached. A subclass that overrides this replaces the event raise.
        /// </summary>
        protected virtual void OnBeforePreRun(DataContext context, SchemeInstance instance, Scheme scheme)
        {
            BeforePreRun?.Invoke(context, this, instance, scheme);
        }

        /// <summary>
        /// Returns true when the job ended in any planned way, including refusals, postpones and
        /// errors recorded on the instance. It returns false only when an exception reached the
        /// outer catch blocks or the profit-check path failed. Whether the job is reported as
        /// completed or refused is decided separately, by processPriorityOnExit in the outer
        /// finally.
        /// </summary>
        public async Task<bool> ProcessAsync(DataContext context, CoreJob job, bool forcedStart, int waitTimeoutMilliseconds, Watchdog watchdog, CancellationToken ct)
        {
            // Cancellation before any work refuses the job without touching the instance. The
            // refusal gets its own 30-second token, as at the end of the method, because ct is
            // cancelled.
            if (ct.IsCancellationRequested)
            {
                using var refuseCts = new CancellationTokenSource(30_000);
                await job.RefuseToProcessAsync(refuseCts.Token).ConfigureAwait(false);
                return true;
            }

            // This is thrown before the try, so the job is neither completed nor refused by this
            // method. Every lock call below goes through CoreClient.
            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext.");

            // Measures the whole call, including loading and pre-run. It is stopped only after a
            // successful RunAsync, for the Processed metric.
            var callTime = Stopwatch.StartNew();
            // The caller's hints are captured here and put back in the outer finally, because the
            // method overwrites them for the duration of the job.
            var cacheUse = context.CacheUse;
            var backendHints = context.BackendHints;

            var itemId = job.JobId;

            // A missing watchdog is allowed; every later use of it is null-guarded.
            if (watchdog is null)
                _logger.Debug("Trying to run '{ProcessingItemId}' without watchdog", itemId);
            else
                _logger.Debug("Trying to run '{ProcessingItemId}'", itemId);

            SchemeInstance instance = null;

            // These are filled in as the scheme becomes known, so the outer catch blocks can still
            // report metrics. Until then they report an empty guid, no name and the placeholder
            // class name.
            var schemeGuid = Guid.Empty;
            string schemeName = null;
            // Decides the job's fate in the outer finally: true reports it completed, false
            // refuses it. Paths that stop because ct was cancelled set it to false; the other
            // exits leave it as it is.
            var processPriorityOnExit = true;
            var processingClassName = "<unknown>";

            try
            {
                // Защита от исключений
                try
                {
                    // This is re-checked inside the try, so the outer finally still runs and
                    // refuses the job because the flag is cleared.
                    if (ct.IsCancellationRequested)
                    {
                        processPriorityOnExit = false;
                        return true;
                    }

                    // Every job starts from default cache and backend hints, whatever the caller
                    // left in the context.
                    context.CacheUse = CacheUseHint.Default;
                    context.BackendHints = BackendHintEnum.None;

                    // Pushed once and then replaced by pop/push pairs as more becomes known. The
                    // single remaining entry is popped in the outer finally.
                    context.PushBusinessContext("Processing scheme instance ID \"" + itemId + "\" is being processed.");

                    // Clears errors on every GDS session already present in the context before
                    // this job uses them.
                    GdsSession[] gdsSessions = context.GetObjects<GdsSession>();
                    foreach (GdsSession gdsSession in gdsSessions)
                        gdsSession.ClearErrors();

                    // Loads the instance by job id. An OperationCanceledException from this call
                    // lands in the outer catch, which refuses the job and returns false.
                    instance = await ObjectFabric.GetObjectAsync<SchemeInstance>(itemId, context, true, ct).ConfigureAwait(false);

                    // A missing instance completes the job with a NoInstance metric. Nothing is
                    // saved on this path.
                    if (instance == null)
                    {
                        _logger.Error("Cannot get instance '{InstanceId}'", itemId);
                        #region Metrics
                        MetricSender.ReportError(Guid.Empty, "<unknown>", processingClassName, ErrorTypeEnum.NoInstance,
                            ct);
                        #endregion
                        return true;
                    }

                    // Captured only for the business-context text. The pre-run later reads
                    // MainItemId from the re-read instance.
                    var mainItemId = instance.MainItemId;

                    context.PopBusinessContext();
                    context.PushBusinessContext($"Processing scheme instance ID \"{itemId}\" for item {mainItemId} is being processed.");

                    // StartHistorySession is expected to set context.HistorySession. The check
                    // below treats a null session as a failed start, because later steps write
                    // ProcessingId and history items into that session.
                    instance.StartHistorySession(context);

                    if (context.HistorySession == null)
                    {
                        _logger.Error("Could not start History Session");
                        #region Metrics
                        MetricSender.ReportError(Guid.Empty, "<unknown>", processingClassName,
                            ErrorTypeEnum.HistoryStart, ct);
                        #endregion
                        return true;
                    }

                    // An instance whose profit-check date has passed goes entirely to the profit
                    // check and does not run its scheme in this call. For example, a date of
                    // yesterday takes this branch. The result of that check becomes the result of
                    // this method.
                    if (instance.ProfitCheckDate < DateTime.UtcNow)
                    {
                        var ret = await CheckProfitAsync(context, instance, watchdog,
                            waitTimeoutMilliseconds, ct).ConfigureAwait(false);
                        // A profit check that ends with ct cancelled refuses the job instead of
                        // completing it.
                        if (ct.IsCancellationRequested)
                            processPriorityOnExit = false;
                        return ret;
                    }

                    Scheme baseScheme;

                    // Only InvalidOperationException is treated as a missing scheme; other
                    // exceptions propagate to the outer catch.
                    try
                    {
                        baseScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                    }
                    catch (InvalidOperationException)
                    {
                        _logger.Error("Cannot get scheme for '{InstanceId}'", instance.Id);
                        #region Metrics
                        MetricSender.ReportError(Guid.Empty, "<unknown>", processingClassName,
                            ErrorTypeEnum.NoScheme, ct);
                        #endregion
                        return true;
                    }

                    // Captured from the base scheme so the outer catch blocks can name it in
                    // metrics even when no launched scheme is found.
                    schemeGuid = baseScheme.SchemeGuid;
                    schemeName = baseScheme.Name;

                    var scheme = baseScheme;

                    // A scheme that is not itself launched is swapped for the launched version
                    // with the same guid. That lookup can return null when no version is launched.
                    if (!scheme.IsLaunched)
                        scheme = await Scheme.GetLaunchedAsync(scheme.SchemeGuid, context, ct).ConfigureAwait(false);

                    // A forced start runs on the base scheme when no launched version exists.
                    // Without force, the null scheme is handled after the lock is taken.
                    if (forcedStart && scheme == null)
                        scheme = baseScheme;

                    // Set before locking so that history written on a lock failure carries the
                    // instance's processing id.
                    context.HistorySession.ProcessingId = instance.ProcessingId;

                    MutexLock instanceLock;
                    try
                    {
                        // Waits up to waitTimeoutMilliseconds for the instance mutex. The await
                        // using below disposes it, so every path that runs under the lock releases
                        // it.
                        instanceLock = await context.CoreClient.WaitMutexAsync(instance.LockId, waitTimeoutMilliseconds, ct, false, true).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation while waiting refuses the job. The history item is written
                        // with CancellationToken.None because ct is already cancelled.
                        _logger.Information("Request to cancel processing after locking instance '{InstanceId}'", instance.Id);
                        await HistoryItemCancellationSchemeInstanceOnLoad.RecordAsync(context, instance, scheme, CancellationToken.None);
                        processPriorityOnExit = false;
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Any other lock failure, such as a timeout, completes the job with a
                        // NoLock metric and a history item. The scheme may still be null here,
                        // hence the fallback to baseScheme.
                        _logger.Information(e, "Instance '{InstanceId}' cannot be locked now", instance.Id);
                        #region Metrics
                        MetricSender.ReportError((scheme ?? baseScheme).SchemeGuid, (scheme ?? baseScheme).Name, processingClassName,
                            ErrorTypeEnum.NoLock, ct);
                        #endregion
                        await HistoryItemSchemeInstanceNoLock.RecordAsync(context, instance, CancellationToken.None);
                        return true;
                    }

                    await using (instanceLock.ConfigureAwait(false))
                    {
                        // The instance read before locking may be stale, so it is dropped from the
                        // context and read again while the lock is held. All later decisions use
                        // only this fresh copy.
                        context.Remove(instance);
                        instance = await ObjectFabric.GetObjectAsync<SchemeInstance>(itemId, context, true, ct).ConfigureAwait(false);

                        if (instance == null || ct.IsCancellationRequested)
                        {
                            // The null-conditional is needed because this branch also runs when
                            // the re-read returned null.
                            _logger.Information("Request to cancel processing before re-read of instance '{InstanceId}'", instance?.Id);
                            await HistoryItemCancellationSchemeInstanceOnLoad.RecordAsync(context, instance, scheme, CancellationToken.None);
                            processPriorityOnExit = false;
                            return true;
                        }

                        // The history session was started on the old object, so it is pointed at
                        // the re-read instance and its processing id is refreshed.
                        context.HistorySession.ReassignWorkItem(instance);
                        context.HistorySession.ProcessingId = instance.ProcessingId;

                        // Reached with no launched scheme and no forced start. Unless the instance
                        // is already disabled, it is disabled under a new history session tied to
                        // the base scheme, and the job completes either way with a NoScheme
                        // metric.
                        if (scheme == null)
                        {
                            _logger.Warning("Cannot get launched scheme '{SchemeName}' for '{InstanceId}'. Is it stopped?", baseScheme.Name, instance.Id);

                            if (instance.State != WorkItemStateEnum.Disabled)
                            {
                                HistorySession.CreateHistorySession(context, instance, baseScheme.GetType(), baseScheme.Id, baseScheme.Name,
                                    context.LastGdsSessionDescriptor, true);
                                context.HistorySession.ProcessingId = instance.ProcessingId;

                                // The disabling user and time come from the base scheme. A fixed
                                // system name and the current UTC time are used when those values
                                // are null.
                                await instance.DisableProcessingBySchemeAsync(context,
                                    baseScheme.DisabledByUserName ?? "System (Scheme instance processor)",
                                    baseScheme.Disabled ?? DateTime.UtcNow, ct).ConfigureAwait(false);
                            }

                            #region Metrics
                            MetricSender.ReportError(schemeGuid, schemeName, processingClassName,
                                ErrorTypeEnum.NoScheme, ct);
                            #endregion
                            return true;
                        }

                        // A disabled instance runs only when forced. This check comes after the
                        // launched-scheme check, so a stopped scheme disables the instance first.
                        if (!forcedStart && instance.State == WorkItemStateEnum.Disabled)
                        {
                            _logger.Information("Cannot start disabled instance {InstanceId}", instance.Id);
                            #region Metrics
                            MetricSender.ReportError(schemeGuid, schemeName, processingClassName,
                                ErrorTypeEnum.WrongInstanceState, ct);
                            #endregion
                            return true;
                        }

                        // From here on, metrics use the launched scheme's name and processing
                        // class. That includes the outer catch blocks, since these locals live
                        // outside the try.
                        schemeName = scheme.Name;
                        processingClassName = scheme.SchemeType.ProcessingClassName;

                        context.PopBusinessContext();
                        context.PushBusinessContext($"Processing scheme instance ID \"{itemId}\" for item {mainItemId} by scheme '{scheme.Name}'({scheme.Id}).");

                        // Recorded once the instance has passed the lock and scheme checks, before
                        // the timing and state checks.
                        await HistoryItemRelease.RecordAsync(context, CancellationToken.None);

                        // The watchdog is marked alive at each slow step. Its callback records a
                        // frozen-watchdog history item without awaiting it.
                        if (watchdog != null)
                        {
                            watchdog.Alive();
                            watchdog.Callback = (wd) => _ = HistoryItemWatchdogFrozen.RecordAsync(context, null, wd.Name, CancellationToken.None);
                        }

                        try
                        {
                            // The force flag is sticky in both directions. A forced job marks the
                            // instance as pending a forced start, and a force still pending on the
                            // instance makes this run forced even when the job was not.
                            instance.ForcedStartPending |= forcedStart;
                            forcedStart |= instance.ForcedStartPending;

                            _logger.Debug("Instance '{InstanceId}' is locked now.\nInstance conditions:" +
                                          "\n\tNextRun: {NextRun}" +
                                          "\n\tState: {State}" +
                                          "\n\tStarted: {Started}" +
                                          "\n\tIs forced start: {ForcedStart}" +
                                          "\n\tMainItemId: {MainItemId}",
                                instance.Id,
                                instance.NextRun,
                                instance.State,
                                instance.Started,
                                forcedStart,
                                instance.MainItemId);

                            // Unforced runs with a schedule only check timing. The run is refused
                            // with an EarlyRun history item when NextRun lies more than
                            // MaxScheduleAdvanceMinutes ahead. With a 5-minute advance, a NextRun
                            // 20 minutes away is refused and one 3 minutes away proceeds. The
                            // state checks in the else branch are skipped on this path.
                            if (!forcedStart && (instance.NextRun.HasValue))
                            {
                                var utcNow = DateTime.UtcNow;
                                if (instance.NextRun.Value > utcNow &&
                                  (instance.NextRun.Value.Subtract(utcNow)).TotalMinutes > DaemonsSettings.MaxScheduleAdvanceMinutes)
                                {
                                    _logger.Debug("The time to process the instance '{InstanceId}' has not yet come." +
                                                  "\nScheduled time is {NextRun:yyyy-MM-dd HH:mm:ss} UTC, and now only {UtcNow:yyyy-MM-dd HH:mm:ss} UTC",
                                        instance.Id, instance.NextRun.Value, utcNow);

                                    #region Metrics
                                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                        ErrorTypeEnum.WrongLaunchTime, ct);
                                    #endregion

                                    await HistoryItemSchemeInstanceEarlyRun.RecordAsync(context, instance, utcNow, CancellationToken.None);

                                    return true;
                                }
                            }
                            else
                            {
                                // Reached when the run is forced or the instance has no NextRun. A
                                // Running instance is never started again here, even when forced.
                                // The other checked states block only unforced runs.
                                var utcNow = DateTime.UtcNow;
                                if (instance.State == WorkItemStateEnum.Running)
                                {
                                    _logger.Warning("The instance '{InstanceId}' is still in process, starting at {Started:yyyy-MM-dd HH:mm:ss} UTC, and now {UtcNow:yyyy-MM-dd HH:mm:ss} UTC",
                                        instance.Id, instance.Started, utcNow);
                                    // A start within the last MaximumProcessorDaemonWorkerTime
                                    // minutes counts as a run still in progress and is left alone.
                                    // With a limit of 30, a start 10 minutes ago gives AlreadyRun.
                                    // A start 45 minutes ago, or a null Started under the lifted
                                    // comparison, falls through to StillRun with a metric.
                                    if (instance.Started > utcNow.AddMinutes(-1 * DaemonsSettings.MaximumProcessorDaemonWorkerTime))
                                    {
                                        await HistoryItemSchemeInstanceAlreadyRun.RecordAsync(context, instance, utcNow, CancellationToken.None);
                                        return true;
                                    }

                                    #region Metrics
                                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                        ErrorTypeEnum.WrongInstanceState, ct);
                                    #endregion

                                    await HistoryItemSchemeInstanceStillRun.RecordAsync(context, instance, utcNow, CancellationToken.None);
                                    return true;
                                }

                                // Completed, Finished and FatalError each stop an unforced run
                                // with the same history item; a forced run proceeds past all
                                // three.
                                if (!forcedStart && instance.State == WorkItemStateEnum.Completed)
                                {
                                    _logger.Information("The instance '{InstanceId}' is marked as complete. There is no forcing to start processing", instance.Id);
                                    await HistoryItemSchemeInstanceStartWithoutForcing.RecordAsync(context, instance, CancellationToken.None);
                                    return true;
                                }

                                if (!forcedStart && instance.State == WorkItemStateEnum.Finished)
                                {
                                    _logger.Information("The instance '{InstanceId}' is marked as finished. There is no forcing to start processing", instance.Id);
                                    await HistoryItemSchemeInstanceStartWithoutForcing.RecordAsync(context, instance, CancellationToken.None);
                                    return true;
                                }

                                if (!forcedStart && instance.State == WorkItemStateEnum.FatalError)
                                {
                                    _logger.Information("The instance '{InstanceId}' was stopped due to fatal error. There is no forcing to start processing", instance.Id);
                                    await HistoryItemSchemeInstanceStartWithoutForcing.RecordAsync(context, instance, CancellationToken.None);
                                    return true;
                                }
                            }


                            // This is the last cancellation check before the instance is marked as
                            // pre-running. After this point, cancellation is handled by the
                            // pre-run catch and the check that follows it.
                            if (ct.IsCancellationRequested)
                            {
                                _logger.Information("Request to cancel processing before preparing to launch instance '{InstanceId}'", instance.Id);
                                await HistoryItemCancellationSchemeInstanceOnLoad.RecordAsync(context, instance, scheme, CancellationToken.None);
                                processPriorityOnExit = false;
                                return true;
                            }

                            // A forced run also asks for caches to be reloaded, on top of the
                            // default hint set earlier.
                            if (forcedStart)
                                context.CacheUse |= CacheUseHint.ReloadCaches;

                            // The handlers run before MarkPreRunAsync, so they see the instance
                            // before it is marked.
                            OnBeforePreRun(context, instance, scheme);

                            IPersistentObject mainItem = null;

                            GdsBooking bookingMainItem = null;

                            // Locks one PNR with a fixed one-second wait and returns the error
                            // sign to reset later. When the lock is not obtained, it postpones the
                            // instance and returns null, which each caller turns into an early
                            // return. An empty or null PNR takes no lock and returns a non-null
                            // value, so processing continues. Cancellation is rethrown so it
                            // reaches the pre-run catch.
                            async Task<string> PnrLockAsync(string pnr, CancellationToken prerunCt)
                            {
                                if (string.IsNullOrEmpty(pnr))
                                    return string.Empty;

                                // The sign is built before locking so the same text serves both
                                // the postpone on failure and the error reset after success.
                                string pnrLockErrorSign = "No lock for " + pnr;
                                string pnrLockId = GdsBooking.GetBookingLockId(pnr, context.GetGdsToUse("***").GetValueOrDefault());

                                try
                                {
                                    // The mutex is stored in the context under a PNR-specific key
                                    // instead of being disposed here, so it stays held after this
                                    // function returns.
                                    var pnrMutex = await context.CoreClient.WaitMutexAsync(pnrLockId, 1000, prerunCt, false, true).ConfigureAwait(false);

                                    context["PnrLock" + pnr] = pnrMutex;
                                    return pnrLockErrorSign;
                                }
                                catch (OperationCanceledException)
                                {
                                    throw;
                                }
                                catch (Exception e)
                                {
                                    // mainItem is read here; the callers invoke this function only
                                    // after the main item has been loaded.
                                    _logger.Information(e,
                                        "Unable to obtain '{LockId}' lock for PNR '{Pnr}' while processing of '{MainItemId}'",
                                        pnrLockId, pnr, mainItem.Id);

                                    var postponeHistoryEvent = HistoryItemMainItemNoPnrLock.Record(context, pnr, e.Message);

                                    // The retry comes after 180 seconds, with the fatal-stop
                                    // interval taken from GlobalFatalAfterPostponeHours. The
                                    // postpone uses the same sign that a successful lock returns,
                                    // so a later run that gets the lock can reset this error.
                                    var postponeRequestData = new PostponeRequestData("PreRun",
                                        DateTime.UtcNow.AddSeconds(180),
                                        TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                        context.LastGdsSessionDescriptor?.SessionId);

                                    await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData, pnrLockErrorSign)
                                        .ConfigureAwait(false);

                                    #region Metrics
                                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                        ErrorTypeEnum.NoLock, prerunCt);
                                    #endregion

                                    return null;
                                }
                            }

                            #region Metrics
                            // Обработка метрик
                            MetricSender.Started(scheme.SchemeGuid, scheme.Name, processingClassName,
                                (scheme.QueuePriority ?? JobPriorityEnum.Normal).ToString(), instance.NextRun, ct);
                            #endregion

                            // Marks the instance as in pre-run for this scheme. Paths that later
                            // stop because of cancellation call CancelPreRunProcessingAsync.
                            await instance.MarkPreRunAsync(context, scheme, ct).ConfigureAwait(false);

                            // Collects the error signs of every lock actually obtained, starting
                            // with the main item's. After all checks pass, each sign is reset in
                            // ErrorShield, which clears errors left by earlier postpones that used
                            // the same sign.
                            List<string> neededPNRsLocks;

                            // The pre-run gets half the worker time in minutes but never less than
                            // 2. A worker time of 10 gives 5 minutes, and a worker time of 3 still
                            // gives 2.
                            var preRunTimeoutMinutes = Math.Max(2, DaemonsSettings.MaximumProcessorDaemonWorkerTime / 2);

                            try
                            {
                                // PreRun - вытаскиваем блокировки, получаем объекты из кэша или БД
                                using (var preRunTimeoutTokenSource = new CancellationTokenSource(TimeSpan.FromMinutes(preRunTimeoutMinutes)))
                                {
                                    // The linked token cancels on either the pre-run timeout or
                                    // ct. The catch after this block tells the two apart by
                                    // checking ct.
                                    using (var cts = CancellationTokenSource.CreateLinkedTokenSource(preRunTimeoutTokenSource.Token, ct))
                                    {
                                        var ctPrerun = cts.Token;

                                        // The scheme type's preparation runs before any lock is
                                        // taken, under the pre-run token.
                                        await scheme.SchemeType.PrepareToProcessingAsync(context, instance, ctPrerun).ConfigureAwait(false);

                                        // Добавить объект лицензии в контекст, если он существует и указан тип лицензии, отличный от лицензий для GDS соединений.
                                        if (job.License != null)
                                        {
                                            // A job license is used only when present. A GDS
                                            // connection license opens a session for the main
                                            // item's GDS restriction; any other license is stored
                                            // in the context, keyed by its license type name.
                                            var licenseItemId = instance.MainItemId;

                                            // The required PCC comes from the GDS restriction of
                                            // the main item and is null when there is no
                                            // restriction.
                                            var requiredPcc = context.GetGdsRestriction(licenseItemId)?.RequiredPcc;

                                            // This literal PCC value is passed on as null, so no
                                            // specific PCC is demanded when the session is opened.
                                            if (requiredPcc == "OBJECTPCC")
                                                requiredPcc = null;

                                            if (job.License.LicenseType.IsGdsConnectionLicense())
                                            {
                                                GdsSessionCreationResult res = await GdsSession.GetOrCreateOpenedSessionAsync(context, job.License.LicenseType.ToGdsType(), requiredPcc, ctPrerun, waitTimeoutMilliseconds, job.License).ConfigureAwait(false);
                                                // A failed session creation releases the license but
                                                // does not stop the pre-run.
                                                if (res.Ok)
                                                    _logger.Debug("job.License {LicenseToken} used for {Gds} session creation", job.License.Token, res.Session.GDSType);
                                                else
                                                {
                                                    _logger.Warning("Error on GDS session creation from job.License {LicenseToken}: {Error}", job.License.Token, res.Error);
                                                    await job.License.ReleaseAsync(timeoutMilliseconds: waitTimeoutMilliseconds, ct: ctPrerun).ConfigureAwait(false);
                                                }
                                            }
                                            else
                                            {
                                                _logger.Debug("job.License {LicenseToken} injected into the data context", job.License.Token);
                                                context[job.License.LicenseType.ToString()] = job.License;
                                            }
                                        }

                                        // Блокировка главного элемента
                                        string mainItemLockId = ObjectFabric.GetLockId(instance.MainItemType, instance.MainItemId) ?? "MainItemLock";
                                        // The same sign is used when postponing on a lock failure
                                        // and when resetting errors after success, which ties the
                                        // two together.
                                        string lockErrorSign = "No lock for " + instance.MainItemId;
                                        neededPNRsLocks = new List<string>() { lockErrorSign };

                                        try
                                        {
                                            // The mutex is kept in the context under a fixed key,
                                            // so it outlives this block. Cancellation is rethrown
                                            // so the pre-run catch handles it.
                                            var mainItemMutex = await context.CoreClient.WaitMutexAsync(mainItemLockId,
                                                waitTimeoutMilliseconds, ctPrerun, false, true).ConfigureAwait(false);

                                            context["MainItemLock"] = mainItemMutex;
                                        }
                                        catch (OperationCanceledException)
                                        {
                                            throw;
                                        }
                                        catch (Exception e)
                                        {
                                            _logger.Information(e,
                                                "Unable to obtain '{LockId}' lock for main item '{MainItemId}' of type {MainItemType} while processing of instance '{InstanceId}'",
                                                mainItemLockId, instance.MainItemId, instance.MainItemTypeName, instance.Id);

                                            var postponeHistoryEvent = HistoryItemMainItemNoLock.Record(context, instance,
                                                e.Message);

                                            // Lock contention retries after a random 20 to 59
                                            // seconds, so competing instances do not retry at the
                                            // same moment.
                                            var postponeRequestData = new PostponeRequestData("PreRun",
                                                DateTime.UtcNow.AddSeconds(Random.Shared.Next(20, 60)), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                                context.LastGdsSessionDescriptor?.SessionId);

                                            await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData, lockErrorSign)
                                                .ConfigureAwait(false);

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                ErrorTypeEnum.NoLock, ctPrerun);
                                            #endregion

                                            return true;
                                        }

                                        // Cancellation is checked and the watchdog fed after each
                                        // slow step of the pre-run.
                                        ctPrerun.ThrowIfCancellationRequested();
                                        watchdog?.Alive();

                                        _logger.Verbose("Lock '{LockId}' obtained for main item '{MainItemId}' of type {MainItemType} while processing of instance '{InstanceId}'",
                                            mainItemLockId, instance.MainItemId, instance.MainItemTypeName, instance.Id);

                                        // Backend hints are saved before loading the main item and
                                        // restored right after it, so whatever hints the load
                                        // leaves behind are discarded.
                                        var backendHintsBackup = context.BackendHints;
                                        context.BackendHints |= BackendHintEnum.None;

                                        // Пробуем получить требуемый объект
                                        var requestedMainItemId = instance.MainItemId;

                                        // The requested id was captured first so the ticket check
                                        // below can compare it with the item that was actually
                                        // loaded.
                                        mainItem = await instance.GetMainItemAsync(context, ctPrerun).ConfigureAwait(false);

                                        ctPrerun.ThrowIfCancellationRequested();
                                        watchdog?.Alive();

                                        context.BackendHints = backendHintsBackup;

                                        // A missing main item is postponed only while the instance
                                        // is Loading. In any other state it is just reported, and
                                        // the job completes.
                                        if (mainItem == null)
                                        {
                                            _logger.Warning(
                                                "Cannot get main item for instance '{InstanceId}'.\nLastFillResult: {LastFillResult}",
                                                instance.Id, context.LastFillResult);
                                            if (instance.State == WorkItemStateEnum.Loading)
                                            {
                                                // A Failed load retries after the instance's
                                                // DefaultErrorRepeatSeconds, with the fill result's
                                                // error sign.
                                                if (context.LastFillResult?.Status == FillDataResultStatusEnum.Failed)
                                                {
                                                    var txtError = HistoryItemMainItemTempError.Record(context, instance,
                                                        context.LastFillResult.ErrorMessage ?? "Unspecified error.");
                                                    var requestData = new PostponeRequestData("PreRun",
                                                        TimeSpan.FromSeconds(instance.DefaultErrorRepeatSeconds),
                                                        TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                                        context.LastGdsSessionDescriptor?.SessionId);

                                                    await instance.PostponeAsync(context, txtError,
                                                        requestData,
                                                        context.LastFillResult.ErrorSign).ConfigureAwait(false);
                                                }
                                                else if (context.LastFillResult?.Status == FillDataResultStatusEnum.NoData)
                                                {
                                                    // A NoData result schedules the next run two hours
                                                    // ahead and allows 24 hours of postponing before a
                                                    // fatal stop.
                                                    var nextRun = DateTime.UtcNow.AddHours(2);

                                                    var history = HistoryItemMainItemNoData.Record(context, instance,
                                                        context.LastFillResult.ErrorMessage ?? "Unspecified error.");

                                                    var requestData = new PostponeRequestData("PreRun",
                                                        nextRun,
                                                        TimeSpan.FromHours(24),
                                                        context.LastGdsSessionDescriptor?.SessionId);

                                                    await instance.PostponeAsync(context,
                                                        history,
                                                        requestData,
                                                        context.LastFillResult.ErrorSign).ConfigureAwait(false);
                                                }
                                                else
                                                {
                                                    // The remaining failures wait DefaultPostponeDelay
                                                    // minutes with a 1-hour fatal interval. Their
                                                    // message comes from GetMainItemError when that is
                                                    // not blank, and from the fill result otherwise.
                                                    // Unlike the branches above, no error sign is
                                                    // passed.
                                                    if (!String.IsNullOrWhiteSpace(instance.GetMainItemError))
                                                    {
                                                        var history = HistoryItemMainItemLoadError.Record(context, instance, instance.GetMainItemError);

                                                        var requestData = new PostponeRequestData("PreRun",
                                                            TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), TimeSpan.FromHours(1),
                                                            context.LastGdsSessionDescriptor?.SessionId);

                                                        await instance.PostponeAsync(context,
                                                            history,
                                                            requestData).ConfigureAwait(false);
                                                    }
                                                    else
                                                    {
                                                        var nextRun = DateTime.UtcNow.AddMinutes(GDSCommonSettings.DefaultPostponeDelay);

                                                        var history = HistoryItemMainItemLoadError.Record(context, instance, context.LastFillResult?.ErrorMessage ?? "Unspecified error.");

                                                        var requestData = new PostponeRequestData("PreRun",
                                                            nextRun, TimeSpan.FromHours(1),
                                                            context.LastGdsSessionDescriptor?.SessionId);

                                                        await instance.PostponeAsync(context,
                                                            history,
                                                            requestData).ConfigureAwait(false);
                                                    }
                                                }
                                            }

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                ErrorTypeEnum.NoMainItem, ctPrerun);
                                            #endregion

                                            return true;
                                        }

                                        // For a ticket, the number decoded from the requested id
                                        // must match the loaded ticket. A mismatch means another
                                        // ticket of a conjunction was loaded, and the instance is
                                        // stopped fatally.
                                        var ticket = mainItem as GdsTicket;
                                        if (ticket != null)
                                        {
                                            bool isOtherTicket;
                                            string otherTicketNo = null;

                                            GdsTicket.DecodeId(requestedMainItemId, out otherTicketNo);
                                            // Проверить, что это тот же билет.

                                            isOtherTicket = otherTicketNo != ticket.TicketNo;

                                            if (isOtherTicket)
                                            {
                                                // The requested id is written back to the instance
                                                // before the fatal stop.
                                                instance.MainItemId = requestedMainItemId;
                                                var binaryCodingHistory = HistoryItemStopProcessConjunctionTicket.Record(context, otherTicketNo, ticket);
                                                await instance.FatalAsync(context, "PreRun",
                                                    "Conjunction ticket processing has stopped.", binaryCodingHistory).ConfigureAwait(false);

                                                #region Metrics
                                                MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                    ErrorTypeEnum.NoMainItem, ctPrerun);
                                                #endregion

                                                return true;
                                            }

                                            // Tickets and EMDs also lock their PNR. A null sign
                                            // means the instance was already postponed, so the job
                                            // just completes.
                                            var pnrLockSign = await PnrLockAsync(ticket.PNR, ctPrerun).ConfigureAwait(false);
                                            if (pnrLockSign is null)
                                                return true;

                                            neededPNRsLocks.Add(pnrLockSign);
                                        }

                                        var emd = mainItem as GdsEmd;
                                        if (emd != null)
                                        {
                                            var emdLockSign = await PnrLockAsync(emd.Pnr, ctPrerun).ConfigureAwait(false);
                                            if (emdLockSign == null)
                                                return true;

                                            neededPNRsLocks.Add(emdLockSign);
                                        }

                                        // Only items implementing IDualObject carry a sync state;
                                        // for other items the three sync checks below are skipped.
                                        bookingMainItem = mainItem as GdsBooking;
                                        var dualItem = mainItem as IDualObject;

                                        if (dualItem != null)
                                            _logger.Verbose("Loaded main item: {MainItemId} {LastSyncTime:u} {SyncState} {LastSyncError}",
                                                mainItem.Id, dualItem.LastSyncTime, dualItem.SyncState, dualItem.LastSyncError);

                                        // A Finalized item is fatal. isPurged comes from whichever
                                        // of booking, ticket or EMD the item is, and is null when
                                        // it is none of them.
                                        if (dualItem?.SyncState == SyncStateEnum.Finalized)
                                        {
                                            var isPurged = bookingMainItem?.IsPurged(context) ?? ticket?.IsPurged(context) ?? emd?.IsPurged(context);
                                            var history = HistoryItemMainItemFatalFinalized.Record(context, instance, dualItem.LastSyncError, isPurged);

                                            var finalizedMessage = "Finalized state";
                                            if (bookingMainItem != null)
                                                finalizedMessage = "Processing of an outdated reservation has stopped.";
                                            else if (ticket != null)
                                                finalizedMessage = "Processing of an outdated ticket has stopped.";
                                            else if (emd != null)
                                                finalizedMessage = "Processing of an outdated EMD has stopped.";

                                            await instance.FatalAsync(context, "PreRun", finalizedMessage, history).ConfigureAwait(false);

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                ErrorTypeEnum.MainItemFinalized, ctPrerun);
                                            #endregion

                                            return true;
                                        }

                                        // NotExists is fatal. The message is picked by the
                                        // instance's main item type name, not by the type of the
                                        // loaded object.
                                        if (dualItem?.SyncState == SyncStateEnum.NotExists)
                                        {
                                            var history = HistoryItemMainItemFatalNotExists.Record(context, instance, bookingMainItem != null, dualItem.LastSyncError);
                                            var instanceItem = instance.MainItemType?.Name switch
                                            {
                                                nameof(GdsBooking) => "PNR does not exist.",
                                                nameof(GdsTicket) => "Ticket does not exist.",
                                                nameof(GdsEmd) => "EMD does not exist.",
                                                _ => "Processing item does not exist.",
                                            };

                                            await instance.FatalAsync(context, "PreRun", instanceItem, history).ConfigureAwait(false);

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                ErrorTypeEnum.NoMainItem, ctPrerun);
                                            #endregion

                                            return true;
                                        }

                                        // Any other unsynchronized state picks one outcome in this
                                        // order. A PostponeNeededException from the fill postpones
                                        // with its own timing; NoData is fatal; a blocked load or
                                        // FatalError sync state is fatal; anything else is a plain
                                        // error.
                                        if (dualItem != null && dualItem.SyncState != SyncStateEnum.Synchronized)
                                        {
                                            var history = HistoryItemMainItemSyncError.Record(context, instance, dualItem);

                                            if (context.LastFillResult?.Exception is PostponeNeededException ex)
                                            {
                                                _logger.Information("Process as postpone after PostponeNeededException. PostponeTime={PostponeTime} PostponeToFatalStopInterval={PostponeToFatalStopInterval}", ex.PostponeTime, ex.PostponeToFatalStopInterval);
                                                await instance.PostponeAsync(context, history, ex, "Main item synchronization problem").ConfigureAwait(false);
                                            }
                                            else if (context.LastFillResult?.Status == FillDataResultStatusEnum.NoData)
                                            {
                                                _logger.Information("Process as NO DATA");
                                                await instance.FatalAsync(context, "PreRun",
                                                    context.LastFillResult.ErrorMessage, history).ConfigureAwait(false);
                                            }
                                            else if (instance.MainItemLoadBlocked || dualItem.SyncState == SyncStateEnum.FatalError)
                                            {
                                                var errorMessage = "Synchronization problem";

                                                // When both apply, a blocked load wins over the sync
                                                // error as the source of the message.
                                                if (instance.MainItemLoadBlocked)
                                                    errorMessage = instance.GetMainItemError;
                                                else if (dualItem.SyncState == SyncStateEnum.FatalError)
                                                    errorMessage = dualItem.LastSyncError;

                                                await instance.FatalAsync(context, "PreRun",
                                                    errorMessage,
                                                    history).ConfigureAwait(false);
                                            }
                                            else
                                            {
                                                _logger.Information("Process as error. LastFillResult:{@LastFillResult}", context.LastFillResult);
                                                await instance.ErrorAsync(context, "PreRun",
                                                    history,
                                                    errorSign:
                                                    context.LastFillResult?.ErrorMessage ??
                                                    "Main item synchronization problem")
                                                    .ConfigureAwait(false);
                                            }

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                ErrorTypeEnum.NoSync, ctPrerun);
                                            #endregion
                                            return true;
                                        }

                                        // A synchronized item clears the sync-problem error under
                                        // the sign that the error branches use as their fallback.
                                        await ErrorShield.ResetErrorAsync(context, instance.GetType(), instance.Id,
                                            "Main item synchronization problem", ctPrerun).ConfigureAwait(false);

                                        ctPrerun.ThrowIfCancellationRequested();
                                        watchdog?.Alive();

                                        // A booking also locks each of its tickets that is neither
                                        // voided nor refunded, waiting one second for each. Sync
                                        // problems on actual tickets are only recorded in history
                                        // and do not stop the run.
                                        if (bookingMainItem != null)
                                        {
                                            var tickets = await bookingMainItem.GetTicketsAsync(context, ctPrerun).ConfigureAwait(false);
                                            if (tickets.Any(t => t.IsActual && (t.SyncState != SyncStateEnum.Synchronized && t.SyncState != SyncStateEnum.Finalized)))
                                                HistoryItemTicketsSyncError.Record(context, tickets);
                                            foreach (var t in tickets)
                                            {
                                                if (t.IsVoided || t.Refunded != null)
                                                    continue;
                                                var lockId = PersistentObject.CreateLockId(typeof(GdsTicket), t.TicketNo);
                                                string lockErrorSignT = "No lock for " + t.TicketNo;

                                                try
                                                {
                                                    var ticketMutex = await context.CoreClient.WaitMutexAsync(lockId,
                                                            1000, ctPrerun, false, true).ConfigureAwait(false);

                                                    context["TktLock" + t.TicketNo] = ticketMutex;
                                                    // The sign is added only after the lock is held, so
                                                    // only locks actually obtained get their errors
                                                    // reset later.
                                                    neededPNRsLocks.Add(lockErrorSignT);
                                                }
                                                catch (OperationCanceledException)
                                                {
                                                    throw;
                                                }
                                                catch (Exception e)
                                                {
                                                    _logger.Information(e,
                                                        "Unable to obtain '{LockId}' lock for ticket '{TicketNo}' while processing of book '{BookId}'",
                                                        lockId, t.TicketNo, bookingMainItem.Id);
                                                    var postponeHistoryEvent = HistoryItemMainItemNoTicketLock.Record(context, t.TicketNo, e.Message);

                                                    // Ticket lock contention retries after 120 seconds.
                                                    var postponeRequestData = new PostponeRequestData("PreRun",
                                                        DateTime.UtcNow.AddSeconds(120),
                                                        TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                                        context.LastGdsSessionDescriptor?.SessionId);

                                                    await instance.PostponeAsync(context,
                                                        postponeHistoryEvent,
                                                        postponeRequestData, lockErrorSignT).ConfigureAwait(false);

                                                    #region Metrics
                                                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                                        ErrorTypeEnum.NoLock,
                                                        ctPrerun);
                                                    #endregion

                                                    return true;
                                                }
                                            }

                                        }

                                        // A purged booking is marked completed instead of run. The
                                        // last command errors of the context's GDS sessions,
                                        // joined by line breaks, are stored in the history item.
                                        if (bookingMainItem?.IsPurged(context) ?? false)
                                        {
                                            var session = context.GetObjects<GdsSession>();
                                            string info = string.Join("\r\n", session.Where(s => !string.IsNullOrWhiteSpace(s.LastCommandError)).Select(s => s.LastCommandError));

                                            await HistoryItemReservationPurged.RecordAsync(context, bookingMainItem, info, CancellationToken.None);

                                            _ = await instance.MarkAsCompletedAsync(context, "Instance processor", context.UserName, true, ctPrerun)
                                                .ConfigureAwait(false);

                                            #region Metrics
                                            MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName, ErrorTypeEnum.NoMainItem, ctPrerun);
                                            #endregion

                                            return true;
                                        }


                                        watchdog?.Alive();

                                        // Reached only when every lock and check has passed. The
                                        // earlier error of each collected sign is reset.
                                        foreach (var postponedNeededPnrLockErrorSign in neededPNRsLocks)
                                            await ErrorShield.ResetErrorAsync(context, instance.GetType(), instance.Id,
                                            postponedNeededPnrLockErrorSign, ctPrerun).ConfigureAwait(false);
                                    }
                                }
                            }
                            catch (OperationCanceledException)
                            {
                                // A cancellation while ct itself is not cancelled is treated as an
                                // overlong pre-run. The instance retries in 30 seconds with a
                                // fatal interval of five pre-run timeouts, for example 25 minutes
                                // for a 5-minute pre-run. When ct is cancelled, the exception is
                                // swallowed and the check below handles it.
                                if (!ct.IsCancellationRequested) // если запрос на прерывание не поступил, то здесь что-то неожиданное - большая нагрузка или тайм-аут, или что-то ещё
                                {
                                    var length = DateTime.UtcNow.Subtract(instance.Started.Value);

                                    var logMsgEr = HistoryItemLongPreRun.Record(context, length);
                                    processPriorityOnExit = true;

                                    await instance.ErrorAsync(context, logMsgEr,
                                        new PostponeRequestData("PreRun", TimeSpan.FromSeconds(30), TimeSpan.FromMinutes(preRunTimeoutMinutes * 5)),
                                        null).ConfigureAwait(false);
                                    return true;
                                }
                            }

                            // A cancelled ct caught above falls through to here, and mainItem can
                            // still be null on that path. In both cases the pre-run is cancelled
                            // on the instance and the job is refused.
                            if (ct.IsCancellationRequested || mainItem is null)
                            {
                                await HistoryItemCancellationSchemeInstanceOnPreRun.RecordAsync(context, instance, CancellationToken.None);

                                processPriorityOnExit = false;
                                await instance.CancelPreRunProcessingAsync(context).ConfigureAwait(false);
                                return true;
                            }

                            // The scheme's queue priority becomes the instance default before
                            // running.
                            instance.DefaultQueuePriority = scheme.QueuePriority;

                            try
                            {
                                var dryRunOnly = false;

                                // Only bookings consult the global dry-run setting, using their
                                // GDS type; for other main items dryRunOnly stays false.
                                if (bookingMainItem != null)
                                    dryRunOnly = GdsActionStepBase.IsGlobalDryRun(bookingMainItem.GdsType);

                                await instance.RunAsync(dryRunOnly, context, scheme, ct).ConfigureAwait(false);

                                callTime.Stop();

                                // Queue priority is refreshed only when the run left another run
                                // scheduled.
                                if (instance.NextRun.HasValue)
                                    instance.QueuePriority = scheme.QueuePriority;

                                #region Metrics
                                // Обработка метрик
                                MetricSender.Processed(scheme.SchemeGuid, scheme.Name, processingClassName, callTime.Elapsed,
                                    instance.NextRun, ct);
                                #endregion

                                // A run that ended without SuccessfullyCompleted still counts as
                                // processed, but also reports a Processing error.
                                if (!instance.SuccessfullyCompleted)
                                {
                                    #region Metrics
                                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                        ErrorTypeEnum.Processing, ct);
                                    #endregion
                                }
                            }
                            catch (OperationCanceledException x)
                            {
                                // Cancellation during the run is not treated as an error. The
                                // instance is postponed 10 seconds with the NonError sign, and the
                                // job still counts as completed.
                                _logger.Warning(x, "Processing of instance '{InstanceId}' cancelled", instance.Id);

                                var history = await HistoryItemProcessingInterrupted.RecordAsync(context, CancellationToken.None);

                                var requestData = new PostponeRequestData("Run",
                                    TimeSpan.FromSeconds(10), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                    context.LastGdsSessionDescriptor?.SessionId);

                                await instance.PostponeAsync(context, history,
                                    requestData, "NonError").ConfigureAwait(false);
                            }
                            catch (ThreadAbortException x)
                            {
                                // Uses the same 10-second postpone as cancellation, but without an
                                // error sign.
                                _logger.Warning(x, "Processing of instance '{InstanceId}' aborted", instance.Id);

                                var logMsgEr = await HistoryItemProcessingInterrupted.RecordAsync(context, CancellationToken.None);

                                await instance.PostponeAsync(context, logMsgEr,
                                    new PostponeRequestData("Run",
                                    TimeSpan.FromSeconds(10),
                                    TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                    context.LastGdsSessionDescriptor?.SessionId)).ConfigureAwait(false);
                            }
                            catch (Exception x)
                            {
                                // Any other exception from the run is recorded as an error with
                                // its stack trace and does not reach the outer catch.
                                _logger.Error(x, "Uncontrolled exception on processing of instance '{InstanceId}'", instance.Id);

                                var logMsgEr = await HistoryItemProcessingException.RecordAsync(context, x, instance, "processing of instance", CancellationToken.None);

                                await instance.ErrorAsync(context, "Run", logMsgEr, x.StackTrace).ConfigureAwait(false);

                                #region Metrics
                                MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                                    ErrorTypeEnum.Processing, ct);
                                #endregion
                            }
                        }
                        finally
                        {
                            // Saves under the instance lock on every exit from the checks, pre-run
                            // and run, including early returns. CancellationToken.None lets the
                            // save finish after ct is cancelled.
                            if (await instance.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false))
                                _logger.Debug("ProcessAsync: Instance '{InstanceId}' finally saved", instance.Id);
                        }
                    }

                    // Every path that reaches the instance lock returns true.
                    return true;
                }
                catch (OperationCanceledException)
                {
                    // Reached by cancellations raised outside the guarded regions, such as the
                    // first load, the scheme lookup or MarkPreRunAsync. The job is refused and
                    // false is returned.
                    _logger.Information("Cancelled processing of ProcessingItemId: {InstanceId}", itemId);

                    // Each GDS session is terminated inside its own try, so one failing close does
                    // not stop the others.
                    GdsSession[] gdsSessions = context.GetObjects<GdsSession>();
                    foreach (GdsSession gdsSession in gdsSessions)
                    {
                        try
                        {
                            await gdsSession.TerminateAsync(context, true).ConfigureAwait(false);
                        }
                        catch (Exception e)
                        {
                            _logger.Error(e, "OperationCanceledException: Exception on GDS session closing. ProcessingItemId: {InstanceId}", itemId);
                        }
                    }

                    #region Metrics
                    MetricSender.ReportError(schemeGuid, schemeName, processingClassName, ErrorTypeEnum.Unprocessed, ct);
                    #endregion

                    // The instance can still be null when cancellation hit the first load.
                    if (instance != null)
                    {
                        try
                        {
                            var emergencyContext = new DataContext(context, false, false);

                            await using (emergencyContext.ConfigureAwait(false))
                            {
                                await HistoryItemCancellationSchemeInstanceOnPreRun.RecordAsync(context, instance, CancellationToken.None);

                                processPriorityOnExit = false;

                                await instance.CancelPreRunProcessingAsync(context).ConfigureAwait(false);
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures while handling the cancellation are only logged, so the
                            // method still returns false and the finally still runs.
                            _logger.Fatal(e, "Exception on processing of OperationCanceledException exception in ProcessAsync. ProcessingItemId: {InstanceId}", itemId);
                        }
                    }

                    return false;
                }
                catch (Exception x)
                {
                    // Unexpected exceptions are logged at Fatal level and get the same session
                    // cleanup and Unprocessed metric. processPriorityOnExit is left as it was, so
                    // the job can still be reported completed.
                    _logger.Fatal(x, "Unprocessed exception in ProcessAsync. Shutdown request. ProcessingItemId: {InstanceId}", itemId);

                    GdsSession[] gdsSessions = context.GetObjects<GdsSession>();
                    foreach (GdsSession gdsSession in gdsSessions)
                    {
                        try
                        {
                            await gdsSession.TerminateAsync(context, true).ConfigureAwait(false);
                        }
                        catch (Exception e)
                        {
                            _logger.Error(e, "Exception: Exception on GDS session closing. ProcessingItemId: {InstanceId}", itemId);
                        }
                    }

                    #region Metrics
                    MetricSender.ReportError(schemeGuid, schemeName, processingClassName,
                        ErrorTypeEnum.Unprocessed, ct);
                    #endregion

                    if (instance != null)
                    {
                        try
                        {
                            // The error is written through a new DataContext built from the
                            // current one. It sits inside its own try, so a failure here is only
                            // logged.
                            var emergencyContext = new DataContext(context, false, false);

                            await using (emergencyContext.ConfigureAwait(false))
                            {
                                await instance.ErrorAsync(emergencyContext, "Unprocessed exception.", x).ConfigureAwait(false);
                                _logger.Debug(x, "Unprocessed exception is processed");
                            }
                        }
                        catch (Exception e)
                        {
                            _logger.Fatal(e, "Exception on processing of Unprocessed exception in ProcessAsync. ProcessingItemId: {InstanceId}", itemId);
                        }
                    }

                    return false;
                }
            }
            finally
            {
                // ct may already be cancelled, so completing or refusing the job gets its own
                // 30-second token.
                using (var cancelPendingPNRLock = new CancellationTokenSource(30_000))
                {
                    if (processPriorityOnExit)
                        await job.CompletedAsync(cancelPendingPNRLock.Token).ConfigureAwait(false);
                    else
                        await job.RefuseToProcessAsync(cancelPendingPNRLock.Token).ConfigureAwait(false);

                    // Restores the caller's hints and pops the business-context entry pushed at
                    // the start.
                    context.BackendHints = backendHints;
                    context.CacheUse = cacheUse;

                    context.PopBusinessContext();
                }
            }
        }

        /// <summary>
        /// Serilog logger tagged with this class as its source context. It is used by ProcessAsync
        /// and by the three-argument profit check.
        /// </summary>
        readonly ILogger _logger = Log.ForContext(typeof(SchemeInstanceProcessor));

        /// <summary>
        /// Runs the profit check for an instance that the other overload has already locked and
        /// re-read. Non-optimization scheme types just clear the profit-check date. Failures of the
        /// check are logged, recorded in history and swallowed, so the caller still saves the
        /// instance.
        /// </summary>
        private async Task CheckProfitAsync(DataContext context, Scheme scheme, SchemeInstance instance, CancellationToken ct)
        {
            var type = scheme.SchemeType;

            if (type is not GdsOptimizationSchemeType schemeType)
            {
                instance.ClearProfitCheckDate();
                return;
            }

            try
            {
                await schemeType.CheckProfitAsync(context, instance, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "CheckProfitAsync");
                await HistoryItemProcessingException.RecordAsync(context, ex, instance, "check profit", CancellationToken.None);
            }
        }

        /// <summary>
        /// The profit-check counterpart of ProcessAsync: it resolves the scheme, takes the instance
        /// lock, re-reads the instance, runs the check under the lock and saves. It returns false
        /// only when an exception escapes; every other exit returns true. The caller must have
        /// started the history session, because ProcessingId is written to it.
        /// </summary>
        private async Task<bool> CheckProfitAsync(DataContext context, SchemeInstance instance, Watchdog watchdog, int waitTimeoutMilliseconds, CancellationToken ct)
        {
            var logger = Log.ForContext(typeof(SchemeInstanceProcessor));

            var schemeGuid = Guid.Empty;
            string schemeName = null;
            var processingClassName = "<unknown>";
            var savedUnderLock = false;

            try
            {
                var itemId = instance.MainItemId;
                context.PopBusinessContext();
                context.PushBusinessContext($"Checking profit for {itemId} from scheme instance ID \"{instance.Id}\".");

                Scheme baseScheme;

                try
                {
                    baseScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                }
                catch (InvalidOperationException)
                {
                    logger.Error("Cannot get scheme for '{InstanceId}'", instance.Id);
                    #region Metrics
                    MetricSender.ReportError(Guid.Empty, "<unknown>", processingClassName,
                        ErrorTypeEnum.NoScheme, ct);
                    #endregion
                    // No lock is taken on this path, so the cleared date is saved by the finally.
                    instance.ClearProfitCheckDate();
                    return true;
                }

                // Only optimization schemes can check profit; any other scheme type clears the
                // date and finishes.
                if (baseScheme.SchemeType is not GdsOptimizationSchemeType)
                {
                    logger.Error("Scheme {SchemeName} is not optimization scheme. Cannot check profit for {InstanceId}", baseScheme.Name, instance.Id);
                    instance.ClearProfitCheckDate();
                    return true;
                }

                schemeGuid = baseScheme.SchemeGuid;
                schemeName = baseScheme.Name;

                var scheme = baseScheme;

                // Unlike ProcessAsync, a missing launched scheme falls back to the last activated
                // one and then to the base scheme, so this path always has a non-null scheme.
                if (!scheme.IsLaunched)
                    scheme = await Scheme.GetLaunchedAsync(scheme.SchemeGuid, context, ct).ConfigureAwait(false) ?? await Scheme.GetLastActivatedAsync(scheme.SchemeGuid, context, ct).ConfigureAwait(false) ?? baseScheme;

                context.PopBusinessContext();
                context.PushBusinessContext($"Checking profit for {itemId} from scheme instance ID \"{instance.Id}\" of scheme '{scheme.Name}'({scheme.Id}).");

                context.HistorySession.ProcessingId = instance.ProcessingId;

                if (watchdog != null)
                {
                    watchdog.Alive();
                    watchdog.Callback = (wd) => _ = HistoryItemWatchdogFrozen.RecordAsync(context, null, wd.Name, CancellationToken.None);
                }

                // The start of the check is recorded in history before locking, with the resolved
                // scheme.
                await HistoryItemCheckProfitStart.RecordAsync(context, instance, scheme, CancellationToken.None);
                processingClassName = scheme.SchemeType.ProcessingClassName;

                MutexLock instanceLock;
                try
                {
                    // Cancellation or a lock failure ends the check with true. The caller looks at
                    // ct itself to decide whether to refuse the job.
                    instanceLock = await context.CoreClient.WaitMutexAsync(instance.LockId, waitTimeoutMilliseconds, ct, false, true).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    logger.Information("Request to cancel processing after locking instance '{InstanceId}'", instance.Id);
                    await HistoryItemCancellationSchemeInstanceOnLoad.RecordAsync(context, instance, scheme, CancellationToken.None);

                    return true;
                }
                catch (Exception e)
                {
                    logger.Information(e, "Instance '{InstanceId}' cannot be locked now", instance.Id);
                    #region Metrics
                    MetricSender.ReportError(scheme.SchemeGuid, scheme.Name, processingClassName,
                        ErrorTypeEnum.NoLock, ct);
                    #endregion
                    await HistoryItemSchemeInstanceNoLock.RecordAsync(context, instance, CancellationToken.None);
                    return true;
                }

                await using (instanceLock.ConfigureAwait(false))
                {
                    // The instance is re-read by its own id under the lock, as in ProcessAsync. A
                    // null result or a cancelled ct stops without running the check.
                    context.Remove(instance);
                    var reRead = await ObjectFabric.GetObjectAsync<SchemeInstance>(instance.Id, context, true, ct).ConfigureAwait(false);
                    if (reRead == null || ct.IsCancellationRequested)
                    {
                        logger.Information("Request to cancel processing before re-read of instance '{InstanceId}'", instance.Id);
                        await HistoryItemCancellationSchemeInstanceOnLoad.RecordAsync(context, instance, scheme, CancellationToken.None);
                        return true;
                    }
                    instance = reRead;
                    context.HistorySession.ReassignWorkItem(instance);
                    context.HistorySession.ProcessingId = instance.ProcessingId;
                    // The check runs with CancellationToken.None, so once the lock is held, ct no
                    // longer interrupts it.
                    await CheckProfitAsync(context, scheme, instance, CancellationToken.None).ConfigureAwait(false);
                    // The result is saved while the instance lock is still held, and the finally
                    // block below does not save it again.
                    if (await instance.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false))
                        logger.Debug("ProcessAsync: Instance '{InstanceId}' saved under lock after profit check", instance.Id);
                    savedUnderLock = true;
                }



                return true;
            }
            catch (Exception ex)
            {
                // Cleanup mirrors ProcessAsync: GDS sessions are terminated, an Unprocessed metric
                // is sent with whatever scheme details were resolved, and the error is recorded
                // through a new context.
                logger.Fatal(ex, "Unprocessed exception in CheckProfitAsync. Shutdown request. ProcessingItemId: {InstanceId}", instance.Id);

                var gdsSessions = context.GetObjects<GdsSession>();
                foreach (GdsSession gdsSession in gdsSessions)
                {
                    await gdsSession.TerminateAsync(context, true).ConfigureAwait(false);
                }

                #region Metrics
                MetricSender.ReportError(schemeGuid, schemeName, processingClassName,
                    ErrorTypeEnum.Unprocessed, ct);
                #endregion

                try
                {
                    var emergencyContext = new DataContext(context, false, false);
                    await using (emergencyContext.ConfigureAwait(false))
                    {
                        await instance.ErrorAsync(emergencyContext, "Unprocessed exception.", ex).ConfigureAwait(false);
                        logger.Debug(ex, "Unprocessed exception is processed");
                    }
                }
                catch (Exception e)
                {
                    logger.Fatal(e, "Exception on processing of Unprocessed exception in ProcessAsync. InstanceId: {InstanceId}", instance.Id);
                }

                // The finally still saves the instance after this return unless the save under the
                // lock had already been called.
                return false;
            }
            finally
            {
                // The instance is saved on every other exit, including an early return before the
                // lock was taken.
                if (!savedUnderLock && await instance.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false))
                    logger.Debug("ProcessAsync: Instance '{InstanceId}' finally saved after profit check", instance.Id);
            }
        }
    }
}
