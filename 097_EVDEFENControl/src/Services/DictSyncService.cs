/*
 * Runs a background loop that pushes and pulls dictionary data between this service and each
 * connected client host, driven by per-dictionary, per-client sync records in storage. Each pass
 * takes the enabled hosts that are connected and, for each one, runs every dictionary processor in
 * parallel. A processor uploads when the record's NextUpload is due, then downloads when
 * NextDownload is due. The public Request methods only schedule work: they set the due time to now
 * along with a full, id-list or since-date mode, save the record and wake the loop through a
 * shared auto-reset event, which host connections also set. Between passes the loop sleeps at most
 * 10 seconds, and progress and state changes are reported through the three events.
 */
using Microsoft.Extensions.Hosting;
using Nito.AsyncEx;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Clients;

namespace EVDEFEN.Control.Services
{
    public class DictSyncService : BackgroundService
    {
        private readonly ControlledHosts _controlledHosts;
        private readonly ILogger<DictSyncService> _logger;
        private readonly IDbStorage _dbStorage;
        /// <summary>
        /// Materialized once in the constructor, so every pass and the event forwarding set up
        /// there use the same processor instances.
        /// </summary>
        private readonly IDictProcessorBase[] _dictProcessors;

        /// <summary>
        /// Wakes the loop early; being auto-reset, several Set calls made while nothing waits
        /// collapse into one wake-up, and a Set with no waiter is kept until the next WaitAsync
        /// consumes it.
        /// </summary>
        private readonly AsyncAutoResetEvent _event = new(false);

        /// <summary>
        /// Cancelled from ApplicationStopping and linked with the ExecuteAsync token, so the loop
        /// ends on whichever signal comes first.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource;
        public event EventHandler<DictSyncProcessingEventArgs>? DictSyncProcessing;
        public event EventHandler<DictSyncChangedArgs>? DictSyncChanged;
        /// <summary>
        /// Raised with true before a pass awaits its host tasks and with false after them.
        /// </summary>
        public event EventHandler<DictSyncIsBusyChangedArgs>? DictSyncIsBusyChanged;

        public DictSyncService(IHostApplicationLifetime hostApplicationLifetime,
            ControlledHosts controlledHosts, ILogger<DictSyncService> logger,
            IDbStorage dbStorage, IEnumerable<IDictProcessorBase> dictProcessors)
        {
            _controlledHosts = controlledHosts;
            _logger = logger;
            _dbStorage = dbStorage;
            _dictProcessors = dictProcessors.ToArray();
            _stoppingSource = new CancellationTokenSource();

            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());

            // Re-raises each processor's progress event from this service, keeping the processor
            // as sender, so subscribers need only this one event.
            foreach (var p in _dictProcessors)
                p.DictSyncProcessing += (sender, args) => DictSyncProcessing?.Invoke(sender, args);
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Subscribed only while the loop runs; the finally block removes it, so a connection
            // after shutdown no longer signals the event.
            _controlledHosts.OnConnected += OnConnected;

