/*
 * Moves one application's per-day log folder into encrypted tar.gz archives and records the result
 * in the database. ArchiveDayAsync guards a date folder twice, with an in-process path set and a
 * lock file, refuses to work while .protobuf files remain, then asks the broker for unarchived
 * records. Any existing archive for that date whose process-id range overlaps the pending records
 * is unpacked, its records are marked unarchived and the archive is deleted, so it is rebuilt
 * together with the new records. Records go into one archive or, above the record threshold, into
 * several archives named by process-id range; each archive is built by the tar and gpg
 * command-line tools when both work, else by managed streams. After each archive is written, its
 * records are marked archived and their source files deleted.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using WebLogBase;
using BrivoLio;
using BelbeRix;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using Org.BouncyCastle.Bcpg;

namespace WebLog.Archived
{
    public static partial class Archiver
    {
        /// <summary> Logger to use in static methods </summary>
        private static readonly ILogger _logger = Log.ForContext(typeof(Archiver));

        // paths that are being archived
        private static readonly ConcurrentDictionary<string, byte> _processingPaths = new();
        
        // this is the number of records that Managed Archiver can handle. More than this value and we start to see memory problems.
        private const int RecordCountThresholdManaged = 30000;
        
        // this is the number of records that Native Archiver can handle. More than this value and we start to see memory problems.
        private const int RecordCountThresholdNative = 50000;
        
        /// <summary>
        /// Probes tar and gpg once, on first use, and caches the answer for the life of the
        /// process; ExecutionAndPublication makes concurrent first callers share a single probe.
        /// </summary>
        private static readonly Lazy<bool> _useLinuxCommands = new Lazy<bool>(CanUseLinuxCommands,
            LazyThreadSafetyMode.ExecutionAndPublication);
        private static bool UseLinuxCommands => _useLinuxCommands.Value;
        /// <summary>
        /// Pack size limit used both to decide on splitting and as the per-archive target: 50000
        /// when the CLI tools passed the probe, 30000 otherwise.
        /// </summary>
        private static int RecordCountThreshold => UseLinuxCommands ? RecordCountThresholdNative : RecordCountThresholdManaged;
        
        /// <summary>
        /// Returns false when the date cannot be worked on now (no folder, already running here,
        /// lock not obtained, .protobuf files present, cancellation, unpack or marking failure) and
        /// true when the date is finished or the broker returns null. Exceptions, such as from
        /// Directory.Delete, propagate after the finally block has released the path.
        /// </summary>
        public static async Task<bool> ArchiveDayAsync(IDbBroker dbBroker, string logBaseDir,
            string encryptionPassword, string applicationName, DateTime date, bool useBatchMode,
            CancellationToken ct)
        {
            _logger.StartActivity(LogEventLevel.Information,
                "[{AppName}] {Date:yyyyMMdd} - Archiving", applicationName, date);
            // dateFolderPath should be like .../logs/ServiceName/20231015/
            var appFolderPath = Path.Combine(logBaseDir, applicationName);
            var dateFolderPath = Path.Combine(appFolderPath, $"{date:yyyyMMdd}");

            if (!Directory.Exists(dateFolderPath))
                return false; // nothing to work on

            // TryAdd fails when another call in this process is already archiving the same folder;
            // the key is removed in the finally block, and the lock file taken next is a second,
            // separate guard.
            if (!_processingPaths.TryAdd(dateFolderPath, 1))
            {
                _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Path {Path} already archiving", applicationName, date, dateFolderPath);
                return false;
            }
            try
            {
                // folderLock is disposed when the try block exits, on every path including the
                // early returns; a false from WaitAsync skips the date.
                using var folderLock = new DirectoryLock(dateFolderPath, "archive.lck");
                if (!await folderLock.WaitAsync(ct).ConfigureAwait(false))
                    return false;
                _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Folder locked: {Path}", applicationName, date, dateFolderPath);
                
                // if folder exists and there are .protobuf files in it then we shall not archive it
                // because most likely we are still reading .protobuf files while it has to be archived
                var protobufFileName = HasFile(dateFolderPath, "*.protobuf", true);
                // The search covers all subfolders, so one .protobuf file at any depth blocks the
                // whole date.
                if (!string.IsNullOrWhiteSpace(protobufFileName))
                {
                    _logger.Information("[{AppName}] {Date:yyyyMMdd} - Cannot archive folder {Path} because {ProtobufFileName} file was found", 
                        applicationName, date, dateFolderPath, protobufFileName);
                    return false;
                }

                var sw = Stopwatch.StartNew();
                // A null list ends the run with true and nothing archived; an empty list means
                // every record for the date is already archived.
                var toArchive = await dbBroker.GetUnarchivedAsync(Environment.MachineName, applicationName,
                    date, ct).ConfigureAwait(false);
                if (toArchive == null)
                    return true; // conversion is in progress
                sw.Stop();
                _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Found {Count} records to archive in folder {Path}. Spent {Milliseconds} ms",
                    applicationName, date, toArchive.Count, dateFolderPath, sw.ElapsedMilliseconds);
                if (toArchive.Count == 0)
                {
                    // this is fully processed date directory. We have to delete it. But .protobuf files should be folder 
                    if (!Directory.Exists(dateFolderPath)) 
                        return true;
                    // CleanupFolders deletes subfolders holding no .protobuf files, together with
                    // any other files in them; true means no subfolders and no .protobuf files are
                    // left directly in the date folder, which the recursive delete then removes.
                    if (CleanupFolders(dateFolderPath))
                    {
                        Directory.Delete(dateFolderPath, true);
                        _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Date fully processed. Nothing to archive. Non-empty folder {Path} deleted",
                            applicationName, date, dateFolderPath);
                        return true;
                    }

                    _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Date processed. Nothing to archive. But folder {Path} was not empty",
                        applicationName, date, dateFolderPath);
                    // This can happen and should resolve itself later.
                    return true;
                }

                if (ct.IsCancellationRequested)
                    return false;

                // lets check if we unfinished multi-part archive and unpack it to continue working from where we stopped
                bool useArchiveSplit = false;
                // Archives sit in the application folder beside the date folders. Each match is
                // handled in turn and toArchive is reloaded after each, so later overlap checks
                // see the records just returned to the unarchived state.
                foreach (var archFilePath in Directory.EnumerateFiles(appFolderPath,
                    $"{date:yyyyMMdd}*.tar.gz.enc", SearchOption.TopDirectoryOnly)) // should match yyyyMMdd.tar.gz.enc and yyyyMMdd-1-2.tar.gz.enc
                {
                    var match = DecodeEncryptedArchiveNameRegex().Match(archFilePath);
                    if (!match.Success)
                        continue; // ignore this file

                    // -1 for both stands for an archive without a range in its name; the values go
                    // unchanged to MarkUnarchivedAsync.
                    var fromPid = -1;
                    var toPid = -1;
                    // Worked case: 20231015-100-250.tar.gz.enc gives fromPid 100 and toPid 250,
                    // and that archive is reopened only if a pending record has a ProcessId from
                    // 100 to 250 inclusive; an archive without a range skips this check and is
                    // always reopened.
                    if (match.Groups["fromPid"].Success)
                    {
                        fromPid = int.Parse(match.Groups["fromPid"].Value);
                        toPid = int.Parse(match.Groups["toPid"].Value);
                        useArchiveSplit = true; // whenever we have multi-part archive then it was more than RecordCountThreshold records

                        // if archive has metadata range that is not intersecting with metadata to archive then we should skip this archive
                        if (!toArchive.Any(x => x.ProcessId >= fromPid && x.ProcessId <= toPid))
                            continue;
                    }

                    // Unpacks into logBaseDir, so the files return to their original paths under
                    // app/date/pid. If unpacking fails, the archive is kept and the date is left
                    // for a later run.
                    if (!await UnpackAsync(logBaseDir, encryptionPassword, archFilePath, ct).ConfigureAwait(false))
                    {
                        _logger.Fatal("[{AppName}] {Date:yyyyMMdd} - Archive {FileName} already exists. Need to archive {ToArchiveCount} metadata items. Archive cannot be unpacked and is kept",
                            applicationName, date, archFilePath, toArchive.Count);
                        return false;
                    }
                    else
                    {
                        _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Archive {FileName} unpacked and will be recreated",
                            applicationName, date, archFilePath);
                    }

                    if (ct.IsCancellationRequested)
                        return false;

                    // to archive an existing partial archive, we need to mark it as unarchived for metadata items in this archive
                    sw.Restart();
                    // Records from the unpacked archive go back to unarchived so the next query
                    // returns them along with the new ones; the archive file is deleted only after
                    // this step, and the list is reloaded last.
                    int count = await dbBroker.MarkUnarchivedAsync(Environment.MachineName, applicationName,
                        date, fromPid, toPid, ct).ConfigureAwait(false);
                    sw.Stop();
                    _logger.Debug("[{AppName}] {Date:yyyyMMdd} - {Count} records marked as unarchived for {FromPid}-{ToPid}. Spent {Milliseconds} ms",
                        applicationName, date, count, fromPid, toPid, sw.ElapsedMilliseconds);

                    // New archives take their names from the new process-id ranges, so the old
                    // file would not necessarily be overwritten by them.
                    if (File.Exists(archFilePath))
                        File.Delete(archFilePath);
                    sw.Restart();
                    toArchive = await dbBroker.GetUnarchivedAsync(Environment.MachineName, applicationName,
                        date, ct).ConfigureAwait(false);
                    sw.Stop();
                    _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Found {Count} records to archive in folder {Path}. Spent {Milliseconds} ms",
                        applicationName, date, toArchive?.Count, dateFolderPath, sw.ElapsedMilliseconds);
                    if (toArchive == null)
                        return true; // conversion is in progress
                }

                // Example with the managed limit of 30000: 42000 pending records exceed it and
                // force the split path; 20000 do not, unless a split archive was found above.
                if (toArchive.Count > RecordCountThreshold)
                    useArchiveSplit = true;

                // if we have too many metadata items to archive then lets split them to separate archives
                if (useArchiveSplit)
                {
                    while (toArchive.Count > 0 && !ct.IsCancellationRequested)
                    {
                        _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Split archiving for {ToArchiveCount} metadata items",
                            applicationName, date, toArchive.Count);
                        // Process ids are taken in ascending order and each id's records are added
                        // as a whole, so a pack closes at the first id that brings it to the limit
                        // or beyond and can exceed it; e.g. with the 30000 limit, ids holding
                        // 20000 and 15000 records make one pack of 35000.
                        var pids = toArchive.Select(x => x.ProcessId).Distinct().OrderBy(x => x);
                        var toArchivePack = new List<DbStoredData>();
                        foreach (int pid in pids)
                        {
                            toArchivePack.AddRange(toArchive.Where(x => x.ProcessId == pid));
                            if (toArchivePack.Count >= RecordCountThreshold)
                                break;
                        }
                        // Removes the pack from the pending list; the loop ends when the list is
                        // empty or cancellation is requested.
                        toArchive = toArchive.Except(toArchivePack).ToList();

                        // The range goes into the file name and is what the overlap check reads
                        // back on a later run, e.g. 20231015-100-250.tar.gz.
                        int fromPid = toArchivePack.Min(x => x.ProcessId);
                        int toPid = toArchivePack.Max(x => x.ProcessId);
                        var gzipFileName = $"{date:yyyyMMdd}-{fromPid}-{toPid}.tar.gz";
                        string gzipFilePath = Path.Combine(logBaseDir, applicationName, gzipFileName);
                        _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Creating archive {ArchivePath} for {ToArchiveCount} metadata items",
                            applicationName, date, gzipFilePath, toArchivePack.Count);
                        sw.Restart();
                        // tarPathPrefix gives entries the form app/date/pid/name, relative to
                        // logBaseDir, which is why unpacking into logBaseDir puts the files back
                        // in their original folders.
                        var processedFiles = await ArchiveToFileAsync(toArchivePack, gzipFilePath, encryptionPassword,
                            logBaseDir, $"{applicationName}/{date:yyyyMMdd}/", ct).ConfigureAwait(false);
                        // A null result means no archive was produced; those records stay
                        // unarchived and their files stay in place, and the loop moves to the next
                        // pack.
                        if (processedFiles != null)
                        {
                            _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Archive {ArchivePath} created. Spent {Milliseconds} ms",
                                applicationName, date, gzipFilePath, sw.ElapsedMilliseconds);
                            // Marking and deletion run only after ArchiveToFileAsync returns a
                            // non-null result, so source files are deleted only once their archive
                            // exists.
                            if (!await Local(toArchivePack, gzipFileName))
                            {
                                _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Archiving failed on MarkAndDelete",
                                    applicationName, date);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // we have less metadata items to archive than RecordCountThreshold - create single archive
                    _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Archiving for {ToArchiveCount} metadata items",
                        applicationName, date, toArchive.Count);
                    sw.Restart();
                    // The unsplit name carries no range; the regex reads it back with fromPid and
                    // toPid left at -1.
                    var gzipFileName = $"{date:yyyyMMdd}.tar.gz";
                    var gzipFilePath = Path.Combine(logBaseDir, applicationName, gzipFileName);
                    var processedFiles = await ArchiveToFileAsync(toArchive, gzipFilePath, encryptionPassword, logBaseDir,
                        $"{applicationName}/{date:yyyyMMdd}/", ct).ConfigureAwait(false);
                    if (processedFiles != null)
                    {
                        _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Archive {ArchivePath} created. Spent {Milliseconds} ms",
                            applicationName, date, gzipFilePath, sw.ElapsedMilliseconds);
                        if (!await Local(toArchive, gzipFileName))
                        {
                            _logger.Warning("[{AppName}] {Date:yyyyMMdd} - Archiving failed on MarkAndDelete",
                                applicationName, date);
                            return false;
                        }
                    }
                }

                // Only empty subfolders are removed; the application folder itself is kept, as the
                // return value is ignored.
                CleanupEmptyFolders(appFolderPath);
                _logger.Information("[{AppName}] {Date:yyyyMMdd} - Archiving complete", applicationName, date);
                return true;
            }
            finally
            {
                // Runs on every exit, including exceptions, so a failed run does not block the
                // path for later calls in this process.
                _processingPaths.TryRemove(dateFolderPath, out _);
            }

            // Records one archive's outcome: sets ArchiveFileName to the encrypted name
            // (gzipFileName plus .enc, the file ArchiveToFileAsync leaves), marks the records
            // archived and deletes their request and response files. Returns false only when a
            // database update falls short; the caller then stops the whole date.
            async Task<bool> Local(List<DbStoredData> toArchivePack, string gzipFileName)
            {
                var sw = Stopwatch.StartNew();
                int deleted = 0;
                int updated = 0;
                var archiveFileName = gzipFileName + ".enc";
                // Batch mode updates all records in one bulk call and requires every record to be
                // counted; a short count returns false before any file is deleted.
                if (useBatchMode)
                {
                    foreach (var dbMeta in toArchivePack)
                    {
                        dbMeta.ArchiveFileName = archiveFileName;
                    }

                    updated = await dbBroker.SetXmlIsArchivedBulkCopyAsync(toArchivePack, ct).ConfigureAwait(false);
                    if (updated != toArchivePack.Count)
                    {
                        _logger.Error("[{AppName}] {Date:yyyyMMdd} - Updated {Updated} from {Total} records for archive {ArchiveFileName}",
                            applicationName, date, updated, toArchivePack.Count, gzipFileName);
                        return false;
                    }
                    _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Updated {Updated} from {Total} records for archive {ArchiveFileName}",
                        applicationName, date, updated, toArchivePack.Count, gzipFileName);
                    // Cancellation here only stops the deletions: the records are already marked
                    // archived and the method still returns true.
                    foreach (var dbMeta in toArchivePack)
                    {
                        if (ct.IsCancellationRequested)
                            break;
                        var fileName = dbMeta.GetRequestFileName(logBaseDir);
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                            deleted++;
                            _logger.Verbose("[{AppName}] {Date:yyyyMMdd} - Deleted {FileName}", applicationName, date, fileName);
                        }

                        fileName = dbMeta.GetResponseFileName(logBaseDir);
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                            deleted++;
                            _logger.Verbose("[{AppName}] {Date:yyyyMMdd} - Deleted {FileName}", applicationName, date, fileName);
                        }
                        
                        // Progress is logged about once a minute, restarting the stopwatch each
                        // time, so long deletions stay visible without a line per file.
                        if (sw.ElapsedMilliseconds > 60000)
                        {
                            _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Deleted {Deleted} files already packed in archive {ArchiveFileName}",
                                applicationName, date, deleted, gzipFileName);
                            sw.Restart();
                        }
                    }
                    _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Updated {Updated} from {Total} records for archive {ArchiveFileName}. Deleted {Deleted} files",
                        applicationName, date, updated, toArchivePack.Count, gzipFileName, deleted);
                }
                else
                {
                    int lastUpdated = 0; // number of switched to archived since last log record in speed sliding window
                    // Per-record mode: each file pair is deleted only after its own record is
                    // marked, and the first failed update returns false, leaving later records
                    // unmarked and their files in place.
                    foreach (var dbMeta in toArchivePack)
                    {
                        dbMeta.ArchiveFileName = archiveFileName;
                        if (await dbBroker.SetXmlIsArchivedAsync(dbMeta, ct).ConfigureAwait(false))
                        {
                            var fileName = dbMeta.GetRequestFileName(logBaseDir);
                            if (File.Exists(fileName))
                            {
                                File.Delete(fileName);
                                deleted++;
                                _logger.Verbose("[{AppName}] {Date:yyyyMMdd} - Deleted {FileName}", applicationName, date, fileName);
                            }

                            fileName = dbMeta.GetResponseFileName(logBaseDir);
                            if (File.Exists(fileName))
                            {
                                File.Delete(fileName);
                                deleted++;
                                _logger.Verbose("[{AppName}] {Date:yyyyMMdd} - Deleted {FileName}", applicationName, date, fileName);
                            }

                            updated++;
                            lastUpdated++;
                        }
                        else
                        {
                            _logger.Error("[{AppName}] {Date:yyyyMMdd} - Cannot mark as archived {App} at {AccessTime}",
                                applicationName, date, dbMeta.Application, dbMeta.AccessTime);
                            return false;
                        }

                        if (sw.ElapsedMilliseconds > 60000)
                        {
                            // Speed covers only the current window, e.g. 1200 updates in 60.5 s
                            // logs ~19.8 item/sec.
                            _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Updated {Updated} from {Total} records for archive {ArchiveFileName}. Deleted {Deleted} files. Speed: ~{Speed:F1} item/sec",
                                applicationName, date, updated, toArchivePack.Count, gzipFileName, deleted, lastUpdated / sw.Elapsed.TotalSeconds);
                            lastUpdated = 0;
                            sw.Restart();
                        }
                    }
                }
                _logger.Debug("[{AppName}] {Date:yyyyMMdd} - Updated {Updated} from {Total} records for archive {ArchiveFileName}. Deleted {Deleted} files",
                    applicationName, date, updated, toArchivePack.Count, gzipFileName, deleted);
                return true;
            }
        }

        /// <summary>
        /// Materializes the records once so both paths see the same array. The CLI result is used
        /// only when it lists at least one file; null or an empty list falls back to the managed
        /// writer, which creates the same .enc name, truncating any existing file. Cancellation
        /// before the fallback returns null.
        /// </summary>
        private static async Task<IEnumerable<string>?> ArchiveToFileAsync(IEnumerable<DbStoredData> toArchive, string gzipFileName, 
            string encryptionPassword, string logBaseDir, string tarPathPrefix, CancellationToken ct)
        {
            var dbStoredDatas = toArchive as DbStoredData[] ?? toArchive.ToArray();
            if (UseLinuxCommands)
            {
                _logger.Debug("Archiving {Count} items to {GzipFileName} using CLI", dbStoredDatas.Length, gzipFileName);
                var linuxResult = await LinuxArchiveToFileAsync(dbStoredDatas, gzipFileName,
                    encryptionPassword, logBaseDir, tarPathPrefix, ct).ConfigureAwait(false);
                if (linuxResult?.Count > 0)
                {
                    return linuxResult;
                }
            }

            if (ct.IsCancellationRequested)
                return null;
            _logger.Debug("Archiving {Count} items to {GzipFileName} using managed archiving", dbStoredDatas.Length, gzipFileName);
            return await ManagedArchiveToFileAsync(dbStoredDatas, gzipFileName, encryptionPassword, logBaseDir, tarPathPrefix, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Both tools must start and exit with code 0, tar for --version and gpg for --help. Any
        /// exception, such as an executable that cannot be found, yields false.
        /// </summary>
        private static bool CanUseLinuxCommands()
        {
            try
            {
                var tarStartInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    FileName = "tar",
                    Arguments = "--version",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };
                using var tarProc = Process.Start(tarStartInfo);
                if (tarProc == null)
                {
                    _logger.Debug("Could not start tar process");
                    return false;
                }
                var tarOut = tarProc.StandardOutput.ReadToEnd();
                var tarError = tarProc.StandardError.ReadToEnd();
                tarProc.WaitForExit();
                if (tarProc.ExitCode != 0)
                {
                    _logger.Debug("tar cannot be used.\ntar output:\n{TarOutput}\ntar error:\n{TarError}", tarOut, tarError);
                    return false;
                }
                var gpgStartInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    FileName = "gpg",
                    Arguments = "--help",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };
                using var gpgProc = Process.Start(gpgStartInfo);
                if (gpgProc == null)
                {
                    _logger.Debug("Could not start gpg process");
                    return false;
                }
                var gpgOut = gpgProc.StandardOutput.ReadToEnd();
                var gpgError = gpgProc.StandardError.ReadToEnd();
                gpgProc.WaitForExit();
                if (gpgProc.ExitCode != 0)
                {
                    _logger.Debug("gpg cannot be used.\ngpg output:\n{GpgOutput}\ngpg error:\n{GpgError}", gpgOut, gpgError);
                    return false;
                }
                _logger.Debug("tar and gpg ready to use");
                return true;
            }
            catch (Exception e)
            {
                _logger.Debug(e, "UseLinuxPack");
            }

            _logger.Debug("tar and gpg not available");
            return false;
        }

        /// <summary>
        /// Reads stdout and stderr together, so a process that fills one pipe while the other is
        /// being read cannot block.
        /// </summary>
        private static async Task<(string Output, string Error)> ReadOutputAndErrorAsync(Process process, CancellationToken ct)
        {
            var outputTask = process.StandardOutput.ReadToEndAsync(ct);
            var errorTask = process.StandardError.ReadToEndAsync(ct);
            return (await outputTask.ConfigureAwait(false), await errorTask.ConfigureAwait(false));
        }

        /// <summary>
        /// Two steps: tar writes gzipFilePath from a file list read on stdin, then gpg encrypts it
        /// with a passphrase to gzipFilePath.enc and the plain .tar.gz is deleted. Returns the full
        /// paths of the files listed, or null on any failure or cancellation.
        /// </summary>
        internal static async Task<List<string>?> LinuxArchiveToFileAsync(IEnumerable<DbStoredData> toArchive, string gzipFilePath,
            string encryptionPassword, string logBaseDir, string tarPathPrefix, CancellationToken ct)
        {
            // E.g. App/20231015 becomes App/20231015/, so entry names join cleanly with the
            // process id.
            if (!string.IsNullOrEmpty(tarPathPrefix) && !tarPathPrefix.EndsWith('/')) tarPathPrefix += "/";
            var processedFiles = new List<string>();
            try
            {
                // With -T - tar reads one name per line from stdin; WorkingDirectory = logBaseDir
                // makes those relative names resolve under logBaseDir and be stored that way in
                // the archive.
                var procInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    WorkingDirectory = logBaseDir,
                    FileName = "tar",
                    ArgumentList = { "czf", gzipFilePath, "-T", "-" },
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };
                using var tar = Process.Start(procInfo);
                if (tar == null)
                {
                    _logger.Error("Could not start tar process");
                    return null;
                }
                // Only names of files that exist are sent, so a record without a response file
                // contributes just its request file; processedFiles keeps the absolute paths.
                foreach (var dbMeta in toArchive)
                {
                    var fileName = dbMeta.GetRequestFileName(logBaseDir);
                    if (File.Exists(fileName))
                    {
                        var tarName = $"{tarPathPrefix}{dbMeta.ProcessId}/{dbMeta.GetRequestFileName()}";
                        await tar.StandardInput.WriteLineAsync(tarName).ConfigureAwait(false);
                        processedFiles.Add(fileName);
                    }
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }
                    fileName = dbMeta.GetResponseFileName(logBaseDir);
                    if (File.Exists(fileName))
                    {
                        var tarName = $"{tarPathPrefix}{dbMeta.ProcessId}/{dbMeta.GetResponseFileName()}";
                        await tar.StandardInput.WriteLineAsync(tarName).ConfigureAwait(false);
                        processedFiles.Add(fileName);
                    }
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }
                }
                // Closing stdin ends the file list; tar does not finish until it reaches the end
                // of its input.
                tar.StandardInput.Close();
                var (tarOutput, tarError) = await ReadOutputAndErrorAsync(tar, ct).ConfigureAwait(false);
                await tar.WaitForExitAsync(ct).ConfigureAwait(false);
                // A missing output file or a cancellation counts as failure even with exit code 0,
                // and the partial .tar.gz is removed.
                if (tar.ExitCode != 0 || !File.Exists(gzipFilePath) || ct.IsCancellationRequested)
                {
                    _logger.Warning("Archive {FileName} cannot be created.\ntar output:\n{TarOutput}\ntar error:\n{TarError}", 
                        gzipFilePath, tarOutput, tarError);
                    if (File.Exists(gzipFilePath))
                        File.Delete(gzipFilePath);
                    return null;
                }
            }
            catch (OperationCanceledException)
            {
                _logger.Warning("Archiving to {FileName} was cancelled", gzipFilePath);
                if (File.Exists(gzipFilePath))
                    File.Delete(gzipFilePath);
                return null;
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Archive {FileName} cannot be created", gzipFilePath);
                if (File.Exists(gzipFilePath))
                    File.Delete(gzipFilePath);
                return null;
            }

            if (ct.IsCancellationRequested)
            {
                if (File.Exists(gzipFilePath))
                {
                    File.Delete(gzipFilePath);
                    _logger.Information("Cancellation request. Unfinished {FileName} deleted", gzipFilePath);
                }
                return null;
            }
            _logger.Debug("The archive {FileName} has been created", gzipFilePath);

            // create the archive - encrypt gzipFilePath to gzipFilePath+".enc" file
            try
            {
                var encArchiveName = gzipFilePath + ".enc";
                // -c encrypts with a passphrase only; --passphrase-fd 0 makes gpg read it from
                // stdin, keeping it off the command line, and --batch --yes suppress prompts and
                // overwrite an existing .enc.
                var gpgProcInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    FileName = "gpg",
                    ArgumentList = { "-c", "-q", "--batch", "--yes", "--passphrase-fd", "0", "-o", encArchiveName, gzipFilePath },
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };
                using var gpg = Process.Start(gpgProcInfo);
                if (gpg == null)
                {
                    _logger.Error("Could not start gpg process");
                    return null;
                }
                await gpg.StandardInput.WriteLineAsync(encryptionPassword).ConfigureAwait(false);
                var (gpgOutput, gpgError) = await ReadOutputAndErrorAsync(gpg, ct).ConfigureAwait(false);
                await gpg.WaitForExitAsync(ct).ConfigureAwait(false);
                if (gpg.ExitCode != 0 || !File.Exists(encArchiveName))
                {
                    _logger.Warning("Archive {FileName} cannot be encrypted.\ngpg output:\n{GpgOutput}\ngpg error:\n{GpgError}", 
                        gzipFilePath, gpgOutput, gpgError);
                    if (File.Exists(gzipFilePath))
                        File.Delete(gzipFilePath);
                    return null;
                }
                _logger.Information("The archive {FileName} has been encrypted to {EncFileName}", gzipFilePath, encArchiveName);
                // Only the encrypted file is kept on success.
                if (File.Exists(gzipFilePath))
                    File.Delete(gzipFilePath);
                return processedFiles;
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Archive {FileName} cannot be encrypted", gzipFilePath);
            }
            if (File.Exists(gzipFilePath))
                File.Delete(gzipFilePath);
            return null;
        }

        /// <summary>
        /// Returns false at once on other platforms; UnpackAsync then uses the managed unpacker.
        /// </summary>
        public static async Task<bool> LinuxUnpackAsync(string outPath,
            string archivePassword, string archivePath, CancellationToken ct)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return false;
            
            try
            {
                if (!Directory.Exists(outPath)) Directory.CreateDirectory(outPath);

                var encArchiveName = Path.GetFileName(archivePath);
                bool deleteOutArchive = false;
                var sw = Stopwatch.StartNew();
                string outArchivePath;
                // .enc archives are first decrypted into outPath, e.g. 20231015-100-250.tar.gz.enc
                // to outPath/20231015-100-250.tar.gz, which is deleted after extraction; other
                // names are extracted as they are and kept.
                if (encArchiveName.EndsWith(".enc"))
                {
                    outArchivePath = Path.Combine(outPath, encArchiveName[..^4]);
                    deleteOutArchive = true;
                    var gpgProcInfo = new ProcessStartInfo
                    {
                        UseShellExecute = false,
                        FileName = "gpg",
                        ArgumentList = { "-d", "-q", "--batch", "--yes", "--passphrase-fd", "0", "-o", outArchivePath, archivePath },
                        RedirectStandardInput = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        StandardOutputEncoding = Encoding.UTF8,
                        StandardErrorEncoding = Encoding.UTF8
                    };
                    using var gpg = Process.Start(gpgProcInfo);
                    if (gpg == null)
                    {
                        return false;
                    }
                    await gpg.StandardInput.WriteLineAsync(archivePassword).ConfigureAwait(false);
                    var (gpgOutput, gpgError) = await ReadOutputAndErrorAsync(gpg, ct).ConfigureAwait(false);
                    await gpg.WaitForExitAsync(ct).ConfigureAwait(false);
                    if (gpg.ExitCode != 0 || !File.Exists(outArchivePath))
                    {
                        _logger.Error("Archive {FileName} cannot be decrypted.\ngpg output:\n{GpgOutput}\ngpg error:\n{GpgError}",
                            archivePath, gpgOutput, gpgError);
                        return false;
                    }
                }
                else
                {
                    outArchivePath = archivePath;
                }

                // No z flag is given, so tar itself detects the gzip compression when reading;
                // --overwrite replaces files already present in outPath.
                var tarProcInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    FileName = "tar",
                    ArgumentList = { "--overwrite", "-xf", outArchivePath },
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = outPath,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };
                using var tar = Process.Start(tarProcInfo);
                if (tar == null)
                    return false;
                var (tarOutput, tarError) = await ReadOutputAndErrorAsync(tar, ct).ConfigureAwait(false);
                await tar.WaitForExitAsync(ct).ConfigureAwait(false);

                // The decrypted temporary file is removed before the exit code is checked, so it
                // does not remain when extraction fails.
                if (deleteOutArchive)
                    File.Delete(outArchivePath);
                
                if (tar.ExitCode != 0)
                {
                    _logger.Error("Archive {FileName} cannot be extracted.\ntar output\n{TarOutput}\ntar error:\n{TarError}",
                        archivePath, tarOutput, tarError);
                    return false;
                }
                sw.Stop();
                _logger.Information("Archive {FileName} extracted to {Path}. Spent {Milliseconds} ms",
                    archivePath, outPath, sw.ElapsedMilliseconds);
                return true;
            }
            catch (Exception e)
            {
                _logger.Fatal(e, "Cannot extract archive {FileName}", archivePath);
            }

            return false;
        }

        /// <summary>
        /// Writes straight to gzipFileName.enc through the chain tar, then gzip at level 5, then
        /// GpgEncryptStream with AES-256, then the file; the plain .tar.gz never exists on disk.
        /// </summary>
        internal static async Task<IEnumerable<string>?> ManagedArchiveToFileAsync(IEnumerable<DbStoredData> toArchive,
            string gzipFileName, string encryptionPassword, string logBaseDir, string tarPathPrefix, CancellationToken ct)
        {
            if (!string.IsNullOrEmpty(tarPathPrefix) && !tarPathPrefix.EndsWith("/", StringComparison.Ordinal)) tarPathPrefix += "/";
            var processedFiles = new List<string>();
            {
                // The inner block closes the await using scope, so the tar, gzip, encryption and
                // file streams are all disposed, in reverse order of declaration, before the
                // cancellation check may delete the file.
                await using var fs = File.Create(gzipFileName + ".enc");
                await using var encryptStream = new GpgEncryptStream(fs, gzipFileName, encryptionPassword,
                    Org.BouncyCastle.Bcpg.SymmetricKeyAlgorithmTag.Aes256);
                await using GZipOutputStream gzipStream = new GZipOutputStream(encryptStream);
                gzipStream.SetLevel(5);
                await using TarOutputStream tarArchive = new TarOutputStream(gzipStream, Encoding.UTF8);
                // Entries go in ProcessId order; each file is copied with CancellationToken.None,
                // so cancellation is honored only between records, never inside a file entry.
                foreach (var dbMeta in toArchive.OrderBy(x => x.ProcessId))
                {
                    var fileName = dbMeta.GetRequestFileName(logBaseDir);
                    if (File.Exists(fileName))
                    {
                        string tarName = $"{tarPathPrefix}{dbMeta.ProcessId}/{dbMeta.GetRequestFileName()}";
                        await WriteFileToTarAsync(tarArchive, tarName, fileName, CancellationToken.None).ConfigureAwait(false);
                        processedFiles.Add(fileName);
                    }
                    fileName = dbMeta.GetResponseFileName(logBaseDir);
                    if (File.Exists(fileName))
                    {
                        string tarName = $"{tarPathPrefix}{dbMeta.ProcessId}/{dbMeta.GetResponseFileName()}";
                        await WriteFileToTarAsync(tarArchive, tarName, fileName, CancellationToken.None).ConfigureAwait(false);
                        processedFiles.Add(fileName);
                    }
                    if (ct.IsCancellationRequested)
                        break;
                }
            }

            // On cancellation the streams are already closed, so the partial .enc can be deleted;
            // null tells the caller nothing was archived.
            if (ct.IsCancellationRequested)
            {
                var encFileName = gzipFileName + ".enc";
                if (File.Exists(encFileName))
                {
                    File.Delete(encFileName);
                    _logger.Information("Cancellation request. Unfinished {FileName} deleted", encFileName);
                }
                return null;
            }
            _logger.Information("The archive {FileName} has been created", gzipFileName);

            return processedFiles;
        }

        /// <summary>
        /// Returns the first matching path, or null when none exists.
        /// </summary>
        private static string? HasFile(string folderPath, string fileMask, bool searchInSubfolders)
        {
            return Directory.EnumerateFiles(folderPath, fileMask, searchInSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).FirstOrDefault();
        }
        
        // Folder can be empty if it has only empty sub-directories inside it
        private static bool CleanupEmptyFolders(string folderPath)
        {
            // Works bottom-up: a subfolder is deleted only if its own recursive call left it with
            // no files and no subfolders, which the non-recursive Directory.Delete requires.
            foreach (string subDir in Directory.EnumerateDirectories(folderPath))
            {
                if (CleanupEmptyFolders(subDir))
                    Directory.Delete(subDir);
            }
            return !Directory.EnumerateFiles(folderPath).Any() && !Directory.EnumerateDirectories(folderPath).Any();
        }
        
        /// <summary>
        /// Unlike CleanupEmptyFolders, non-.protobuf files do not keep a folder: a subfolder is
        /// deleted recursively, files included, once it has no .protobuf file directly in it and no
        /// subfolders left. E.g. date/1234/a.xml is removed with its file, and date then returns
        /// true if it holds no .protobuf file itself.
        /// </summary>
        private static bool CleanupFolders(string folderPath)
        {
            foreach (string subDir in Directory.EnumerateDirectories(folderPath))
            {
                if (CleanupFolders(subDir))
                    Directory.Delete(subDir, true);
            }
            bool allFoldersRemoved = !Directory.EnumerateFiles(folderPath).Any(x => x.EndsWith(".protobuf")) && 
                                     !Directory.EnumerateDirectories(folderPath).Any();
            return allFoldersRemoved;
        }

        /// <summary>
        /// Size must be set before PutNextEntryAsync, since the header written there records it;
        /// Mode 420 is octal 0644, read and write for the owner and read-only for group and others.
        /// </summary>
        private static async Task WriteFileToTarAsync(TarOutputStream tarArchive, string tarName, string fileName, 
            CancellationToken ct)
        {
            await using Stream inputStream = File.OpenRead(fileName);
            long fileSize = inputStream.Length;
            // Create a tar entry for a file
            var entry = TarEntry.CreateTarEntry(tarName);
            entry.Size = fileSize;
            entry.TarHeader.Mode = 420;
            await tarArchive.PutNextEntryAsync(entry, ct).ConfigureAwait(false);

            // Write file contents into the tar entry
            var localBuffer = new byte[1024 * 32];
            // Copies in 32 KiB chunks until ReadAsync returns 0 at end of file.
            while (true)
            {
                int numRead = await inputStream.ReadAsync(localBuffer, 0, localBuffer.Length, ct).ConfigureAwait(false);
                if (numRead <= 0)
                {
                    break;
                }

                await tarArchive.WriteAsync(localBuffer, 0, numRead, ct).ConfigureAwait(false);
            }
            // Closes the entry so the next PutNextEntryAsync starts a new header.
            await tarArchive.CloseEntryAsync(ct).ConfigureAwait(false);
        }

        /// <summary>
        /// date is eight digits; fromPid and toPid appear together or not at all, e.g.
        /// 20231015.tar.gz.enc has no range and 20231015-100-250.tar.gz.enc has 100 and 250.
        /// </summary>
        [GeneratedRegex(@"(?<date>\d{8})(?:-(?<fromPid>\d+)-(?<toPid>\d+))?\.tar\.gz\.enc")]
        private static partial Regex DecodeEncryptedArchiveNameRegex();
    }
}
