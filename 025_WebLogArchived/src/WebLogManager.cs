/*
 * Maintains this machine's local web-log store on a daily and hourly schedule. It uploads per-day
 * folder metadata to the database, packs old days into encrypted archives, moves those archives to
 * S3 storage, deletes data past the retention period and expires cache files. DailyTaskAsync
 * drives the full cycle: under a per-machine mutex it may first offload archives when the log disk
 * is over 90% full, then runs HourlyTaskAsync with today excluded, then archiving, the S3 move and
 * retention cleanup in that order, folding their boolean outcomes into one result. Work is
 * organised as app folders under LogBasePath holding yyyyMMdd day folders and .tar.gz.enc
 * archives. The useParallelism flag switches each pass between concurrent tasks and a plain loop,
 * and a static path set keeps two passes from archiving one app folder at once.
 */
using System.Collections.Concurrent;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using WebLog.Archived.Postgree;
using WebLogBase;

namespace WebLog.Archived;

/// <summary>
/// Besides the static _processingPaths, an instance keeps only its settings and the parallelism
/// flag, so one instance can serve repeated daily and hourly calls.
/// </summary>
public class WebLogManager
{
    private readonly Serilog.ILogger _logger = Log.ForContext<WebLogManager>();
    private readonly IWebLogManagementSettings _settings;
    /// <summary>
    /// When true, metadata upload and archiving start one task per app folder and per date instead
    /// of awaiting them one by one.
    /// </summary>
    private readonly bool _useParallelism;
    /// <summary>
    /// Used as a set of app folder paths currently being archived; the byte value is ignored. Being
    /// static, it is shared by every WebLogManager in the process.
    /// </summary>
    private static readonly ConcurrentDictionary<string, byte> _processingPaths = new();

    public WebLogManager(IWebLogManagementSettings settings, bool useParallelism)
    {
        _settings = settings;
        _useParallelism = useParallelism;
    }