            try
            {

                // ct fires on either the host's stopping token or the ApplicationStopping
                // registration made in the constructor.
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
                var ct = cts.Token;
                while (!ct.IsCancellationRequested)
                {


                    // Errors of one pass are logged and the loop continues; once cancellation is
                    // requested the filter lets the exception through to the outer handlers, where
                    // OperationCanceledException ends the loop quietly.
                    try
                    {
                    // Получаем список управляемых хостов
                    var hosts = await _controlledHosts.GetEnabledHostsAsync(ct);

                    // Для каждого хоста обрабатываем его задачи
                    var hostTasks = hosts
                        .Where(x => _controlledHosts.IsConnected(x.Id))
                        .Select(x => ProcessDictionariesAsync(x, ct))
                        .ToArray();

                    // Only enabled hosts that are connected right now get a pass; a due record of
                    // a disconnected host stays due, and OnConnected wakes the loop when that host
                    // connects. ProcessDictionariesAsync catches its own exceptions, so one host's
                    // failure does not fault this await.
                    DictSyncIsBusyChanged?.Invoke(this, new DictSyncIsBusyChangedArgs(true));
                    await Task.WhenAll(hostTasks);
                    DictSyncIsBusyChanged?.Invoke(this, new DictSyncIsBusyChangedArgs(false));
                    }
                    catch (Exception ex) when (!ct.IsCancellationRequested)
                    {
                        _logger.LogError(ex, "ExecuteAsync iteration");
                    }

                    // Ждём следующего цикла или сигнала
                    using var ctsTime = new CancellationTokenSource(10000);
                    // Waits for a signal or 10 seconds, whichever comes first; both timeout and
                    // shutdown surface as OperationCanceledException, and the loop condition then
                    // tells them apart. The using declarations dispose both sources at the end of
                    // each iteration.
                    using var ctsLinked = CancellationTokenSource.CreateLinkedTokenSource(ctsTime.Token, ct);
                    try
                    {
                        var tkn = ctsLinked.Token;
                        await _event.WaitAsync(tkn);
                    }
                    catch (OperationCanceledException)
                    {
                        // Таймаут, продолжаем
                    }
                }
            }
            catch (OperationCanceledException) { /* Штатная остановка */ }
            catch (Exception ex)
            {
                // Reached for a non-cancellation exception outside the per-pass handler, such as
                // one thrown after cancellation was requested, which the filter above let through.
                _logger.LogCritical(ex, nameof(ExecuteAsync));
            }
            finally
            {
                _controlledHosts.OnConnected -= OnConnected;
                _logger.LogTrace("ExecuteAsync end");
            }

        }

        /// <summary>
        /// Handles one host: every dictionary processor runs at the same time, each inside its own
        /// try/catch, so a failure in one dictionary is logged and does not stop the others.
        /// </summary>
        private async Task ProcessDictionariesAsync(Host host, CancellationToken ct)
        {
            try
            {
                var dictTasks = _dictProcessors.Select(async dictProcessor =>
                {
                    var dictName = dictProcessor.DictName;

                    try
                    {
                        // Loads the sync record for this dictionary and client; the same object is
                        // handed to UploadAsync and then DownloadAsync, which change and save it.
                        var syncData = await _dbStorage.GetDictSyncAsync(dictName, host.ClientName);

                        // A null due time compares as false, so null means nothing is scheduled.
                        // Example: NextUpload set to now by RequestFullUploadAsync is earlier than
                        // this later UtcNow reading, so the upload runs.
                        if (syncData.NextUpload < DateTime.UtcNow)
                            await UploadAsync(host, dictProcessor, syncData, ct);

                        // Checked after the upload on the same object, so a download that
                        // UploadAsync schedules by setting NextDownload to now can run in this
                        // same pass instead of waiting for the next one.
                        if (syncData.NextDownload < DateTime.UtcNow)
                            await DownloadAsync(host, dictProcessor, syncData, ct);
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception ex)
                    {
                        _logger.LogCritical(ex, "ProcessDictionariesAsync: {HostId} Dict:{DictName}", host.Id, dictName);
                    }
                }).ToArray();

                await Task.WhenAll(dictTasks);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                _logger.LogCritical(ex, "ProcessDictionariesAsync: {HostId}", host.Id);
            }
        }

        /// <summary>
        /// Pulls a dictionary from the client. The record is saved and DictSyncChanged raised
        /// twice, at the start with the begin time and cleared error and again at the end.
        /// DownloadSince selects an incremental change download; otherwise DownloadIds selects a
        /// partial or full reload.
        /// </summary>
        private async Task DownloadAsync(Host host, IDictProcessorBase dictProcessor, DictClientSync syncData, CancellationToken ct)
        {
            var dictName = dictProcessor.DictName;

            try
            {
                syncData.LastDownloadBegin = DateTime.UtcNow;
                syncData.LastDownloadError = null;
                // Copies the requested mode into the Last fields so the record shows what this run
                // used.
                syncData.LastDownloadSince = syncData.DownloadSince;
                syncData.LastDownloadIds = syncData.DownloadIds;
                await _dbStorage.SaveDictSyncAsync(syncData, ct);

                DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, host.ClientName));

