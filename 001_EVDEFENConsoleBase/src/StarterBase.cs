/*
 * Launches a module as a child "dotnet" process in the current working directory, either returning
 * the Process or awaiting its exit. The awaiting path is woken by the process's Exited event
 * through a semaphore. If the token is cancelled first, the child is sent SIGTERM and the method
 * waits again for it to exit. A missing module file is logged instead of thrown.
 */
using System.Diagnostics;
using Serilog;
using Mono.Unix.Native;
using System.IO;
using BelbeRix;

namespace EVDEFEN.ConsoleBase
{
    public static class StarterBase
    {
        /// <summary>
        /// Start module and wait  for completion
        /// </summary>
        /// <param name="moduleFile">Module executable file without 'dotnet' exec prefix</param>
        /// <param name="arguments">Module arguments</param>
        /// <param name="logger">Logger</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public static async Task StartAndWait(string moduleFile, string arguments, ILogger? logger, CancellationToken ct)
        {
            if (ct.IsCancellationRequested)
                return;

            if (!File.Exists(moduleFile))
            {
                logger?.Error("No {ModuleFile} to run on the path '{Path}'", moduleFile, Directory.GetCurrentDirectory());
                // Pauses two minutes before returning; if ct is cancelled during the delay, the
                // OperationCanceledException leaves this method.
                await Task.Delay(120000, ct).ConfigureAwait(false);
                return;
            }

            var fullModulePath = Path.GetFullPath(moduleFile);
            using var process = new Process();
            process.StartInfo.FileName = "dotnet";
            // The full path is quoted so spaces survive; arguments are appended unquoted.
            process.StartInfo.Arguments = "\"" + fullModulePath + "\" " + arguments;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Starts at 0 with a maximum of 1, so the single Release from Exited is the only thing
            // that lets a waiter through.
            using var cts = new SemaphoreSlim(0, 1);
            var waitSource = cts;
            process.Exited += (sender, args) =>
            {
                waitSource.Release();
            };

            // Without this, Exited is never raised and the wait below ends only on cancellation.
            process.EnableRaisingEvents = true;
            process.Start();

            logger?.Verbose("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, moduleFile, arguments);

            try
            {
                await waitSource.WaitAsync(ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // ct canceled
            }

            if (!process.HasExited && ct.IsCancellationRequested)
            {
                Syscall.kill(process.Id, Signum.SIGTERM);
                // This wait has no token or timeout, so it returns only after Exited releases the
                // semaphore.
                await waitSource.WaitAsync().ConfigureAwait(false);
            }
            

            if (process.HasExited)
                logger?.Verbose("Process {ExtProcessId} exited with code {ExitCode}", process.Id,
                    ProcessStarter.ExitCodeToString(process.ExitCode));
        }

        /// <summary>
        /// Returns null when the file is missing; otherwise the caller owns the started Process and
        /// must dispose it, since nothing here waits on or disposes it.
        /// </summary>
        public static Process? Start(string moduleFile, string arguments, ILogger? logger)
        {
            if (!File.Exists(moduleFile))
            {
                logger?.Error("No {ModuleFile} to run on the path '{Path}'", moduleFile, Directory.GetCurrentDirectory());
                return null;
            }

            var fullModulePath = Path.GetFullPath(moduleFile);
            var process = new Process();
            process.StartInfo.FileName = "dotnet";
            process.StartInfo.Arguments = "\"" + fullModulePath + "\" " + arguments;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
            process.Start();

            logger?.Verbose("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, moduleFile, arguments);
            return process;
        }
    }
}