    /// <summary>
    /// Returns Error if the hourly pass, archiving, the second S3 move or cleanup failed, and Ok
    /// otherwise. A failed step does not stop the later ones; only cancellation, which surfaces as
    /// an exception, or a thrown error ends the run early.
    /// </summary>
    public async Task<SingletonFunctionBase.SingletonFunctionResult> DailyTaskAsync(DataContext dataContext, CancellationToken ct)
    {
        _logger.Verbose(nameof(DailyTaskAsync));
        var s3Error1 = false;
        // The watchdog is paused while the mutex wait and the disk-driven S3 phase run; the
        // finally resumes it even when an exception or cancellation leaves the block. With no
        // watchdog, the null-conditional calls do nothing.
        dataContext.Watchdog?.Stop();
        double usagePercentage1;

        try
        {
            if (dataContext.CoreClient is null) throw new InvalidOperationException("CoreClient not set");

            // Database connections held by the data context are disposed and removed from it
            // before the long run starts.
            var dbConnections = dataContext.GetObjects<DbConnection>(false);
            foreach (var dbConnection in dbConnections)
            {
                await dbConnection.DisposeAsync().ConfigureAwait(false);
                dataContext.Remove(dbConnection);
            }


            // The mutex name contains the machine name, so daily runs on one host are serialised
            // while other hosts run their own. Because lockObj is declared inside this try, the
            // mutex is released when the try ends, before HourlyTaskAsync takes its separate
            // hourly mutex.
            await using var lockObj = await dataContext.CoreClient
               .WaitMutexAsync($"WebLogManager_Daily_{Environment.MachineName}", ct: ct)
               .ConfigureAwait(false);

            usagePercentage1 = GetDiskUsagePercentage(_settings.LogBasePath);
            _logger.Debug("Disk usage: {DiskUsage:F1}%", usagePercentage1);

            // In phase 1, archives already due are pushed to S3 first to free space before new
            // archives are written. For example, 950 GB used of 1000 GB gives 95, so this runs,
            // while 85 skips it. The outcome is kept only in s3Error1, which appears in the error
            // text but never makes the result Error by itself.
            if (usagePercentage1 > 90)
            {
                s3Error1 = !await MoveArchivesToS3Async(ct).ConfigureAwait(false);
                _logger.Debug("DailyTaskAsync completed {MethodName} on Phase1. HasError:{HasError} Cancellation:{CancellationRequested}",
                    nameof(MoveArchivesToS3Async), s3Error1, ct.IsCancellationRequested);
                ct.ThrowIfCancellationRequested();
            }
        }
        finally
        {
            dataContext.Watchdog?.Alive();
        }


        // With excludeToday set, the folder for the current UTC date is not uploaded. The hourly
        // result is only inspected at the end, so here only cancellation stops the chain.
        var hourlyTaskResult = await HourlyTaskAsync(dataContext, ct, true).ConfigureAwait(false);
        _logger.Debug("DailyTaskAsync completed {MethodName} Result:{Result} Cancellation:{CancellationRequested}",
            nameof(HourlyTaskAsync), hourlyTaskResult, ct.IsCancellationRequested);
        ct.ThrowIfCancellationRequested();

        dataContext.Watchdog?.Stop();
        try
        {
            // Phase 2 order matters: archives are built first, then due archives (including ones
            // just built, if old enough) are moved, then retention deletes old rows, folders and
            // archives.
            var archiveError = !await ArchiveWebLogsAsync(ct).ConfigureAwait(false);
            _logger.Debug("DailyTaskAsync completed {MethodName} HasError:{HasError} Cancellation:{CancellationRequested}",
                nameof(ArchiveWebLogsAsync), archiveError, ct.IsCancellationRequested);
            ct.ThrowIfCancellationRequested();
            var s3Error2 = !await MoveArchivesToS3Async(ct).ConfigureAwait(false);
            _logger.Debug("DailyTaskAsync completed {MethodName} on Phase2. HasError:{HasError} Cancellation:{CancellationRequested}",
                nameof(MoveArchivesToS3Async), s3Error2, ct.IsCancellationRequested);
            ct.ThrowIfCancellationRequested();
            var cleanError = !await ClearOldDataAsync(ct).ConfigureAwait(false);
            _logger.Debug("DailyTaskAsync completed {MethodName} HasError:{HasError} Cancellation:{CancellationRequested}",
                nameof(ClearOldDataAsync), cleanError, ct.IsCancellationRequested);

            // The delta against the first reading shows how much the run freed; a negative value
            // means usage dropped.
            var usagePercentage2 = GetDiskUsagePercentage(_settings.LogBasePath);
            _logger.Debug("Disk usage: {DiskUsage:F1}% Delta: {Delta:F1}%", usagePercentage2, usagePercentage2 - usagePercentage1);

            // s3Error1 is left out of this condition and only reported in the message.
            if (hourlyTaskResult.ResultCode != SingleFunctionResultEnum.Ok || archiveError || s3Error2 || cleanError)
                return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Error,
                    result:
                    $"hourlyTaskResult:{hourlyTaskResult}, archiveError={archiveError}, s3Error1={s3Error1}, s3Error2={s3Error2}, cleanError={cleanError}");

            return new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Ok);
        }
        finally
        {
            dataContext.Watchdog?.Alive();
        }
    }

    /// <summary>
    /// Returns Error only when the metadata upload reported a failure. Cache cleanup reports
    /// nothing, and cancellation surfaces as an exception.
    /// </summary>
    public async Task<SingletonFunctionBase.SingletonFunctionResult> HourlyTaskAsync(DataContext dataContext,
                                                                                     CancellationToken ct,
                                                                                     bool excludeToday = false)
    {
        _logger.StartActivity(LogEventLevel.Debug, "HourlyTask excludeToday={ExcludeToday}", excludeToday);
        if (dataContext.CoreClient is null) throw new InvalidOperationException("CoreClient not set");

        dataContext.Watchdog?.Stop();
        try
        {
            // The per-machine hourly mutex is held for the whole try. A second hourly pass on the
            // same host, including the one DailyTaskAsync starts, waits here until the first
            // finishes.
            await using var lockObj = await dataContext.CoreClient
               .WaitMutexAsync($"WebLogManager_Hourly_{Environment.MachineName}", ct: ct)
               .ConfigureAwait(false);

            _logger.Debug($"{nameof(HourlyTaskAsync)} start");
            // Makes sure this host is listed among the remote log hosts before anything is
            // uploaded.
            await CheckMeAtRemoteWebLogHostsAsync(ct);
            var hasError = !await UploadMetadataAsync(ct, excludeToday).ConfigureAwait(false);
            ct.ThrowIfCancellationRequested();
            // CleanupCache returns quietly on cancellation, and the check that follows turns that
            // into an exception.
            CleanupCache(ct);
            ct.ThrowIfCancellationRequested();

            return hasError
                ? new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Error)
                : new SingletonFunctionBase.SingletonFunctionResult(SingleFunctionResultEnum.Ok);
        }
        finally
        {
            dataContext.Watchdog?.Alive();
        }
    }

    /// <summary>
    /// Searches the global remote-host list for this machine by case-insensitive host name. Only
    /// when the machine is absent does it append an entry whose options carry an API key from the
    /// key store. The entry is enabled only when a key came back, so a null key yields a disabled
    /// entry with no key.
    /// </summary>
    private async Task CheckMeAtRemoteWebLogHostsAsync(CancellationToken ct)
    {
        var hostsInfo = GlobalSettings.RemoteWebLogHosts;
        var me = hostsInfo.FirstOrDefault(x => string.Equals(x.Host, Environment.MachineName, StringComparison.OrdinalIgnoreCase));
        if (me is not null) return;

        var apiKey = (await BrivoLio.ApiKeys.ApiKey.GetOrGenerateKeyAsync("log_access", network: null, ct: ct))?.Key;

        me = new GlobalSettings.RemoteWebLogHost()
        {
            Host = Environment.MachineName,
            Options = new GlobalSettings.RemoteWebLogHost._Options()
            {
                Enable = apiKey is not null,
                BaseUrl = $"https://{Environment.MachineName}.weblogs.example/api/",
                ApiKey = apiKey
            }
        };
        // Writing a new array back to GlobalSettings is what makes the addition visible; an empty
        // list becomes a one-element array, otherwise this machine goes last.
        hostsInfo = hostsInfo.Length == 0 ? [me] : [..hostsInfo, me];
        GlobalSettings.RemoteWebLogHosts = hostsInfo;
    }

    /// <summary>
    /// Walks every app folder under LogBasePath and returns true only if every app upload returned
    /// true. In parallel mode all app uploads start at once and are awaited together. Cancellation
    /// returns false in both modes, while any other exception propagates to the caller.
    /// </summary>
    private async Task<bool> UploadMetadataAsync(CancellationToken ct, bool excludeToday = false)
    {
        var log = Log.ForContext<WebLogManager>();
        log.Verbose($"{nameof(UploadMetadataAsync)}");

        var logBaseDir = new DirectoryInfo(_settings.LogBasePath);
        var hasFail = false;

        if (_useParallelism)
        {
            var tasks = new List<Task<bool>>();
            foreach (var appDir in logBaseDir.EnumerateDirectories())
            {
                tasks.Add(UploadAppMetadataAsync(appDir, excludeToday, ct));
            }

            // With no app folders there is nothing to await, which counts as success.
            if (tasks.Count == 0) return true;

            try
            {
                await Task.WhenAll(tasks).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return false;
            }

            // Reading Result does not block here, because WhenAll has already completed every
            // task.
            hasFail = tasks.Any(x => !x.Result);
        }
        else
        {
            foreach (var appDir in logBaseDir.EnumerateDirectories())
            {
                try
                {
                    hasFail |= !await UploadAppMetadataAsync(appDir, excludeToday, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    return false;
                }
            }
        }

        log.Verbose($"{nameof(UploadMetadataAsync)} completed");

        return !hasFail;
    }

    /// <summary>
    /// Uploads each dated subfolder of one app folder in ascending date order, or all at once in
    /// parallel mode. Returns true when there are no dates or every date upload returned true, and
    /// false on cancellation.
    /// </summary>
    private async Task<bool> UploadAppMetadataAsync(DirectoryInfo appDir, bool excludeToday, CancellationToken ct)
    {
        _logger.StartActivity(LogEventLevel.Verbose, "Uploading for {AppName}", appDir.Name);

        // Folder names that do not parse as yyyyMMdd map to DateTime.MaxValue as a sentinel that
        // the Where removes. For example, a folder named "tmp" drops out.
        var dates = appDir.EnumerateDirectories()
                          .Select(x =>
                           {
                               if (DateTime.TryParseExact(x.Name, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                               {
                                   // The parsed date is compared with the UTC calendar date, so
                                   // with excludeToday set, only the folder named for today's UTC
                                   // date is skipped.
                                   if (excludeToday && date == DateTime.UtcNow.Date)
                                       return DateTime.MaxValue;
                                   return date;
                               }

                               return DateTime.MaxValue;
                           })
                          .Where(x => x != DateTime.MaxValue)
                          .OrderBy(x => x)
                          .ToArray();
        if (dates.Length == 0) return true;

        var hasFail = false;

        // This branch starts one task per date with no limit on how many run together.
        if (_useParallelism)
        {
            var tasks = new List<Task<bool>>();

            foreach (var date in dates)
            {
                tasks.Add(UploadAppDateMetadataAsync(appDir, date, ct));
            }

            if (tasks.Count == 0) return true;

            try
            {
                await Task.WhenAll(tasks).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return false;
            }

            hasFail = tasks.Any(x => !x.Result);
        }
        else
        {
            foreach (var date in dates)
            {
                try
                {
                    hasFail |= !await UploadAppDateMetadataAsync(appDir, date, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    return false;
                }
            }
        }

        return !hasFail;
    }

    /// <summary>
    /// Each date gets its own uploader instance. The path is rebuilt from LogBasePath and the app
    /// folder name, which matches appDir when it came from enumerating LogBasePath. It returns true
    /// whenever FolderMetaDataToDatabaseAsync finishes, and its exceptions reach the callers above.
    /// </summary>
    private async Task<bool> UploadAppDateMetadataAsync(DirectoryInfo appDir, DateTime date, CancellationToken ct)
    {
        var log = Log.ForContext<WebLogManager>();
        var dbUploader = new DbUploader(_settings);
        var path = Path.Combine(_settings.LogBasePath, appDir.Name, date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        log.Verbose("Uploading from {Path}", path);
        await dbUploader.FolderMetaDataToDatabaseAsync(path, ct).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Archives every app folder and returns true only if every app reported success. Cancellation
    /// makes it return false.
    /// </summary>
    private async Task<bool> ArchiveWebLogsAsync(CancellationToken ct)
    {
        var log = Log.ForContext<WebLogManager>();
        log.Debug(nameof(ArchiveWebLogsAsync));
        // A negative NonArchivedDays disables archiving and counts as success; zero is allowed and
        // makes every day before today eligible.
        if (_settings.NonArchivedDays < 0)
        {
            log.Debug("Archiving is prohibited");
            return true;
        }

        var baseDir = new DirectoryInfo(_settings.LogBasePath);
        var hasFail = false;

        if (_useParallelism)
        {
            // At most three app folders are archived at once. Each app adds its own date-level
            // limit of up to four, so up to 12 day archives can run together.
            using var semaphore = new SemaphoreSlim(3);
            var taskList = new List<Task<(string path, bool success, Exception? error)>>();

            foreach (var path in baseDir.EnumerateDirectories())
            {
                // On cancellation, no further apps are scheduled; tasks already queued see the
                // token themselves.
                if (ct.IsCancellationRequested) break;

                var sem = semaphore;
                // Because Task.Run is given CancellationToken.None, the delegate always starts. It
                // turns cancellation and errors into a result tuple, so WhenAll receives completed
                // tasks whose results carry the failure details.
                taskList.Add(Task.Run(async () =>
                {
                    // WaitAsync throws on cancellation without taking a slot, so the flag limits
                    // Release to slots that were actually taken.
                    var semaphoreAcquired = false;
                    try
                    {
                        await sem.WaitAsync(ct);
                        semaphoreAcquired = true;

                        var result = await ArchiveAppWebLogAsync(path, ct).ConfigureAwait(false);
                        return (path: path.FullName, success: result, error: (Exception?)null);
                    }
                    catch (OperationCanceledException)
                    {
                        return (path: path.FullName, success: false, error: (Exception?)null);
                    }
                    catch (Exception ex)
                    {
                        return (path: path.FullName, success: false, error: ex);
                    }
                    finally
                    {
                        if (semaphoreAcquired)
                            sem.Release();
                    }
                }, CancellationToken.None)); // Передаем токен отдельно в Task.Run
            }

            var tasks = taskList.ToArray();
            if (tasks.Length == 0) return true;

            try
            {
                var results = await Task.WhenAll(tasks).ConfigureAwait(false);

                var failures = results.Where(r => !r.success).ToArray();
                if (ct.IsCancellationRequested)
                    _logger.Debug("Archive operation cancelled");

                // Every failure sets hasFail. After cancellation, failures without an exception
                // are treated as cancelled work and are not logged as errors.
                foreach (var failure in failures)
                {
                    if (!ct.IsCancellationRequested || failure.error != null)
                        _logger.Error(failure.error, "Failed to archive {Path}", failure.path);
                    hasFail = true;
                }
            }
            catch (OperationCanceledException)
            {
                _logger.Debug("Archive operation cancelled");
                return false;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Archiving: Unexpected error");
                return false;
            }
        }
        else
        {
            // Sequentially, cancellation returns false at once, while any other exception is
            // logged and the loop moves on to the next app.
            foreach (var appPath in baseDir.EnumerateDirectories())
            {
                try
                {
                    hasFail |= !await ArchiveAppWebLogAsync(appPath, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Failed to archive {Path}", appPath.FullName);
                }
            }
        }

        return !hasFail;
    }

    /// <summary>
    /// Archives every eligible day of one app and returns true only if every day archived. It
    /// returns false when the broker cannot start, the path is already claimed, the folder lock is
    /// not obtained, or a day fails.
    /// </summary>
    private async Task<bool> ArchiveAppWebLogAsync(DirectoryInfo appPath, CancellationToken ct)
    {
        string appName = appPath.Name;

        _logger.Debug("[{AppName}] - Starting archiving", appName);
        _logger.StartActivity(LogEventLevel.Debug, "[{AppName}] - Archiving", appName);

        // Days strictly before this UTC midnight are eligible. With NonArchivedDays = 2 that date
        // is two days before today, so a day qualifies once it is at least three days old.
        var nonArchiveDate = DateTime.UtcNow.AddDays(-1 * _settings.NonArchivedDays).Date;
        var dbBroker = new PgBroker(_settings);
        // The broker is initialised before the path is claimed, so a failed start never leaves an
        // entry in _processingPaths.
        if (!await dbBroker.InitAsync(ct).ConfigureAwait(false))
        {
            _logger.Warning("[{AppName}] - Cannot initialize DB broker", appName);
            return false;
        }

        // TryAdd fails when another pass in this process already holds the same folder; this is
        // checked before the lock file is waited on.
        if (!_processingPaths.TryAdd(appPath.FullName, 1))
        {
            _logger.Warning("[{AppName}] - Path {Path} already archiving", appName, appPath.FullName);
            return false;
        }

        try
        {
            // The lock file lives in the app folder and is released when the using scope ends with
            // the try. If WaitAsync returns false, the app is reported as failed.
            using var folderLock = new DirectoryLock(appPath.FullName, "archive2s3.lck");
            if (!await folderLock.WaitAsync(ct).ConfigureAwait(false)) return false;
            _logger.Debug("[{AppName}] - Folder locked: {Path}", appName, appPath.FullName);
            // Non-date folder names become DateTime.MaxValue. That value is later dropped by the
            // date filter, because MaxValue is never earlier than nonArchiveDate.
            var dates1 = appPath.EnumerateDirectories()
                                .Select(x =>
                                 {
                                     if (DateTime.TryParseExact(x.Name, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                                         return date;
                                     return DateTime.MaxValue;
                                 });
            // Union merges folder dates with dates the database has logged, without duplicates. A
            // day with both a folder and rows is archived once, and a day known only to the
            // database is still archived. Days are processed oldest first.
            var dates2 = await dbBroker.GetLoggedDatesAsync(ct).ConfigureAwait(false);
            var dates = dates1.Union(dates2).Where(x => x.Date < nonArchiveDate).OrderBy(x => x).ToArray();
            // Concurrency is the smallest of 4, the processor count and the number of dates. With
            // 8 cores and 10 dates that is 4; with 2 dates it is 2.
            if (_useParallelism)
            {
                // Ограничиваем параллелизм для PostgreSQL (лучше 2-4 одновременных подключения)
                var maxConcurrency = Math.Min(4, Math.Min(Environment.ProcessorCount, dates.Length));
                _logger.Debug("[{AppName}] - Using max concurrency {MaxConcurrency}", appName, maxConcurrency);
                using var semaphore = new SemaphoreSlim(maxConcurrency);
                var tasks = new List<Task<bool>>();
                foreach (var date in dates)
                {
                    // Waiting here throttles the start of each day: a new task starts only after a
                    // running one returns its slot in its finally. All day tasks share the single
                    // dbBroker.
                    await semaphore.WaitAsync(ct).ConfigureAwait(false);

                    var db = dbBroker;
                    var sem = semaphore;

                    // The task delegate turns cancellation and errors into false, so WhenAll never
                    // throws for a day. The finally returns the slot on every exit.
                    var task = Task.Run(async () =>
                    {
                        try
                        {
                            return await Archiver.ArchiveDayAsync(db, _settings.LogBasePath, _settings.ArchivePassword, appName, date, true, ct)
                                                 .ConfigureAwait(false);
                        }
                        catch (OperationCanceledException)
                        {
                            return false;
                        }
                        catch (Exception ex)
                        {
                            _logger.Error(ex, "[{AppName}] {Date:yyyyMMdd} - Archiving error", appName, date);
                            return false;
                        }
                        finally
                        {
                            sem.Release();
                        }
                    }, CancellationToken.None);
                    tasks.Add(task);
                }

                // This is true only if every day succeeded; with no dates, the empty result set
                // also yields true.
                var results = await Task.WhenAll(tasks).ConfigureAwait(false);
                return results.All(r => r); // Возвращает true только если ВСЕ результаты true
            }
            else
            {
                var success = true;
                // In sequential mode, a day returning false lets the loop continue, while an
                // exception ends this app's pass at once with false.
                foreach (var date in dates)
                {
                    // Cancellation noticed before a day starts leaves by exception through the
                    // finally below, whereas cancellation inside ArchiveDayAsync returns false.
                    ct.ThrowIfCancellationRequested();
                    try
                    {
                        if (!await Archiver.ArchiveDayAsync(dbBroker, _settings.LogBasePath, _settings.ArchivePassword, appName, date, true, ct)
                                           .ConfigureAwait(false))
                            success = false;
                    }
                    catch (OperationCanceledException)
                    {
                        return false;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex, "[{AppName}] {Date:yyyyMMdd} - Archiving error", appName, date);
                        return false;
                    }
                }

                return success;
            }
        }
        finally
        {
            // The claim is removed on every exit path, so a later pass can archive this folder
            // again.
            _processingPaths.TryRemove(appPath.FullName, out _);
        }
    }

    public void CleanupCache(CancellationToken ct)
    {
        _logger.Verbose(nameof(CleanupCache));

        // A TTL of zero or below disables cache expiry.
        if (_settings.CacheTtlHours <= 0)
        {
            _logger.Verbose("Cache clean is prohibited");
            return;
        }

        // Passing false keeps the cache root itself even when it ends up empty.
        CleanupUnusedFiles(_settings.CacheBasePath, _settings.CacheTtlHours, false, ct);
    }

    /// <summary>
    /// Recursively deletes files whose last access is older than ttlHours. When deleteEmpty is set,
    /// it then removes the folder if nothing is left in it.
    /// </summary>
    private void CleanupUnusedFiles(string path, int ttlHours, bool deleteEmpty, CancellationToken ct)
    {
        var now = DateTime.UtcNow;
        if (!Directory.Exists(path)) return;
        // Subfolders are handled first, so folders emptied by their own cleanup can be removed in
        // the same pass.
        foreach (var folder in Directory.EnumerateDirectories(path))
        {
            // Cancellation returns without an exception and leaves the tree partly cleaned.
            if (ct.IsCancellationRequested) return;
            CleanupUnusedFiles(folder, ttlHours, true, ct);
        }

        foreach (var file in Directory.EnumerateFiles(path))
        {
            if (ct.IsCancellationRequested) return;
            // The comparison is strict: with a TTL of 24, a file last accessed 25 hours ago is
            // deleted and one accessed 24 hours ago is kept.
            if (now.Subtract(File.GetLastAccessTimeUtc(file)).TotalHours > ttlHours)
            {
                _logger.Verbose("Delete: {Path}", file);
                File.Delete(file);
            }
        }

        // Only subfolders reach this check, since the top-level call passes deleteEmpty as false.
        if (deleteEmpty && !Directory.EnumerateFiles(path).Any() && !Directory.EnumerateDirectories(path).Any())
        {
            _logger.Verbose("Delete empty folder: {Path}", path);
            Directory.Delete(path);
        }
    }

    /// <summary>
    /// Uploads due archives to S3, records the shelf date in the database and deletes the local
    /// file. Returns false only when the database broker cannot be initialised; per-file problems
    /// are logged and skipped, and cancellation throws.
    /// </summary>
    private async Task<bool> MoveArchivesToS3Async(CancellationToken ct)
    {
        // A disabled or incompletely configured S3 setup counts as success, so DailyTaskAsync
        // reports no error for it.
        if (_settings.S3MoveDelay < 0)
        {
            _logger.Verbose("S3 prohibited");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3Endpoint))
        {
            _logger.Debug($"{nameof(_settings.S3Endpoint)} setting missed");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3BucketName))
        {
            _logger.Debug($"{nameof(_settings.S3BucketName)} setting missed");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3AccessKey))
        {
            _logger.Debug($"{nameof(_settings.S3AccessKey)} setting missed");
            return true;
        }

        _logger.StartActivity(LogEventLevel.Debug, nameof(MoveArchivesToS3Async));
        var dbBroker = new PgBroker(_settings);
        if (!await dbBroker.InitAsync(ct).ConfigureAwait(false))
        {
            _logger.Warning("Move to S3: Cannot init DB broker");
            return false;
        }

        var baseDir = new DirectoryInfo(_settings.LogBasePath);
        var now = DateTime.UtcNow;

        foreach (var appPath in baseDir.EnumerateDirectories())
        {
            string appName = appPath.Name;

            foreach (var archiveFile in appPath.EnumerateFiles("*.tar.gz.enc"))
            {
                // The pattern is eight digits, optionally followed by "-fromPid-toPid", then
                // ".tar.gz.enc". It is not anchored, so a match can lie anywhere in the name.
                var m = Regex.Match(archiveFile.Name, @"(?<date>\d{8})(?:-(?<fromPid>\d+)-(?<toPid>\d+))?\.tar\.gz\.enc");
                if (!m.Success)
                {
                    _logger.Warning("{App}: Move to S3: Cannot parse archive date from {FileName}", appName, archiveFile.Name);
                    continue;
                }

                var fromPid = 0;
                var toPid = 0;
                // Names with only the date leave both pid values at 0.
                if (m.Groups["fromPid"].Success)
                {
                    fromPid = int.Parse(m.Groups["fromPid"].Value);
                    toPid = int.Parse(m.Groups["toPid"].Value);
                }

                // The date is taken from the first eight characters, not from the regex group, so
                // the name must begin with the date. The regex already guarantees the name is long
                // enough for the slice.
                if (!DateTime.TryParseExact(archiveFile.Name[..8], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var archiveDate))
                {
                    _logger.Warning("{App}: Move to S3: Cannot parse archive date from {FileName}", appName, archiveFile.Name);
                    continue;
                }

                // The setting is read again for each file; if it has turned negative, the loop
                // stops and returns true.
                if (_settings.S3MoveDelay < 0)
                {
                    _logger.Information("S3 upload was prohibited during work cycle");
                    return true;
                }

                // An archive moves once its date plus S3MoveDelay days is no later than now. With
                // a delay of 3, an archive dated day D moves from D+3 00:00 UTC; with a delay of
                // 0, any past date moves at once.
                if (archiveDate.AddDays(_settings.S3MoveDelay) > now)
                {
                    _logger.Verbose("{App}: Move to S3: Skip move of {FileName}", appName, archiveFile.Name);
                    continue;
                }

                try
                {
                    // While the database still holds unarchived records for that day, the archive
                    // stays local. Recreating the day folder makes the date show up again in the
                    // folder scans of the archive and upload passes.
                    if (await dbBroker.HasUnarchivedAsync(Environment.MachineName, appName, archiveDate, ct).ConfigureAwait(false))
                    {
                        _logger.Warning("{App}: Move to S3: Found unarchived records for {Date}", appName, archiveDate);
                        appPath.CreateSubdirectory(archiveDate.ToString("yyyyMMdd"));
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "{App}: Move to S3: Cannot check unarchived records for {Date}", appName, archiveDate);
                    continue;
                }

                try
                {
                    // The shelf date with the pid range is recorded before the local file is
                    // deleted; if recording throws, the file is kept. A false result from the S3
                    // call leaves the file for a later run.
                    if (await S3Broker.MoveArchiveToS3Async(_settings, appName, archiveFile.FullName, ct, "us-east-1").ConfigureAwait(false))
                    {
                        await dbBroker.SetArchiveShelfDateAsync(appName, archiveDate, fromPid, toPid, DateTime.UtcNow).ConfigureAwait(false);
                        archiveFile.Delete();
                        _logger.Debug("{App}: Archive {File} moved to S3", appName, archiveFile.FullName);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "{App}: Cannot move {File} to S3", appName, archiveFile.FullName);
                }

                // Cancellation is checked after each file, so the file in progress finishes its
                // move first.
                ct.ThrowIfCancellationRequested();
            }
        }

        return true;
    }

    /// <summary>
    /// Deletes, in order, database entries, local day folders, local archives and S3 data older
    /// than the retention cut-off. A failed database deletion stops the later steps and returns
    /// false.
    /// </summary>
    private async Task<bool> ClearOldDataAsync(CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        // A TotalKeepDays of zero or below disables retention and counts as success.
        if (_settings.TotalKeepDays <= 0) return true;
        // With TotalKeepDays = 30, the cut-off is 00:00 UTC thirty days before today; the folder
        // for that exact date is kept and the one before it is deleted.
        var deleteTo = DateTime.UtcNow.AddDays(-1 * _settings.TotalKeepDays).Date;
        _logger.StartActivity(LogEventLevel.Debug, "Deleting data older than {AgeDays} days. Entries before {DeleteTo:yyyy-MM-dd} 00:00 UTC will be deleted",
            _settings.TotalKeepDays, deleteTo);
        var dbBroker = new PgBroker(_settings);
        if (!await dbBroker.InitAsync(ct).ConfigureAwait(false))
        {
            _logger.Warning("Cannot init DB broker");
            return false;
        }

        ct.ThrowIfCancellationRequested();

        if (!await dbBroker.DeleteAsync(deleteTo, null, ct).ConfigureAwait(false))
        {
            _logger.Debug("Break on DB deletion");
            return false;
        }

        ct.ThrowIfCancellationRequested();
        var logBaseDir = new DirectoryInfo(_settings.LogBasePath);
        foreach (var appDir in logBaseDir.EnumerateDirectories())
        {
            _logger.Verbose("Deleting for {AppName}", appDir.Name);
            // Only folders whose names parse as yyyyMMdd are candidates; MaxValue marks the others
            // for removal by the Where.
            var dates = appDir.EnumerateDirectories()
                              .Select(x => DateTime.TryParseExact(x.Name, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                                           ? date
                                           : DateTime.MaxValue)
                              .Where(x => x != DateTime.MaxValue)
                              .OrderBy(x => x)
                              .ToArray();
            foreach (var date in dates)
            {
                if (date >= deleteTo)
                {
                    continue;
                }

                ct.ThrowIfCancellationRequested();
                var path = Path.Combine(_settings.LogBasePath, appDir.Name, date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                _logger.Debug("Delete {Path}", path);
                try
                {
                    // Each day folder is deleted with its contents. A failure is logged and the
                    // loop goes on, so one locked folder does not block the rest.
                    Directory.Delete(path, true);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Cannot delete {Path}", path);
                }
            }

            ct.ThrowIfCancellationRequested();
            // Only archives directly in the app folder are considered. Each archive's date comes
            // from the first eight characters of its name, and names that do not start with a date
            // are skipped.
            foreach (var file in appDir.EnumerateFiles("*.tar.gz.enc", SearchOption.TopDirectoryOnly))
            {
                ct.ThrowIfCancellationRequested();
                if (!DateTime.TryParseExact(file.Name[..8], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                {
                    continue;
                }

                if (dt >= deleteTo)
                {
                    continue;
                }

                _logger.Debug("Delete archive {Path}", file.FullName);
                try
                {
                    file.Delete();
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Cannot delete {Path}", file.FullName);
                }
            }
        }
        
        ct.ThrowIfCancellationRequested();

        // The same S3 guards as in MoveArchivesToS3Async apply, so missing configuration skips
        // remote deletion and still reports success.
        if (_settings.S3MoveDelay < 0)
        {
            _logger.Verbose("S3 prohibited");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3Endpoint))
        {
            _logger.Debug($"{nameof(_settings.S3Endpoint)} setting missed");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3BucketName))
        {
            _logger.Debug($"{nameof(_settings.S3BucketName)} setting missed");
            return true;
        }

        if (string.IsNullOrWhiteSpace(_settings.S3AccessKey))
        {
            _logger.Debug($"{nameof(_settings.S3AccessKey)} setting missed");
            return true;
        }

        // The S3 deletion result, scoped by this machine's name and the same cut-off date, becomes
        // the method's result.
        return await S3Broker.DeleteAsync(_settings, Environment.MachineName, deleteTo, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns the used share of the drive holding directoryPath as a percentage from 0 to 100.
    /// </summary>
    private static double GetDiskUsagePercentage(string directoryPath)
    {
        // The drive is taken from the path root; a relative path is first resolved against the
        // current directory, so its root is never empty.
        var driveInfo = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(directoryPath)) ?? directoryPath);
        // This exception is not caught in DailyTaskAsync, so a drive that is not ready ends the
        // daily run.
        if (!driveInfo.IsReady) throw new InvalidOperationException($"Drive {driveInfo.Name} is not ready");

        var totalSize = driveInfo.TotalSize;
        var availableSpace = driveInfo.AvailableFreeSpace;
        var usedSpace = totalSize - availableSpace;

        // Used space is total minus the space available to the current user. For example, 1000 GB
        // total with 80 GB available gives 920 / 1000 × 100 = 92, which is above the 90 threshold
        // in DailyTaskAsync.
        return (double)usedSpace / totalSize * 100;
    }
}
