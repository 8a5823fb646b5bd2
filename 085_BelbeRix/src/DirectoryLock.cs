/*
 * Serializes access to a directory through an exclusively opened lock file, retrying until it
 * opens or a timeout or cancellation ends the attempt. Wait and WaitAsync both keep the opened
 * stream in _lockFile, which Dispose closes before deleting the file, so each successful wait must
 * be paired with Dispose. WaitAsync also writes the current process identity into the file and
 * allows reads, so a failing waiter can log who holds the lock. Between attempts the code waits on
 * a file system watcher, so a release wakes it early.
 */
using System.Diagnostics;
using System.Text;

using Serilog;

namespace BelbeRix;

public class DirectoryLock : IDisposable
{
	private readonly string				_filePath;

	/// <summary>
	/// Open handle while the lock is held; null before a successful wait or after a failed async
	/// attempt.
	/// </summary>
	private FileStream?		_lockFile;

	public DirectoryLock(string path, string fileName = "dirlock.lck")
	{
		if (string.IsNullOrWhiteSpace(path)) throw new ArgumentException(nameof(path));
		if (string.IsNullOrWhiteSpace(fileName)) throw new ArgumentException(nameof(fileName));

		_filePath = Path.Combine(path, fileName);
	}

	public void Dispose()
	{
		// Only an acquired lock deletes the file, so a waiter that failed never removes another
		// holder's file.
		if (_lockFile != null)
		{
			_lockFile.Close();
			try
			{
				// Deletion errors are ignored; closing the stream has already released the lock.
				File.Delete(_filePath);
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>
	/// A negative timeoutMs waits without limit; otherwise attempts repeat until that many
	/// milliseconds have passed. Cancellation either returns false or throws, chosen by
	/// raiseCancelledException.
	/// </summary>
	public bool Wait(long timeoutMs, CancellationToken ct = default, bool raiseCancelledException = false)
	{
		Stopwatch sw = Stopwatch.StartNew();
		Exception?				lastException = null;
		do
		{
			if (raiseCancelledException)
				ct.ThrowIfCancellationRequested();
			else
			if (ct.IsCancellationRequested) return false;
			
			try
			{
				// FileShare.None makes the open fail while any other handle holds the file, and
				// that failure is the lock test itself.
				_lockFile = File.Open(_filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
				return true;
			}
			catch (Exception ex)
			{
				lastException = ex;
			}
			
			if (raiseCancelledException)
				ct.ThrowIfCancellationRequested();
			else
			if (ct.IsCancellationRequested) return false;
			
			// Remaining wait for this round: with timeoutMs 1000 and 300 ms elapsed, the watcher
			// waits up to 700 ms, while an unlimited timeout re-checks every 100 ms.
			int	restTimeout = timeoutMs < 0 ? 100 : (int)(timeoutMs - sw.ElapsedMilliseconds);
			if (restTimeout > 0)
				using (FileSystemWatcher	watcher = new(Path.GetDirectoryName(_filePath)!, Path.GetFileName(_filePath)))
					watcher.WaitForChanged(WatcherChangeTypes.All, restTimeout);
		}
		while (timeoutMs < 0 || timeoutMs > sw.ElapsedMilliseconds);

		Log.ForContext<DirectoryLock>().Verbose(lastException, "Cannot obtain file lock {FilePath}", _filePath);

		return false;
	}

	/// <summary>
	/// Defaults to waiting forever (timeoutMs -1), and its parameter order differs from Wait.
	/// </summary>
	public async Task<bool> WaitAsync(CancellationToken ct = default, long timeoutMs = -1, bool raiseCancelledException = false)
	{
		Stopwatch				sw = Stopwatch.StartNew();
		Exception?				lastException;
		do
		{
			if (raiseCancelledException)
				ct.ThrowIfCancellationRequested();
			else
			if (ct.IsCancellationRequested) return false;
			
			try
			{
				// FileMode.Create truncates the file, and FileShare.Read lets other waiters read
				// the holder's identity while the lock is held.
				_lockFile = File.Open(_filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
				await _lockFile.WriteAsync(DiagnosticHelper.CurrentProcessFullNameBytes, ct).ConfigureAwait(false);
				await _lockFile.FlushAsync(ct).ConfigureAwait(false);

				return true;
			}
			catch (Exception ex)
			{
				lastException = ex;

				// A failed write leaves an open stream; it is released so this waiter holds
				// nothing and the next attempt starts fresh.
				if (_lockFile != null)
				{
					await _lockFile.DisposeAsync().ConfigureAwait(false);
					_lockFile = null;
				}
			}
			
			if (raiseCancelledException)
				ct.ThrowIfCancellationRequested();
			else
			if (ct.IsCancellationRequested) return false;

			var	restTimeout = timeoutMs < 0 ? 100 : (int)(timeoutMs - sw.ElapsedMilliseconds);
			if (restTimeout > 0)
			{
				try
				{
					using var	watchStop = new CancellationTokenSource();
					// Resumes on whichever comes first: the remaining time, or a change or
					// deletion of the lock file.
					await Task.WhenAny
					(
						Task.Delay(restTimeout, ct),
						WhenFileIsFree(_filePath, watchStop.Token)
					).ConfigureAwait(false);
					// Cancelling disposes the watcher created by WhenFileIsFree when the delay
					// finished first.
					watchStop.Cancel();
				}
				catch (Exception)
				{
					Debugger.Break();
				}
			}
		}
		while (timeoutMs < 0 || timeoutMs > sw.ElapsedMilliseconds);

		string?					lockedBy = null;
		try
		{
			// Reads at most the first 4096 bytes; any failure simply leaves lockedBy null and the
			// shorter message is logged.
			using var	file = File.Open(_filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
			byte[]	buf = new byte[4096];
			var		readCount = await file.ReadAsync(buf.AsMemory(), ct).ConfigureAwait(false);

			lockedBy = Encoding.UTF8.GetString(buf, 0, readCount);
		}
		catch
		{
		}

		if (string.IsNullOrWhiteSpace(lockedBy))
			Log.ForContext<DirectoryLock>().Verbose(lastException, "Cannot obtain file lock {FilePath}", _filePath);
		else
			Log.ForContext<DirectoryLock>().Verbose(lastException, "Cannot obtain file lock {FilePath}. Locked by {LockedBy}", _filePath, lockedBy);

		return false;
	}

	/// <summary>
	/// Returns a task that completes when the file changes, is deleted or the watcher reports an
	/// error, and completes at once if the file is already gone. When stop fires first the watcher
	/// is disposed and the task stays pending.
	/// </summary>
	private static Task WhenFileIsFree(string path, CancellationToken stop)
	{
		if (!File.Exists(path))
			return Task.FromResult(true);

		var tcs = new TaskCompletionSource<bool>();
		var watcher = new FileSystemWatcher(Path.GetDirectoryName(path)!, Path.GetFileName(path));

		FileSystemEventHandler? fsHandler = null;
		fsHandler = (sender, args) =>
		{
			tcs.TrySetResult(true);
			watcher.Changed -= fsHandler;
			watcher.Deleted -= fsHandler;
			
			watcher.Dispose();
		};
		ErrorEventHandler? errHandler = null;
		errHandler = (sender, args) =>
		{
			tcs.TrySetResult(true);
			watcher.Error -= errHandler;
			
			watcher.Dispose();
		};

		watcher.Changed += fsHandler;
		watcher.Deleted += fsHandler;
		watcher.Error += errHandler;
		watcher.EnableRaisingEvents = true;
		stop.Register(() => watcher.Dispose());

		return tcs.Task;
	}
}
