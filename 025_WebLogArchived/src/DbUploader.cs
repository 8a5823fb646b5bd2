/*
 * Moves protobuf-serialized MetaData files into the database through a PgBroker that is created
 * lazily on first use. Files arrive either through a recursive folder scan or one by one through
 * Enqueue, which starts a background task to drain the queue. Both paths take a directory lock on
 * dbloader.lck before touching a folder's files. A file is deleted once its row is inserted or
 * already exists; on any other failure it is kept for a later attempt.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Npgsql;
using ProtoBuf;
using Serilog;
using BelbeRix;
using WebLog.Archived.Postgree;
using WebLogBase;

namespace WebLog.Archived;

public class DbUploader : IWebLogMetadataUploader, IDisposable
{
	public const string DbUploaderLockFileName = "dbloader.lck";

	private readonly IWebLogBaseSettings _settings;
	private readonly SemaphoreSlim _initLock = new(1, 1);
	private IDbBroker? _dbBroker;
	/// <summary>
	/// volatile lets the fast-path check in Enqueue read the latest task without taking the lock.
	/// </summary>
	private volatile Task? _queueProcessor;
	private readonly ConcurrentQueue<string> _queue = new();
	private readonly Serilog.ILogger _logger;

	public DbUploader(IWebLogBaseSettings settings)
	{
		_settings = settings ?? throw new ArgumentNullException(nameof(settings));
		_logger = Log.ForContext<DbUploader>();
	}

	[MemberNotNullWhen(true, nameof(_dbBroker))]
	private bool IsDbBrokerInitialized => _dbBroker != null;

	public void Dispose()
	{
		_initLock.Dispose();
	}

	/// <summary>
	/// Works depth-first and stops at the first child that fails, returning false; a missing folder
	/// or a logged error also gives false, while cancellation propagates.
	/// </summary>
	public async Task<bool> FolderMetaDataToDatabaseAsync(string rootPath, CancellationToken ct = default)
	{
		try
		{
			var folder = new DirectoryInfo(rootPath);
			if (!folder.Exists)
			{
				_logger.Verbose("Folder {FolderName} does not exist", rootPath);
				return false;
			}

			await MoveMetaDataFilesToDatabaseAsync(folder, ct).ConfigureAwait(false);

			ct.ThrowIfCancellationRequested();
			foreach (var childDirectory in folder.EnumerateDirectories())
			{
				ct.ThrowIfCancellationRequested();
				if (!await FolderMetaDataToDatabaseAsync(childDirectory.FullName, ct).ConfigureAwait(false))
					return false;
			}

			return true;
		}
		catch (OperationCanceledException)
		{
			throw;
		}
		catch (Exception e)
		{
			_logger.Error(e, "Cannot process folder {FolderName}", rootPath);
		}

		return false;
	}

	private async Task MoveMetaDataFilesToDatabaseAsync(DirectoryInfo folder, CancellationToken ct)
	{
		using var dirLock = new DirectoryLock(folder.FullName, DbUploaderLockFileName);
		// If the folder's lock cannot be obtained, its files are left untouched for a later pass.
		if (!await dirLock.WaitAsync(ct, 0, false).ConfigureAwait(false))
			return;

		var fileNames = new List<string>();
		foreach (var fileInfo in folder.EnumerateFiles("*.protobuf", SearchOption.TopDirectoryOnly))
		{
			ct.ThrowIfCancellationRequested();
			if (!fileInfo.Exists) continue;
			// Files created less than five minutes ago are skipped in this pass.
			if (DateTime.UtcNow.Subtract(fileInfo.CreationTimeUtc).TotalMinutes < 5.0)
			{
				// Not old enough
				continue;
			}

			// Empty files are deleted without any upload attempt.
			if (fileInfo.Length == 0)
			{
				File.Delete(fileInfo.FullName);
			}
			else
				fileNames.Add(fileInfo.FullName);
		}

		foreach (var fileName in fileNames)
		{
			await MoveMetaDataFileToDatabaseAsync(fileName).ConfigureAwait(false);
		}
	}

	private async Task<bool> AddToDatabaseAsync(DbStoredData storedData)
	{
		await InitDbBrokerAsync().ConfigureAwait(false);
		// If the broker could not be initialized, false is returned, so the caller keeps the file.
		if (!IsDbBrokerInitialized) return false;

		try
		{
			return await _dbBroker.AddAsync(storedData).ConfigureAwait(false);
		}
		catch (PostgresException e)
		{
			// PostgreSQL code 23514 (check violation) is treated as a missing partition for
			// AccessTime; the partition is created and the insert retried once, and a second
			// failure propagates.
			if (e.SqlState == "23514")
			{
				_logger.Verbose("Trying to create partition");
				await _dbBroker
					.CreatePartitionAsync(storedData.AccessTime, CancellationToken.None)
					.ConfigureAwait(false);

				return await _dbBroker.AddAsync(storedData).ConfigureAwait(false);
			}

			throw;
		}
	}

	private async Task InitDbBrokerAsync()
	{
		// Double-checked under _initLock so only one broker is created; a failed InitAsync leaves
		// _dbBroker null, so the next call tries again.
		if (_dbBroker != null) return;

		await _initLock.WaitAsync().ConfigureAwait(false);
		try
		{
			if (_dbBroker != null) return;

			var broker = new PgBroker(_settings);
			if (await broker.InitAsync(CancellationToken.None).ConfigureAwait(false))
			{
				_dbBroker = broker;
			}
		}
		finally
		{
			_initLock.Release();
		}
	}

	public void Enqueue(string fileFullName)
	{
		if (string.IsNullOrWhiteSpace(fileFullName))
			throw new ArgumentException("File path must not be null or whitespace.", nameof(fileFullName));

		_queue.Enqueue(fileFullName);
		// The check outside the lock is a fast path; it is repeated inside the lock so that two
		// callers cannot both start a processor.
		if (_queueProcessor is { IsCompleted: false })
			return;

		lock (_queue)
		{
			if (_queueProcessor is { IsCompleted: false })
				return;

			// Only a completed task reaches this point, so disposing it is allowed before it is
			// replaced.
			_queueProcessor?.Dispose();
			_queueProcessor = QueueProcess();
		}
	}

	private async Task QueueProcess()
	{
		// Windows paths compare case-insensitively, so the same directory is not locked twice
		// under different casing.
		var comparer = OperatingSystem.IsWindows() ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal;
		// key = dir full path, value directory lock
		var dirLocks = new Dictionary<string, DirectoryLock>(comparer);
		try
		{
			while (_queue.TryDequeue(out var fileFullName))
			{
				var fullPath = Path.GetFullPath(fileFullName);
				var dirPath = Path.GetDirectoryName(fullPath);
				if (dirPath == null)
				{
					_logger.Error("QueueProcess: Cannot determine directory for file: {FilePath}",
						fileFullName);
					continue;
				}

				if (!dirLocks.ContainsKey(dirPath))
				{
					var dirLock = new DirectoryLock(dirPath, DbUploaderLockFileName);
					// If the directory lock is not obtained, the dequeued file is dropped from
					// this run rather than requeued.
					if (!await dirLock.WaitAsync(CancellationToken.None, 150L, false).ConfigureAwait(false))
					{
						dirLock.Dispose();
						continue;
					}

					// Directory locks are held until the queue is drained and then released
					// together in the finally block.
					dirLocks.Add(dirPath, dirLock);
				}

				await MoveMetaDataFileToDatabaseAsync(fileFullName).ConfigureAwait(false);
			}
		}
		finally
		{
			foreach (var dirLock in dirLocks.Values)
			{
				dirLock.Dispose();
			}
		}
	}

	private async Task MoveMetaDataFileToDatabaseAsync(string fileFullName)
	{
		var delete = false;
		try
		{
			var fileInfo = new FileInfo(fileFullName);
			// 10,000,000 ticks is one second; a younger file makes the method wait until just past
			// the next whole second.
			var fileAge = (DateTime.UtcNow - fileInfo.CreationTimeUtc).Ticks;
			if (fileAge < 10000000)
			{
				await Task.Delay(CalculateMillisecondsToNextSecond()).ConfigureAwait(false);
			}

			// FileShare.None requires exclusive access; if another process holds the file, the
			// exception is logged at Debug and the file is kept.
			var file = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
			await using var fileDisposer = file.ConfigureAwait(false);
			var meta = Serializer.Deserialize<MetaData>(file);
			var dbMeta = new DbStoredData(meta);
			try
			{
				if (await AddToDatabaseAsync(dbMeta).ConfigureAwait(false))
				{
					delete = true;
				}
			}
			catch (PostgresException ex)
			{
				// PostgreSQL code 23505 (unique violation) means the row is already stored, so the
				// file is deleted as a duplicate.
				if (ex.SqlState == "23505")
				{
					delete = true;
				}
				else
				{
					throw;
				}
			}
		}
		catch (Exception e)
		{
			_logger.Debug(e, "Cannot upload metadata from file {FileName}", fileFullName);
		}
		finally
		{
			// The stream is already disposed when the try block ends, so the delete runs on a
			// closed file.
			if (delete) File.Delete(fileFullName);
		}
	}

	private static int CalculateMillisecondsToNextSecond()
	{
		// For example, at 12:00:00.300 the next second is 12:00:01.000, giving 700 + 50 = 750 ms;
		// at .980 the result is 70 ms, which is raised to the 100 ms floor.
		var now = DateTime.UtcNow;
		var roundUp = now.AddSeconds(1);
		roundUp = new DateTime(roundUp.Year, roundUp.Month, roundUp.Day, roundUp.Hour,
			roundUp.Minute, roundUp.Second, DateTimeKind.Utc);
		var interval = roundUp - now + TimeSpan.FromMilliseconds(50);
		return Math.Max(100, (int)interval.TotalMilliseconds);
	}
}
