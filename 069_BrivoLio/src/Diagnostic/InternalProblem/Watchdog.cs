/*
 * Each watchdog keeps a stopwatch that its owner restarts through Alive, and all watchdogs share a
 * static registry guarded by a reader-writer lock. A single background control thread runs
 * Cerberus, which polls the registry for a watchdog whose elapsed time has passed its deadline. On
 * finding one, it stops that watchdog's clock, prunes old dumps, collects a new dump with the
 * dotnet-dump local tool, and then re-checks under the watchdog's lock. If a heartbeat arrived in
 * the meantime, it discards the dump where it can and keeps polling. Otherwise it runs the
 * callback for up to 10 seconds, reports through the detector, signals ShutdownToken and sends
 * SIGTERM to itself, then SIGKILL after 60 seconds. The loop ends once every watchdog has been
 * disposed, and a later StartWatchdog starts a new control thread.
 */
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Serilog;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;

namespace EVDEFEN.Guard.Base.Watchdog;

/// <summary>
/// Watchdog per rilevare condizioni critiche nell'applicazione
/// </summary>
public sealed class Watchdog : IDisposable
{
    /// <summary>
    /// The one thread running Cerberus. It is volatile so StartWatchdog sees the latest reference,
    /// and it is replaced only when it is null or no longer alive.
    /// </summary>
    private static volatile Thread? _controlThread;
    /// <summary>
    /// Registry shared by every instance and the control thread. It is read under the read lock and
    /// changed only under the write lock.
    /// </summary>
    private static readonly List<Watchdog> Watchdogs = new();
    /// <summary>
    /// NoRecursion makes a thread that already holds this lock throw if it enters it again, so
    /// WatchdogsAvailable and DumpWatchdogs must never be called from inside a locked section.
    /// </summary>
    private static readonly ReaderWriterLockSlim WatchdogsLock = new(LockRecursionPolicy.NoRecursion);
    private static readonly ILogger Logger = Log.ForContext<Watchdog>();
    
    /// <summary>
    /// Null when no registrar was supplied. A confirmed freeze is then only logged and not
    /// reported.
    /// </summary>
    private readonly WatchdogDetector? _watchdogDetector;
    /// <summary>
    /// Measures the time since the last heartbeat. It also serves as the lock object, so Alive and
    /// DisableFrozen cannot interleave.
    /// </summary>
    private readonly Stopwatch _sw;
    /// <summary>
    /// Set once a freeze is confirmed. From then on Alive no longer restarts the stopwatch, so the
    /// watchdog stays frozen.
    /// </summary>
    private volatile bool _disabled;

    /// <summary>
    /// The private default of 10 seconds is never reached through StartWatchdog, which always
    /// passes its own value (default 60).
    /// </summary>
    private Watchdog(string name, int freezeThresholdSeconds = 10, Action<Watchdog>? callback = null, IProblemRegistrar? problemRegistrar = null)
    {
        // Zero or negative thresholds are rejected before any state is built.
        if (freezeThresholdSeconds <= 0) throw new ArgumentException("freezeThresholdSeconds value should more than zero.", nameof(freezeThresholdSeconds));
        
        if(problemRegistrar!=null)
        {
            _watchdogDetector = new WatchdogDetector(problemRegistrar);
        }

        Name = name;
        Callback = callback;
        // For example, 60 seconds becomes 60000 ms, which IsFrozen compares against.
        NotificationDeadlineMilliseconds = freezeThresholdSeconds * 1000;

        // The clock starts at creation, so a watchdog that never calls Alive is frozen once the
        // threshold has elapsed.
        _sw = Stopwatch.StartNew();
    }

