/*
 * Moves serialized call metadata files (*.protobuf) into the database. A recursive folder scan
 * locks each folder with a lock file and picks up non-empty files older than five minutes. Enqueue
 * instead adds single paths to a concurrent queue that one background task drains at a time. Both
 * paths end in MoveMetaDataFileToDatabaseAsync. It opens the file exclusively, converts it to
 * DbStoredData and inserts it through a broker created lazily under a semaphore, then deletes the
 * file when the row was added or already existed.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Npgsql;
using ProtoBuf;
using Serilog;
using BelbeRix;
using WebLog.Archived.Postgree;
using WebLogBase;

namespace WebLog.Archived
{
	public class DbUploader : IDisposable
	{
		public DbUploader(IWebLogBaseSettings settings)
		{
			_settings = settings ?? throw new ArgumentNullException(nameof(settings));
			_logger = Log.ForContext(typeof(DbUploader));
		}

		/// <summary>
		/// The scan is depth-first: a folder's own files come before its subfolders. The first
		/// subfolder that fails makes the whole call return false, and the remaining siblings are
		/// skipped.
		/// </summary>
		public async Task<bool> FolderMetaDataToDatabaseAsync(
			string rootPath,
			CancellationToken ct = default)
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

				foreach (var d in folder.EnumerateDirectories())
				{
					ct.ThrowIfCancellationRequested();

					if (!await FolderMetaDataToDatabaseAsync(d.FullName, ct).ConfigureAwait(false))
						return false;
				}

				return true;
			}
			catch (Exception e) when (e is not OperationCanceledException)
			{
				_logger.Error(e, "Cannot process folder {FolderName}", rootPath);
				return false;
			}
		}

		private async Task MoveMetaDataFilesToDatabaseAsync(DirectoryInfo folder, CancellationToken ct)
		{
			using (var dirLock = new DirectoryLock(folder.FullName, "dbloader.lck"))
			{
				// A false result means the folder is skipped without error, so the caller still
				// goes on to its subfolders.
				if (!await dirLock.WaitAsync(ct, 0).ConfigureAwait(false))
					// another process occupied folder
					return;

				// Names are collected before any upload, so the deletions that uploads make do not
				// disturb the enumeration.
				var fileNames = new List<string>();
				foreach (var f in folder.EnumerateFiles("*.protobuf", SearchOption.TopDirectoryOnly))
				{
					ct.ThrowIfCancellationRequested();

					if (!f.Exists) continue;

					// Files created less than five minutes ago are left for a later pass.
					if (DateTime.UtcNow.Subtract(f.CreationTimeUtc).TotalMinutes < 5) continue;

					// Empty files are deleted without being uploaded.
					if (f.Length == 0)
					{
						File.Delete(f.FullName);
						continue;
					}

					fileNames.Add(f.FullName);
				}

				foreach (var fileName in fileNames)
				{
					await MoveMetaDataFileToDatabaseAsync(fileName).ConfigureAwait(false);
				}
			}
		}

		/// <summary>
		/// Returns false when the broker cannot be initialized, so the caller keeps the file. On a
		/// check violation, a partition is created for the record's AccessTime and the insert is
		/// retried once, and a second failure propagates.
		/// </summary>
		private async Task<bool> AddToDatabaseAsync(DbStoredData storedData)
		{
			await InitDbBrokerAsync().ConfigureAwait(false);
			
			if(!IsDbBrokerInitialized)
				return false;
			
			bool ret;
			try
			{
				ret =  await _dbBroker.AddAsync(storedData).ConfigureAwait(false);
			}
			catch (PostgresException e)
				when (e.SqlState == PostgresErrorCodes.CheckViolation)
			{
				_logger.Verbose("Trying to create partition");
				// the item does not suite the partition, creating one
				await _dbBroker.CreatePartitionAsync(storedData.AccessTime, CancellationToken.None).ConfigureAwait(false);
				// retry the item insert
				ret = await _dbBroker.AddAsync(storedData).ConfigureAwait(false);
			}

			return ret;
		}

		[MemberNotNullWhen(true, nameof(_dbBroker))]
		private bool IsDbBrokerInitialized => _dbBroker != null;

		private async Task InitDbBrokerAsync()
		{
			// Double-checked: the fast path skips the semaphore once a broker exists. A failed
			// InitAsync leaves _dbBroker null, so the next call tries again.
			if(_dbBroker != null) return;
			
			await _initLock.WaitAsync().ConfigureAwait(false);

			try
			{
				if (_dbBroker != null) return;

				var dbBroker = new PgBroker(_settings);
				if (await dbBroker.InitAsync(CancellationToken.None).ConfigureAwait(false))
				{
					_dbBroker = dbBroker;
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

			// Fast path: while a processor task is still running, it will also dequeue this path.
			if (_queueProcessor?.IsCompleted == false)
				return;

			// The lock with a re-check ensures that concurrent callers start at most one new
			// processor.
			lock (_queue) // avoid several queue processors creation
			{
				if (_queueProcessor?.IsCompleted == false)
					return;
 
 				// The old task has already completed when it is disposed here.
 				_queueProcessor?.Dispose();
				_queueProcessor = QueueProcess();
			}
		}

		private async Task QueueProcess()
		{
			// The task ends when the queue is empty, and a later Enqueue starts a new one.
			while (_queue.TryDequeue(out var fileFullName))
			{
				await MoveMetaDataFileToDatabaseAsync(fileFullName).ConfigureAwait(false);
			}
		}

		private async Task MoveMetaDataFileToDatabaseAsync(string fileFullName)
		{
			var delete = false;
			try
			{
				// ensure the file belongs to the current process in a race-free manner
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
				catch (PostgresException e)
					when (e.SqlState == PostgresErrorCodes.UniqueViolation)
				{
					// A unique violation means the row is already stored, so the file is deleted
					// as a duplicate.
					delete = true;
				}
			}
			catch (Exception e)
			{
				// other process is in the middle of write or already removed the file
				_logger.Debug(e, "Cannot upload metadata from file {FileName}", fileFullName);
			}
			finally
			{
				// Files that failed for any other reason stay on disk for a later scan or enqueue.
				if (delete) File.Delete(fileFullName);
			}
		}

		public void Dispose()
		{
			_initLock.Dispose();
		}

		private readonly IWebLogBaseSettings _settings;
		private IDbBroker _dbBroker;
		private readonly ConcurrentQueue<string> _queue = new ConcurrentQueue<string>();
		/// <summary>
		/// Volatile, so Enqueue's unlocked check sees the latest task.
		/// </summary>
		private volatile Task _queueProcessor;
		private readonly ILogger _logger;
		private readonly SemaphoreSlim _initLock = new(1, 1);
	}
}