                // Incremental mode: the client reports changes since the date, limited by
                // DownloadIds; the returned difference count only decides whether the result is
                // logged at Information or Debug level.
                if (syncData.DownloadSince != null)
                {
                    // Inside this branch DownloadSince has a value; the MinValue fallback only
                    // satisfies the nullable type.
                    var diffs = await dictProcessor.GetDictChangesAsync(
                        host.ClientName, host.Id, syncData.DownloadSince ?? DateTime.MinValue,
                        syncData.DownloadIds,
                        ct);

                    var hasDiffs = await dictProcessor.ProcessClientChangesAsync(
                            diffs,
                            syncData.DownloadIds, ct);

                    if (hasDiffs > 0)
                        _logger.LogInformation("Partially directory download completed with differences. " +
                            "Client: {ClientName}, Host: {HostId}, Directory: {DictName}, From: {Since}, Processed IDs:{@Ids}, Differences: {DiffCount}",
                            host.ClientName, host.Id, dictName, syncData.DownloadSince, syncData.DownloadIds, hasDiffs);

                    else
                        _logger.LogDebug("Partially directory download completed without differences. " +
                            "Client: {ClientName}, Host: {HostId}, Directory: {DictName}, From: {Since}, Processed IDs:{@Ids}",
                            host.ClientName, host.Id, dictName, syncData.DownloadSince, syncData.DownloadIds);
                }
                else
                {

                    var items = await dictProcessor.GetDictAsync(host.ClientName, host.Id, syncData.DownloadIds, ct);

                    // Partial only for a non-empty id array: null or an empty array both count as
                    // full, which deletes every stored value of this dictionary for the client.
                    // Example: DownloadIds holding two ids deletes just those two entries.
                    var isPartial = syncData.DownloadIds?.Length > 0;

                    if (isPartial)
                        await _dbStorage.DeleteDictClientValuesAsync(dictName, host.ClientName, syncData.DownloadIds!, true, ct);
                    else
                        await _dbStorage.DeleteAllDictClientValuesAsync(dictName, host.ClientName, true, ct);

                    // Called after the delete step; the returned change count only picks the log
                    // level.
                    var changes = await dictProcessor.ProcessClientDictAsync(host.ClientName, syncData.DownloadIds, items, ct);

                    if (changes > 0)
                        _logger.LogInformation("{DownloadType} directory download completed with client data changes. Client: {ClientName}, Host: {HostId}, Directory: {DictName}, Changes: {ChangesCount}",
                           isPartial ? "Partial" : "Full", host.ClientName, host.Id, dictName, changes);
                    else
                        _logger.LogDebug("{DownloadType} directory download completed without client data changes. Client: {ClientName}, Host: {HostId}, Directory: {DictName}",
                           isPartial ? "Partial" : "Full", host.ClientName, host.Id, dictName);
                }
            }
            catch (Exception e)
            {
                // Any failure, cancellation included, is recorded as LastDownloadError and
                // reported through the processor's progress event, then falls through to the
                // common completion below.
                _logger.LogError(e, "Error while load dictionary {DictName} from {ClientName}",
                   dictName, host.ClientName);
                syncData.LastDownloadError = e.Message;

                dictProcessor.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(dictName, syncData.DownloadIds, host.ClientName, DictProcessingTypeEnum.ChangesDownload, 100, null, e.Message));
            }

            syncData.LastDownloadEnd = DateTime.UtcNow;
            // Cleared after success and failure alike, so a failed download does not run again
            // until something schedules it; DownloadSince and DownloadIds are left as they are.
            syncData.NextDownload = null;
            await _dbStorage.SaveDictSyncAsync(syncData, ct);

            DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, host.ClientName));
        }

        /// <summary>
        /// Pushes a dictionary to the client, following the same steps as DownloadAsync: mark the
        /// start, save and notify, run the since-date or full/partial path, then record the end. A
        /// non-null result schedules a follow-up download with the same mode.
        /// </summary>
        private async Task UploadAsync(Host host, IDictProcessorBase dictProcessor, DictClientSync syncData, CancellationToken ct)
        {
            var dictName = dictProcessor.DictName;

            EVDEFEN.DictSync.Dictionary.UpdateResult? updateResult = null;
            try
            {
                syncData.LastUploadBegin = DateTime.UtcNow;
                syncData.LastUploadError = null;
                syncData.LastUploadSince = syncData.UploadSince;
                syncData.LastUploadIds = syncData.UploadIds;
                await _dbStorage.SaveDictSyncAsync(syncData, ct);

                DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, host.ClientName));

                // Since-date mode: the processor prepares the changes made after UploadSince for
                // this client and sends them, limited by UploadIds.
                if (syncData.UploadSince != null)
                {
                    var globalChanges = await dictProcessor.PrepareSyncUpload(
                        host.ClientName,
                        syncData.UploadSince ?? DateTime.MinValue,
                        syncData.UploadIds,
                        ct);

                    updateResult = await dictProcessor.SyncUploadAsync(host.ClientName, host.Id, globalChanges, syncData.UploadIds, ct);

                    _logger.LogInformation("Sync upload of {DictName} to {ClientName} completed with {@Result}",
                        dictName, host.ClientName, updateResult);
                }
                else
                {
                    // Null or empty UploadIds means a full upload; otherwise only the listed ids
                    // are prepared, and the flag tells the processor the upload is partial.
                    var isPartial = syncData.UploadIds?.Length > 0;

                    var items = await dictProcessor.PrepareGlobalUpload(host.ClientName, syncData.UploadIds, ct);

                    updateResult = await dictProcessor.UploadAsync(host.ClientName, host.Id, items, syncData.UploadIds, isPartial, ct);

                    _logger.LogInformation("{UploadType} upload of {DictName} to {ClientName} completed with {@Result}",
                        isPartial ? "Partial" : "Full", dictName, host.ClientName, updateResult);
                }

                // Errors reported inside a returned result are stored one per line but do not
                // count as failure: the result stays non-null, so the follow-up download below is
                // still scheduled.
                if(updateResult?.ErrorList?.Length > 0)
                {
                    syncData.LastUploadError = string.Join("\n", updateResult.ErrorList);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error while upload dictionary {DictName}", dictName);
                syncData.LastUploadError = e.Message;

                // Ensures no follow-up download is scheduled after any exception in the try block,
                // even one thrown after a result was assigned.
                updateResult = null;
                dictProcessor.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(dictName, syncData.UploadIds, host.ClientName, DictProcessingTypeEnum.ChangesUpload, 100, null, e.Message));
            }
            syncData.LastUploadEnd = DateTime.UtcNow;

            // After an upload the client's state is pulled back by scheduling a download now with
            // the upload's own since date and ids; for example, a partial upload of ids x and y
            // requests a partial download of x and y.
            if (updateResult != null)
            {
                syncData.NextDownload = DateTime.UtcNow;
                syncData.DownloadSince = syncData.UploadSince;
                syncData.DownloadIds = syncData.UploadIds;
            }
            // Cleared in every case, so a failed upload also needs a new request to run again.
            syncData.NextUpload = null;

            await _dbStorage.SaveDictSyncAsync(syncData, ct);

            DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, host.ClientName));
        }


        /// <summary>
        /// A host connection wakes the loop so the newly connected host is processed without
        /// waiting out the 10-second sleep; the event expects a Task-returning handler, so a
        /// completed task is returned.
        /// </summary>
        private Task OnConnected(string hostId)
        {
            _event.Set();
            return Task.CompletedTask;
        }
        /// <summary>
        /// Applies updateSyncData to one client or, when clientName is null or empty, to the client
        /// name of each enabled host, connected or not. Clients are handled one after another; a
        /// false result marks the whole call as failed without stopping the rest.
        /// </summary>
        private async Task<bool> RequestAsync(string dictName, string? clientName, Func<string, Task<bool>> updateSyncData)
        {
            var clientNames = new List<string>();
            if (string.IsNullOrEmpty(clientName))
            {
                var hosts = await _controlledHosts.GetEnabledHostsAsync();
                foreach (var host in hosts)
                {
                    clientNames.Add(host.ClientName);
                }
            }
            else
            {
                clientNames.Add(clientName);
            }

            var hasError = false;
            foreach (var name in clientNames)
            {
                if (!await updateSyncData(name))
                    hasError = true;
            }
            // Wakes the loop even if every update failed.
            _event.Set();
            return !hasError;
        }

        /// <summary>
        /// Schedules a full reload by clearing both DownloadSince and DownloadIds.
        /// </summary>
        public Task<bool> RequestFullDownloadAsync(string dictName, string? clientName)
        {
            return RequestAsync(dictName, clientName, async client =>
            {

                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                // Only a record that is not already due is changed; a due time in the future is
                // pulled forward to now. Example: a NextDownload set a few seconds ago and still
                // waiting for a pass is left untouched, and this client reports false.
                if (syncData.NextDownload == null || syncData.NextDownload > DateTime.UtcNow)
                {
                    syncData.NextDownload = DateTime.UtcNow;
                    syncData.DownloadSince = null;
                    syncData.DownloadIds = null;

                    // Only a save reported as successful raises the event and counts as success.
                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, client ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }
        /// <summary>
        /// Schedules a reload of just the given ids; clearing DownloadSince makes DownloadAsync
        /// take the id path rather than the incremental one.
        /// </summary>
        public Task<bool> RequestPartialDownloadAsync(string dictName, string? clientName, string[] ids)
        {
            return RequestAsync(dictName, clientName, async client =>
            {
                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                if (syncData.NextDownload == null || syncData.NextDownload > DateTime.UtcNow)
                {
                    syncData.NextDownload = DateTime.UtcNow;
                    syncData.DownloadIds = ids;
                    syncData.DownloadSince = null;

                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        // Here the event carries the caller's clientName, which is an empty string
                        // when all enabled hosts were requested.
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, clientName ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }
        /// <summary>
        /// Schedules an incremental download of changes since sinceDate, not limited to any ids.
        /// </summary>
        public Task<bool> RequestPartialDownloadAsync(string dictName, string? clientName, DateTime sinceDate)
        {
            return RequestAsync(dictName, clientName, async client =>
            {
                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                if (syncData.NextDownload == null || syncData.NextDownload > DateTime.UtcNow)
                {
                    syncData.NextDownload = DateTime.UtcNow;
                    syncData.DownloadIds = null;
                    syncData.DownloadSince = sinceDate;

                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, clientName ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }

        /// <summary>
        /// Upload counterpart of the full download request, with the same due-time rule applied to
        /// NextUpload; both UploadIds and UploadSince are cleared.
        /// </summary>
        public Task<bool> RequestFullUploadAsync(string dictName, string? clientName)
        {
            return RequestAsync(dictName, clientName, async client =>
            {

                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                if (syncData.NextUpload == null || syncData.NextUpload > DateTime.UtcNow)
                {
                    syncData.NextUpload = DateTime.UtcNow;
                    syncData.UploadIds = null;
                    syncData.UploadSince = null;

                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, clientName ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }
        /// <summary>
        /// Uploads only the listed ids; UploadSince is cleared so UploadAsync takes the id path,
        /// and an empty array is treated there as a full upload.
        /// </summary>
        public Task<bool> RequestPartialUploadAsync(string dictName, string? clientName, string[] uploadIds)
        {
            return RequestAsync(dictName, clientName, async client =>
            {
                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                if (syncData.NextUpload == null || syncData.NextUpload > DateTime.UtcNow)
                {
                    syncData.NextUpload = DateTime.UtcNow;
                    syncData.UploadIds = uploadIds;
                    syncData.UploadSince = null;

                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, clientName ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }
        /// <summary>
        /// Uploads changes made since sinceDate; a run that returns a result then schedules a
        /// download since the same date.
        /// </summary>
        public Task<bool> RequestPartialUploadAsync(string dictName, string? clientName, DateTime sinceDate)
        {
            return RequestAsync(dictName, clientName, async client =>
            {
                var syncData = await _dbStorage.GetDictSyncAsync(dictName, client);
                if (syncData.NextUpload == null || syncData.NextUpload > DateTime.UtcNow)
                {
                    syncData.NextUpload = DateTime.UtcNow;
                    syncData.UploadIds = null;
                    syncData.UploadSince = sinceDate;

                    if (await _dbStorage.SaveDictSyncAsync(syncData))
                    {
                        DictSyncChanged?.Invoke(this, new DictSyncChangedArgs(dictName, clientName ?? ""));
                        return true;
                    }
                }

                return false;
            });
        }
    }
}