    /// <summary>
    /// Control loop: looks for frozen watchdogs, collects a dump and shuts the process down
    /// </summary>
    private static void Cerberus()
    {
        try
        {
            // Dumps whose timestamp is more than four hours old are pruned before each new
            // collection.
            TimeSpan keepDumpsThreshold = TimeSpan.FromHours(4);
            // Tool setup runs once each time a control thread starts, before the first poll.
            CheckAndInstallDumpTools();
            // The process's current directory is both the dump folder and the working directory of
            // the kill commands.
            string currentDir = Directory.GetCurrentDirectory();

            // The loop exits as soon as the registry is empty, which leaves the thread dead so the
            // next StartWatchdog creates a fresh one.
            while (WatchdogsAvailable)
            {
                Watchdog? frozen;
                // If a writer holds the lock for longer than one second, this pass is skipped
                // after a further one-second pause instead of blocking indefinitely.
                if (!WatchdogsLock.TryEnterReadLock(1000))
                {
                    Thread.Sleep(1000);
                    continue;
                }

                try
                {
                    // Only the first frozen watchdog in list order is handled per pass. Others are
                    // found on later passes unless this one leads to shutdown.
                    frozen = Watchdogs.FirstOrDefault(x => x.IsFrozen);
                }
                finally
                {
                    WatchdogsLock.ExitReadLock();
                }

                if(frozen is null)
                {
                    // Five-second polling means a freeze is noticed up to about five seconds after
                    // its deadline passes.
                    Thread.Sleep(5000);
                }
                else
                {
                    // Stopping the clock fixes the elapsed value above the deadline, so the
                    // watchdog stays frozen while the dump is taken, unless Alive restarts it
                    // first.
                    frozen.Stop();

                    Console.Error.WriteLine(frozen.ToString());
                    Logger.Fatal("Frozen watchdog: {Watchdog}", frozen.ToString());

                    // The dump is collected before the freeze is confirmed, so it captures the
                    // state in which the deadline was missed.
                    DumpResult dumpResult = PrepareDump(currentDir, keepDumpsThreshold);
                    
                    // DisableFrozen returns false only if Alive restarted the stopwatch after
                    // Stop. Then the freeze is treated as a false alarm.
                    if (!frozen.DisableFrozen())
                    {
                        // This watchdog received a heartbeat at the last moment and the application is still alive
                        bool dumpDeleted = false;
                        // Deletion is attempted only when the tool's output yielded a path and
                        // that file exists.
                        if (dumpResult.DumpCreated && dumpResult.DumpFile is not null && File.Exists(dumpResult.DumpFile) )
                        {
                            //Try to delete 
                            try
                            {
                                File.Delete(dumpResult.DumpFile);
                                dumpDeleted = true;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex, "Could not delete file {DumpFilePath}", dumpResult.DumpFile);
                            }
                        }
                        //Log only that the watchdog received a heartbeat at the last moment and the dump is deleted
                        if (dumpDeleted)
                        {
                            Console.Error.WriteLine(
                                    $"Watchdog '{frozen.Name}' received a heartbeat at the last moment and cancelled the shutdown. Created dump deleted.");
                            Logger.Warning(
                                "Watchdog '{WatchdogName}' received a heartbeat at the last moment and cancelled the shutdown. Created dump deleted",
                                frozen.Name);
                        }
                        else
                        {
                            //Log that the watchdog received a heartbeat at the last moment and the dump is saved
                            Console.Error.WriteLine(
                                    $"Watchdog '{frozen.Name}' received a heartbeat at the last moment and cancelled the shutdown. Dump: {dumpResult.DumpFile}\n{dumpResult.Output}\nErrors:{dumpResult.Error}");
                            Logger.Warning(
                                "Watchdog '{WatchdogName}' received a heartbeat at the last moment and cancelled the shutdown.\nDump file: {DumpFilePath}\n{Output}\nErrors:{Errors}",
                                frozen.Name, dumpResult.DumpFile, dumpResult.Output, dumpResult.Error);
                        }
                        // Polling resumes. The watchdog stays registered and running because Alive
                        // restarted its clock.
                        continue;
                    }
                    //watchdog confirmed to be frozen, we are going for SIGTERM, which might not work if a thread is caught in a blocking system call.

                    if (dumpResult.DumpCreated)
                        Logger.Fatal("Dump collected to file {DumpFilePath}.\n{Output}\nErrors:{Errors}",
                            dumpResult.DumpFile, dumpResult.Output, dumpResult.Error);
                    else
                        Logger.Fatal("Dump NOT collected.\n{Output}\nErrors:{Errors}", dumpResult.Output,
                            dumpResult.Error);

                    // Callback is read at this point, so a value set through the public setter
                    // after creation is the one that runs.
                    if (frozen.Callback is not null)
                    {
                        Logger.Debug("Processing callback");
                        //This could trigger the completion of the frozen method if the frozen function is a synchronous function
                        //invoked with GetAwaiter().GetResult()
                        //Or it could be irrelevant ... whatever.
                        try
                        {
                            //We start a foreground thread with the callback, with high priority, wait up to 10 seconds and then just shutdown the system
                            Thread f = new Thread(() => frozen.Callback.Invoke(frozen))
                            {
                                Priority = ThreadPriority.AboveNormal,
                                IsBackground = false
                            };
                            // The callback thread is foreground and above normal priority. The
                            // wait below gives up after 10 seconds but does not abort the thread,
                            // which may keep running.
                            f.Start();
                            Stopwatch sw=System.Diagnostics.Stopwatch.StartNew();
                            // The thread is checked every 100 ms until it ends or 10000 ms have
                            // elapsed, whichever comes first.
                            while (f.IsAlive && sw.ElapsedMilliseconds<10000)
                            {
                                Thread.Sleep(100);
                            }
                        }
                        catch
                        {
                            //whatever
                        }
                    }

                    // The detector receives both the frozen watchdog and the dump result,
                    // including a failed one.
                    if (frozen._watchdogDetector is not null)
                    {
                        Logger.Debug("ReportFreeze");
                        frozen._watchdogDetector.ReportFreeze(frozen, dumpResult);
                    }
                    else
                        Logger.Debug("No WatchdogDetector and no ReportFreeze");

                    //Thread has still entered into a blocking call.
                    //We need to unlock it, but even if we receive it after SIGTERM, we might be receiving after this process is killed...
                    //A post-request of shutdown is then necessary: SIGTERM will have different effects if sent before, during or after the startup phase...
                    Logger.Debug("Signal ShutdownToken");
                    // ShutdownToken is signalled before SIGTERM is sent to the process.
                    ShutdownToken.Signal(0);

                    // On .NET, both Linux and macOS report PlatformID.Unix, so the external kill
                    // command is used there.
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        Logger.Debug("Sending SIGTERM to self");
                        //Ask to shutdown gracefully to self
                        using (Process process = new Process())
                        {
                            process.StartInfo.FileName = "kill";
                            // TERM asks the process to shut down. WaitForExit waits only for the
                            // kill command itself, not for this process.
                            process.StartInfo.Arguments = $"-TERM {Environment.ProcessId}";
                            process.StartInfo.CreateNoWindow = true;
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.WorkingDirectory = currentDir;
                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            if (process.Start())
                            {
                                process.WaitForExit();
                            }
                        }
                    }

                    //In case SIGTERM is sent during the startup, there's a catch in C#/.NET which will never permit clean exit
                    //We need for the process to terminate. So,after waiting a bit ... we kill ourselves - referring to the linux kill command to be more graceful.
                    Thread.Sleep(60000);

                    // Reached only if the process is still running 60 seconds after SIGTERM.
                    Console.Error.WriteLine("Suicide.");
                    Log.Fatal("Suicide");

                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        using (Process process = new Process())
                        {
                            process.StartInfo.FileName = "kill";
                            // SIGKILL cannot be caught or handled, so the process ends at once. On
                            // non-Unix platforms Environment.Exit(1) is used instead.
                            process.StartInfo.Arguments = $"-KILL {Environment.ProcessId}";
                            process.StartInfo.CreateNoWindow = true;
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.WorkingDirectory = currentDir;
                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            if (process.Start())
                            {
                                process.WaitForExit();
                            }
                        }
                    }
                    else
                        Environment.Exit(1);

                    // Reached only if neither kill nor Exit ended the process. The control thread
                    // then stops monitoring.
                    break;
                }
            }
        }
        catch (OperationCanceledException)
        {
            //Nop
        }
        catch (Exception ex)
        {
            // Any other exception ends the control thread after logging. Because the thread is
            // then dead, the next StartWatchdog call starts a new one.
            Logger.Error(ex, nameof(Cerberus));
        }
    }

    /// <summary>
    /// Matches the names produced by PrepareDump: an app name without hyphens, a hyphen, fourteen
    /// digits in yyyyMMddHHmmss, a hyphen, the process id and ".dump". The captured date is used as
    /// the dump's age.
    /// </summary>
    private static readonly Regex FileNameRegex = new Regex(@"^(?<app>[^-]+)-(?<date>\d{14})-(?<pid>\d+)\.dump$", RegexOptions.Compiled);
    
    /// <summary>
    /// Prepare dump folder
    /// </summary>
    /// <param name="dumpDir"></param>
    /// <param name="keepDumpsThreshold"></param>
    /// <param name="freeSpaceLimitBytes"></param>
    /// <param name="keepAtLeastLastDumps"></param>
    /// <returns></returns>
    private static DumpResult PrepareDump(string dumpDir, TimeSpan keepDumpsThreshold, long freeSpaceLimitBytes = 5L * 1024L * 1024L * 1024L /* 5 GB */, int keepAtLeastLastDumps = 1)
    {
        try
        {
            if (!Directory.Exists(dumpDir))
                Directory.CreateDirectory(dumpDir);
            
            // SkipLast exempts the last keepAtLeastLastDumps files in the order EnumerateFiles
            // returns them. With the default of 1, a single existing dump is never pruned.
            string[] dumpfiles = Directory
                .EnumerateFiles(dumpDir, $"{DiagnosticHelper.AppName}-*.dump", SearchOption.TopDirectoryOnly)
                .SkipLast(keepAtLeastLastDumps).ToArray();
            
            foreach (string dumpFile in dumpfiles)
            {
                string fileName = Path.GetFileName(dumpFile);
                // The last write time is the fallback age when the name does not match the pattern
                // or its date does not parse.
                DateTime dateLogger = File.GetLastWriteTimeUtc(dumpFile);

                Match match = FileNameRegex.Match(fileName);
                if (match.Success)
                {
                    // The name is written with UtcNow, so the parsed value is compared against
                    // UtcNow below on the same clock.
                    if (DateTime.TryParseExact(
                            match.Groups["date"].Value,
                            "yyyyMMddHHmmss",
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None,
                            out DateTime parsed))
                    {
                        dateLogger = parsed;
                    }
                }

                // For example, a dump stamped five hours ago exceeds the four-hour threshold and
                // is deleted.
                if (DateTime.UtcNow.Subtract(dateLogger) > keepDumpsThreshold )
                {
                    //delete
                    try
                    {
                        File.Delete(dumpFile);
                        Logger.Warning("Dump file {DumpFilePath} deleted", dumpFile);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex, "Could not delete file {DumpFilePath}", dumpFile);
                    }
                }
                
                // While free space stays below the limit, each remaining candidate is deleted in
                // enumeration order. A result of -1 (unknown) skips this rule, and deleting an
                // already removed file does not throw.
                long bytesLeft = GetFreeSpaceInBytes(dumpDir);
                if (bytesLeft >= 0 && bytesLeft < freeSpaceLimitBytes)
                {
                    //delete
                    try
                    {
                        File.Delete(dumpFile);
                        Logger.Warning("Dump file {DumpFilePath} deleted", dumpFile);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex, "Could not delete file {DumpFilePath}", dumpFile);
                    }
                }
            }
            
            // If pruning did not free enough space, no dump is attempted. An unknown free space
            // (-1) lets collection proceed.
            long freeSpace = GetFreeSpaceInBytes(dumpDir);
            if (freeSpace >= 0 && freeSpace < freeSpaceLimitBytes)
            {
                return new DumpResult(false, null, null, $"Dump creation cancelled: disk space ({FormatBytes(freeSpace)}) below limit ({FormatBytes(freeSpaceLimitBytes)}).");
            }
            
            //Start the internal tool
            ProcessStartInfo startInfo = new ProcessStartInfo("dotnet",
                    $"tool run dotnet-dump collect -p {Environment.ProcessId} -o {DiagnosticHelper.AppName}-{DateTime.UtcNow:yyyyMMddHHmmss}-{Environment.ProcessId}.dump")
                { 
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    WorkingDirectory = dumpDir,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    RedirectStandardOutput = true, 
                    RedirectStandardError = true 
                };
            // The -o name is relative, so the dump lands in the working directory dumpDir, where
            // the pruning pattern and the regex will find it.
            SetEnvironment(startInfo, dumpDir);
            using Process p = new Process();
            {
                p.StartInfo = startInfo;
                if (p.Start())
                {
                    // Stdout is read fully before stderr, and WaitForExit is called only after
                    // both streams reach their end.
                    string outputdump = p.StandardOutput.ReadToEnd();
                    string errors = p.StandardError.ReadToEnd();
                    p.WaitForExit();

                    //Extract dump file name Example Lines:
                    //Writing full to ...path\ConfigService-20251227064023-30808.dump complete

                    bool success = outputdump.Contains("Writing", StringComparison.Ordinal) &&
                                   outputdump.Contains("Complete", StringComparison.Ordinal);
                    // Success requires both substrings in the output. The comparison is ordinal,
                    // so case must match exactly.
                    if (success)
                    {
                        string[] lines = outputdump.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                        const string writingString = "Writing full to ";
                        foreach (string line in lines)
                        {
                            if (line.StartsWith(writingString))
                            {
                                // The path is the rest of the first line that begins with the
                                // prefix, with surrounding whitespace trimmed.
                                string dumpFile = line.Substring(writingString.Length).Trim();
                                return new DumpResult(true, dumpFile, outputdump, errors);
                            }
                        }
                    }
                    // No line matched, so no dump is reported, but the tool's output and errors
                    // are kept for logging.
                    return new DumpResult(false, null, outputdump, errors);
                }

                // Process.Start returned false, so there is no tool output to report.
                return new DumpResult(false, null, null, "Could not run 'dotnet tool run dotnet-dump collect'");
            }
        }
        catch (Exception ex)
        {
            // An exception yields a failed result carrying only its message, so Cerberus continues
            // with the shutdown.
            Console.Error.WriteLine("Cannot create watchdog dump. {0}", ex.Message);
            Logger.Error(ex, "Cannot create watchdog dump");
            return new DumpResult(false, null, null, ex.Message);
        }
    }

    /// <summary>
    /// The value is divided by 1024 until it drops below 1024 or the unit reaches TB. For example,
    /// 5368709120 goes to 5242880 KB, 5120 MB and then 5 GB, printed as "5.00 GB". Negative values
    /// stay in B.
    /// </summary>
    private static string FormatBytes(long bytes)
    {
        string[] sizes = { "B", "KB", "MB", "GB", "TB" };
        double len = bytes;
        int order = 0;
        while (len >= 1024 && order < sizes.Length - 1)
        {
            order++;
            len /= 1024;
        }
        return $"{len:F2} {sizes[order]}";
    }

    /// <summary>
    /// Returns -1 when the drive is not ready or any exception occurs. Callers treat a negative
    /// result as unknown and skip their space checks.
    /// </summary>
    private static long GetFreeSpaceInBytes(string path)
    {
        try
        {
            DriveInfo drive = new DriveInfo(path);
            if (drive.IsReady)
            {
                return drive.AvailableFreeSpace;
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex, nameof(GetFreeSpaceInBytes));
        }
        return -1;
    }
    
    
    /// <summary>
    /// Install or Found the nuget package "dotnet-dump" needed to collect the dump
    /// </summary>
    private static void CheckAndInstallDumpTools()
    {
        try
        {
            // The tool manifest, installation and restore all operate on the current directory,
            // the same folder Cerberus uses for dumps.
            string currentDir = Directory.GetCurrentDirectory();
            // `dotnet new tool-manifest` creates .config/dotnet-tools.json, which local tool
            // commands need in order to resolve dotnet-dump.
            if (!Directory.Exists(Path.Combine(currentDir, ".config"))
                || !File.Exists(Path.Combine(currentDir, ".config", "dotnet-tools.json")))
            {
                // Create json file
                ProcessStartInfo startInfo = new ProcessStartInfo("dotnet", "new tool-manifest")
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    WorkingDirectory = currentDir,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    RedirectStandardOutput = true, 
                    RedirectStandardError = true 
                };
                SetEnvironment(startInfo, currentDir);
                using Process p = new Process();
                {
                    p.StartInfo = startInfo;
                    if (p.Start())
                    {
                        string outputToolManifest = p.StandardOutput.ReadToEnd();
                        string errors = p.StandardError.ReadToEnd();
                        p.WaitForExit();

                        Log.Information("'dotnet new tool-manifest' completed: {Output}\nErrors: {Errors}", outputToolManifest, errors);
                    }
                }
            }

            // This is a plain text search of the manifest. Any occurrence of "dotnet-dump" counts
            // as already installed.
            if (File.Exists(Path.Combine(currentDir, ".config", "dotnet-tools.json"))
                && !File.ReadAllText(Path.Combine(currentDir, ".config", "dotnet-tools.json")).Contains("dotnet-dump"))
            {
                InstallDumpTool(currentDir);
            }
            // Running the version command also reveals whether the tool is present locally. If the
            // combined output mentions "dotnet tool restore", a restore is run.
            string? version = CheckDumpToolVersion(currentDir);
            if (version is not null && Regex.IsMatch(version, "dotnet tool restore"))
            {
                RestoreDotnetTools(currentDir);
            }
        }
        catch (Exception ex)
        {
            // Failures are written to the console, together with only the names of the environment
            // variables, not their values.
            Console.WriteLine("CheckAndInstallDumpTools:{0}",ex);
            var allVars = Environment.GetEnvironmentVariables();
            Console.WriteLine("Current environment variables:");
            foreach (System.Collections.DictionaryEntry de in allVars)
            {
                Console.WriteLine("\t{0}", de.Key);
            }
        }
    }

    /// <summary>
    /// Restores the tools listed in the local manifest and logs the output at debug level. It is
    /// run only when CheckAndInstallDumpTools finds the hint in the version output.
    /// </summary>
    private static void RestoreDotnetTools(string currentDir)
    {
        // Restore json file
        ProcessStartInfo startInfo = new ProcessStartInfo("dotnet", "tool restore")
        {
            CreateNoWindow = true,
            UseShellExecute = false,
            WorkingDirectory = currentDir,
            WindowStyle = ProcessWindowStyle.Hidden,
            RedirectStandardOutput = true, 
            RedirectStandardError = true 
        };
        SetEnvironment(startInfo, currentDir);
        using Process p = new Process();
        {
            p.StartInfo = startInfo;
            if (p.Start())
            {
                string output = p.StandardOutput.ReadToEnd();
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();

                Log.Debug("'dotnet tool restore' completed: {Output}\nErrors: {Errors}", output, errors);
            }
        }
    }

    /// <summary>
    /// Returns stdout and stderr joined by a newline, so hints written to either stream can be
    /// matched. Returns null only if the process could not be started.
    /// </summary>
    private static string? CheckDumpToolVersion(string currentDir)
    {
        // ask for version, so the tool is downloaded in the folder
        ProcessStartInfo startInfo = new ProcessStartInfo("dotnet", "tool run dotnet-dump --version")
        {
            CreateNoWindow = true,
            UseShellExecute = false,
            WorkingDirectory = currentDir,
            WindowStyle = ProcessWindowStyle.Hidden,
            RedirectStandardOutput = true, 
            RedirectStandardError = true 
        };
        SetEnvironment(startInfo, currentDir);
        using Process p = new Process();
        {
            p.StartInfo = startInfo;
            if (p.Start())
            {
                string output = p.StandardOutput.ReadToEnd();
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();

                Log.Debug("'dotnet tool run dotnet-dump --version' completed: {Output}\nErrors: {Errors}", output, errors);
                return output + "\n" + errors;
            }
        }

        return null;
    }

    /// <summary>
    /// Without a global flag, the dotnet CLI installs the tool into the local manifest found from
    /// the working directory.
    /// </summary>
    private static void InstallDumpTool(string currentDir)
    {
        // Install the Dump Tool
        ProcessStartInfo startInfo = new ProcessStartInfo("dotnet", "tool install dotnet-dump")
        {
            CreateNoWindow = true,
            UseShellExecute = false,
            WorkingDirectory = currentDir,
            WindowStyle = ProcessWindowStyle.Hidden,
            RedirectStandardOutput = true, 
            RedirectStandardError = true 
        };
        SetEnvironment(startInfo, currentDir);
        using Process p = new Process();
        {
            p.StartInfo = startInfo;
            if (p.Start())
            {
                string output = p.StandardOutput.ReadToEnd();
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();

                Log.Information("'tool install dotnet-dump' completed: {Output}\nErrors: {Errors}", output, errors);
            }
        }
    }

    /// <summary>
    /// EnvironmentVariables starts from the current process's environment. DOTNET_CLI_HOME and HOME
    /// are pointed at the given directory only when missing or blank, while invariant globalization
    /// is always forced.
    /// </summary>
    private static void SetEnvironment(ProcessStartInfo startInfo, string currentDir)
    {
        if (!startInfo.EnvironmentVariables.ContainsKey("DOTNET_CLI_HOME"))
            startInfo.EnvironmentVariables.Add("DOTNET_CLI_HOME", currentDir);
        else if (String.IsNullOrWhiteSpace(startInfo.EnvironmentVariables["DOTNET_CLI_HOME"]))
            startInfo.EnvironmentVariables["DOTNET_CLI_HOME"] = currentDir;
        
       if (!startInfo.EnvironmentVariables.ContainsKey("HOME"))
            startInfo.EnvironmentVariables.Add("HOME", currentDir);
        else if (String.IsNullOrWhiteSpace(startInfo.EnvironmentVariables["HOME"]))
            startInfo.EnvironmentVariables["HOME"] = currentDir;
        
        startInfo.EnvironmentVariables["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
    }

    /// <summary>
    /// Create instance of watchdog
    /// </summary>
    /// <param name="name">name</param>
    /// <param name="freezeThresholdSeconds">freeze threshold as seconds</param>
    /// <param name="callback">callback</param>
    /// <param name="registrar">if provided is used to register and resolve problems encountered</param>
    /// <returns>Watchdog</returns>
    public static Watchdog StartWatchdog(string name, int freezeThresholdSeconds = 60, Action<Watchdog>? callback = null, IProblemRegistrar? registrar = null)
    {
        // Arguments are validated in the constructor before the write lock is taken, so an invalid
        // threshold leaves the registry unchanged.
        Watchdog watchdog = new(name, freezeThresholdSeconds, callback, registrar);

        // Registering and checking the control thread under one write lock keeps two concurrent
        // calls from starting two control threads.
        WatchdogsLock.EnterWriteLock();
        try
        {
            Watchdogs.Add(watchdog);

            // A thread exists but is dead after the registry emptied or after an unexpected
            // exception, and is then replaced below.
            if (_controlThread is not null && _controlThread.IsAlive)
                return watchdog;

            // The thread is background so it does not keep the process alive, and it runs at
            // below-normal priority.
            _controlThread = new Thread(Cerberus) { Priority = ThreadPriority.BelowNormal, IsBackground = true };
            _controlThread.Start();
            return watchdog;
        }
        finally
        {
            WatchdogsLock.ExitWriteLock();
        }
    }

    private static void RemoveWatchdog(Watchdog watchdog)
    {
        WatchdogsLock.EnterWriteLock();
        try
        {
            // List.Remove removes the first matching reference. A watchdog that is not registered
            // is ignored, so disposing twice does no harm.
            Watchdogs.Remove(watchdog);
        }
        finally
        {
            WatchdogsLock.ExitWriteLock();
        }
    }
    
    /// <summary>
    /// Print all watchdog states
    /// </summary>
    /// <returns>A string containing the description of all Watchdog instances registered</returns>
    public static string DumpWatchdogs()
    {
        // Each entry uses ToString, so the report shows frozen, OK or stopped for every registered
        // watchdog.
        StringBuilder sb = new StringBuilder("Current Watchdog list:\n");
        WatchdogsLock.EnterReadLock();
        try
        {
            foreach (Watchdog w in Watchdogs)
            {
                sb.AppendLine(w.ToString());
            }
        }
        finally
        {
            WatchdogsLock.ExitReadLock();
        }
        return sb.ToString();
    }

    public string Name { get; }
    /// <summary>
    /// Settable at any time. The control thread reads it only when a freeze is confirmed.
    /// </summary>
    public Action<Watchdog>? Callback { get; set; }
    public int NotificationDeadlineMilliseconds { get; }
    /// <summary>
    /// Takes the read lock itself, so it must not be called while the lock is already held by the
    /// same thread.
    /// </summary>
    internal static bool WatchdogsAvailable
    {
        get
        {
            WatchdogsLock.EnterReadLock();
            try
            {
                return Watchdogs.Count>0;
            }
            finally
            {
                WatchdogsLock.ExitReadLock();
            }
        }
    }
    
    /// <summary>
    /// Heartbeat: restarts the clock at zero, which also resumes a clock halted by Stop. Once
    /// DisableFrozen has confirmed a freeze, calls are ignored.
    /// </summary>
    public void Alive()
    {
        lock (this._sw)
        {
            if (!this._disabled)
                this._sw.Restart();
        }
    }

    /// <summary>
    /// Runs without the lock and only halts the clock. If elapsed is already past the deadline the
    /// watchdog stays frozen, and otherwise it cannot become frozen until Alive restarts it.
    /// </summary>
    public void Stop()
    {
        this._sw.Stop();
    }

    /// <summary>
    /// Checks and disables under the same lock as Alive, so a heartbeat either lands before the
    /// check and cancels the freeze, or comes after and is ignored. Returns true when the freeze is
    /// confirmed.
    /// </summary>
    private bool DisableFrozen()
    {
        lock (this._sw)
        {
            if (IsFrozen)
            {
                _disabled = true;
                this._sw.Stop();
            }
        }

        return this._disabled;
    }

    /// <summary>
    /// Strictly greater: with a 60000 ms deadline, 60000 ms elapsed is still fine and 60001 ms is
    /// frozen.
    /// </summary>
    public bool IsFrozen => this._sw.ElapsedMilliseconds > NotificationDeadlineMilliseconds;
    public long SignalDelay => this._sw.ElapsedMilliseconds;

    public override string ToString()
    {
        // Frozen is checked first, so a stopped watchdog past its deadline is reported as frozen,
        // not stopped.
        if(IsFrozen)
            return $"Watchdog '{Name}' frozen — last signal was {SignalDelay} ms ago, exceeding the threshold of {NotificationDeadlineMilliseconds} ms.";
        if (_sw.IsRunning)
            return $"Watchdog '{Name}' OK: last signal {SignalDelay} ms ago (threshold {NotificationDeadlineMilliseconds} ms).";
        return $"Watchdog '{Name}' Stopped: last signal {SignalDelay} ms ago (threshold {NotificationDeadlineMilliseconds} ms).";
    }

    public void Dispose()
    {
        // Only unregisters the watchdog. When the last one is removed, the control thread exits at
        // its next loop check.
        RemoveWatchdog(this);
    }

    /// <summary>
    /// The dump result of executing diagnostic tool as tool (without own deploy)
    /// </summary>
    /// <param name="DumpCreated"></param>
    /// <param name="DumpFile"></param>
    /// <param name="Output"></param>
    /// <param name="Error"></param>
    public record DumpResult(bool DumpCreated, string? DumpFile, string? Output, string? Error);
}
