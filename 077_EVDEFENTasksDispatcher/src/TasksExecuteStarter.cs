/*
 * Launches the executor module as "dotnet <full path> <arguments>", looking the module up relative
 * to the current working directory. StartAndWait runs one process to its end and turns
 * cancellation into SIGTERM for the child; Start only launches and hands the Process back. Both
 * log the module name and pid after starting.
 */
using System.Diagnostics;
using Serilog;
using Mono.Unix;
using Mono.Unix.Native;
using BelbeRix;

using static System.String;

namespace EVDEFEN.TasksDispatcher;

public static class TasksExecuteStarter
{
    private const string ModuleName = "EVDEFEN.TasksExecutor.dll";

    public static async Task StartAndWait(string arguments, ILogger logger, CancellationToken ct)
    {
        if (ct.IsCancellationRequested)
            return;
        // When the module is missing, the two-minute delay keeps a caller that loops over this
        // method from spinning; cancelling during it throws out of the method.
        if (!File.Exists(ModuleName))
        {
            logger?.Error("No {moduleFile} to run on the path '{path}'", ModuleName, Directory.GetCurrentDirectory());
            // Prevent high resource consumption high loop
            await Task.Delay(120000, ct).ConfigureAwait(false);
            return;
        }
        var fullModulePath = Path.GetFullPath(ModuleName);
        var io = new Process();
        io.StartInfo.FileName = "dotnet";
        io.StartInfo.Arguments = $"{fullModulePath} {arguments}";
        io.StartInfo.CreateNoWindow = true;
        io.StartInfo.UseShellExecute = false;
        io.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
        io.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        using var process = io;
        // Starts at 0 with a maximum of 1, so it acts as a one-shot signal that the Exited handler
        // releases.
        using var cts = new SemaphoreSlim(0, 1);
        var waitSource = cts;
        process.Exited += (_, _) =>
        {
            waitSource.Release();
        };
        // Set before Start so the Exited event fires and releases the semaphore.
        process.EnableRaisingEvents = true;
        process.Start();
        // Log both module and pid to find running process after dispatcher restart
        logger?.Debug("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, ModuleName, arguments);

        try
        {
            // Cancellation is swallowed here so the check below can decide whether the child must
            // be signalled.
            await waitSource.WaitAsync(ct).ConfigureAwait(false);
        }
        catch(OperationCanceledException)
        {}
        
        // If cancellation came while the child still runs, SIGTERM is sent through the Unix
        // syscall and the wait has no token, so the method returns only after the child exits.
        if (!process.HasExited && ct.IsCancellationRequested)
        {
            //Send InterProcess Terminate signal
            Syscall.kill(process.Id, Signum.SIGTERM);
            // Wait for exit
            await waitSource.WaitAsync().ConfigureAwait(false);
        }
        if (process.HasExited)
            logger?.Debug("Process {ExtProcessId} exited with code {ExitCode}", process.Id, BelbeRix.ProcessStarter.ExitCodeToString(process.ExitCode));
    }
    public static Process Start(string arguments, ILogger logger)
    {
        if (!File.Exists(ModuleName))
        {
            logger?.Error("No {ModuleFile} to run on the path '{Path}'", ModuleName, Directory.GetCurrentDirectory());
            // Callers must handle null when the module file is absent.
            return null;
        }
        else
        {
            var fullModulePath = Path.GetFullPath(ModuleName);
            var process = new Process
            {
                StartInfo =
                {
                    FileName = "dotnet",
                    Arguments = fullModulePath+ " "+ arguments,
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    WorkingDirectory = Directory.GetCurrentDirectory()
                }
            };
            // No Exited handler is attached; the caller owns the returned Process, including
            // disposal and waiting.
            process.Start();
            // Log both module and pid to find running process after dispatcher restart
            logger?.Debug("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, ModuleName, arguments);
            return process;
        }
    }
}
