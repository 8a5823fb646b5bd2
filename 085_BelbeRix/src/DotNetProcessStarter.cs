/*
 * Launches a managed module through the dotnet host, using the current directory as working
 * directory. StartAndWait runs it to completion, turning cancellation into SIGTERM and then
 * waiting for the exit, while Start returns the running process for the caller to manage and
 * dispose.
 */
using System.Diagnostics;

using Microsoft.Extensions.Logging;

using Mono.Unix.Native;

namespace BelbeRix;

public static class DotNetProcessStarter
{
	public static async Task StartAndWait(string moduleFile, string arguments, ILogger? logger, CancellationToken ct)
	{
		if (!ct.IsCancellationRequested)
		{
			if (!File.Exists(moduleFile))
			{
				logger?.LogError("No {ModuleFile} to run on the path '{Path}'", moduleFile, Directory.GetCurrentDirectory());
				// A missing module pauses two minutes before returning; cancelling ct ends that
				// delay by throwing OperationCanceledException.
				await Task.Delay(120_000, ct).ConfigureAwait(false);
			}
			else
			{
				string	fullModulePath = Path.GetFullPath(moduleFile);

				using (var process = new Process())
				{
					process.StartInfo.FileName = "dotnet";
					// The module path is quoted so spaces in it survive; arguments are appended as
					// given.
					process.StartInfo.Arguments = "\"" + fullModulePath + "\" " + arguments;
					process.StartInfo.CreateNoWindow = true;
					process.StartInfo.UseShellExecute = false;
					process.StartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
					process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					
					// Starts at zero with a maximum of one, so WaitAsync blocks until the Exited
					// handler releases it.
					using (SemaphoreSlim	cts = new(0, 1))
					{
						SemaphoreSlim	waitSource = cts;
						process.Exited += (sender, args) =>
						{
							waitSource.Release();
						};
						// Events are enabled before Start so that an early exit still raises
						// Exited.
						process.EnableRaisingEvents = true;
						process.Start();

						logger?.LogTrace("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, moduleFile, arguments);
						try
						{
							// Cancellation is swallowed here so the child can be stopped below.
							await waitSource.WaitAsync(ct).ConfigureAwait(false);
						}
						catch (OperationCanceledException ex)
						{
						}

						if (!process.HasExited && ct.IsCancellationRequested)
						{
							// Signals the child through the Unix kill call, then waits without a
							// token for its exit event.
							Syscall.kill(process.Id, Signum.SIGTERM);
							
							await waitSource.WaitAsync().ConfigureAwait(false);
						}

						if (process.HasExited)
							logger?.LogTrace("Process {ExtProcessId} exited with code {ExitCode}", process.Id, ProcessStarter.ExitCodeToString(process.ExitCode) );
					}
				}
			}
		}

		return;
	}

	public static Process? Start(string moduleFile, string arguments, ILogger? logger)
	{
		if (!File.Exists(moduleFile))
		{
			logger?.LogError("No {ModuleFile} to run on the path '{Path}'", moduleFile, Directory.GetCurrentDirectory());
			
			return null;
		}
		else
		{
			string	fullModulePath = Path.GetFullPath(moduleFile);

			var process = new Process()
			{
				StartInfo =
				{
					FileName = "dotnet",
					Arguments = "\"" + fullModulePath + "\" " + arguments,
					CreateNoWindow = true,
					UseShellExecute = false,
					WorkingDirectory = Directory.GetCurrentDirectory()
				}
			};
			process.Start();

			logger?.LogTrace("Started process [{ExtProcessId}] {ModuleFile} {Arguments}", process.Id, moduleFile, arguments);

			return process;
		}
	}
}
