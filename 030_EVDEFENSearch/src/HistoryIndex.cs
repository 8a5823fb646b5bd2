/*
 * Tracks and drives the indexing of one calendar month of history events into a Manticore table,
 * stored as a persistent row keyed by Year and Month. The row holds the id range of the month's
 * events, a progress marker (ProcessId), counters and completion time. BuildIndexAsync first
 * refreshes that range through UpdateStateAsync, then runs a loader that reads events by ascending
 * id into a shared queue and a consumer that adds them to the index. The consumer saves progress
 * on a timer, so an interrupted run resumes after the last checkpoint.
 */
using Nito.AsyncEx;
using Serilog;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using BrivoLio ;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Search
{
	[DbBackendTable("HistoryIndex")]
	[DataContract]
	public class HistoryIndex : PersistentObject
	{
		public HistoryIndex(bool editMode) : base(editMode)
		{
		}
		public HistoryIndex(bool editMode, ILogger logger) : base(editMode, logger)
		{
		}

		/// <summary>
		/// The year is not padded and the month is padded to two digits, so month 3 gives "03"; the
		/// Id setter splits this form on '-' and parses it back.
		/// </summary>
		public static string BuildId(int year, int month)
		{
			return $"{year}-{month:00}";
		}

		public override string Id
		{
			get { return BuildId(Year, Month); }
			// Expects the "year-month" form from BuildId; a non-numeric part, or a month above
			// 255, makes Parse throw.
			protected set
			{
				var x = value.Split('-');
				Year = int.Parse(x[0]);
				Month = byte.Parse(x[1]);
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			// ensure that the sql parameters match the candidate key fields
			List<BackendParameter> parameters = new List<BackendParameter>(2);
			// SetCount gives the list two default entries so the span has room for both writes;
			// without it the span is empty and indexing it throws.
			CollectionsMarshal.SetCount(parameters, 2);
			Span<BackendParameter> sqlParameters = CollectionsMarshal.AsSpan(parameters);
			int i = 0;
			// Year then Month, matching key column Order 1 and 2.
			sqlParameters[i++] = new BackendParameter("Year", Year, BackendParameterCompareEnum.EQ);
			sqlParameters[i++] = new BackendParameter("Month", Month, BackendParameterCompareEnum.EQ);
			return parameters;
		}

		[DbBackendColumn("Year", IsKey = true, IsNullable = false, Order = 1)]
		[DataMember]
		public int Year { get; set; }
		[DbBackendColumn("Month", IsKey = true, IsNullable = false, Order = 2)]
		[DataMember]
		public byte Month { get; set; }

		/// <summary>
		/// Smallest and largest historyevent id in the month, both 0 when the month has no events.
		/// </summary>
		[DbBackendColumn(nameof(DocIdMin), IsNullable = false, Order = 10)]
		[DataMember]
		public long DocIdMin { get; set; }
		[DbBackendColumn(nameof(DocIdMax), IsNullable = false, Order = 11)]
		[DataMember]
		public long DocIdMax { get; set; }
		/// <summary>
		/// Highest event id already handed to the index; 0 means nothing is indexed and loading
		/// starts at DocIdMin.
		/// </summary>
		[DbBackendColumn(nameof(ProcessId), IsNullable = false, Order = 12)]
		[DataMember]
		public long ProcessId { get; set; }
		[DbBackendColumn(nameof(Completed), IsNullable = true, Order = 20)]
		[DataMember]
		public DateTime? Completed { get; set; }
		[DbBackendColumn(nameof(ProcessingTime), IsNullable = true, Order = 21)]
		[DataMember]
		public TimeSpan? ProcessingTime { get; set; }
		[DbBackendColumn(nameof(Indexed), IsNullable = true, Order = 22)]
		[DataMember]
		public int? Indexed { get; set; }
		[DbBackendColumn(nameof(Failed), IsNullable = true, Order = 23)]
		[DataMember]
		public int? Failed { get; set; }

		/// <summary>
		/// The month is the half-open range [first day, first day of next month), the same bounds
		/// the min/max query uses.
		/// </summary>
		public DateTime IndexPeriodStartInclusive => new DateTime(Year, Month, 1);
		public DateTime IndexPeriodEndExclusive => new DateTime(Year, Month, 1).AddMonths(1);

		public bool ContainDate(DateTime? date)
		{
			// A null date compares false on both sides, so it is never contained.
			return IndexPeriodStartInclusive <= date && date < IndexPeriodEndExclusive;
		}

		/// <summary>
		/// Reconciles ProcessId with the month's current id range and saves the row.
		/// </summary>
		public async Task UpdateStateAsync(DataContext context, bool requestRebuild, CancellationToken ct)
		{
			(long minId, long maxId) = await GetMinMaxHistoryEventIdAsync(ct);
			// Both zero means no events in the month: the row is cleared and marked completed at
			// once.
			if (minId == 0 && maxId == 0)
			{
				DocIdMin = 0;
				DocIdMax = 0;
				ProcessId = 0;
				Completed = DateTime.UtcNow;
				await SaveAsync(context, false, ct);
				return;
			}

			// there is indexed data out of [minId-maxId] range
			if (ProcessId > 0 && ProcessId < minId || requestRebuild)
				ProcessId = 0;
			// it was more data available used to build index
			else if (ProcessId > maxId) 
				ProcessId = maxId;

			// there is more data available to build index
			if (ProcessId < maxId)
				Completed = null;

			DocIdMin = minId;
			DocIdMax = maxId;
			await SaveAsync(context, true, ct);
		}

		/// <summary>
		/// Returns false without work when Manticore is not ready, true at once when the month is
		/// already complete, else whether both loading and storing succeeded.
		/// </summary>
		public async Task<bool> BuildIndexAsync(DataContext parentContext, CancellationToken ct, bool rebuild = false, Manticore manticore = null)
		{
			if (rebuild) Logger.Information("Start re-indexing for {Year}-{Month}", Year, Month);
			else Logger.Information("Start indexing for {Year}-{Month}", Year, Month);

			manticore ??= Manticore.Default;
			if (!await manticore.IsManticoreReadyAsync())
			{
				return false;
			}

			Stopwatch sw = Stopwatch.StartNew();
			await using DataContext context = new DataContext(parentContext);
			context.CacheUse = CacheUseHint.Disable;
			context.BackendHints = BackendHintEnum.DbBatchMode;

			await UpdateStateAsync(context, rebuild, ct);
			// After UpdateStateAsync, ProcessId 0 with data present means indexing starts from
			// scratch, so the existing table must be dropped as in a rebuild.
			if (ProcessId == 0 && DocIdMin > 0)
				rebuild = true;
			if (!rebuild && Completed != null && ProcessId == DocIdMax)
				return true;

			ct.ThrowIfCancellationRequested();

			if (rebuild)
			{
				IProcessingHistoryIndex processing = manticore.GetProcessingHistoryIndex();
				// The consumer recreates the month's table through CreateTableAsync before adding
				// data.
				await processing.DropTableAsync(context, new DateTime(Year, Month, 1), ct);
			}

			if (ProcessId == 0)
				ProcessId = DocIdMin;

			// The queue is shared by loader and consumer; placed wakes the consumer for new items
			// and loadFinished tells it the loader has stopped.
			ConcurrentQueue<HistoryEvent> queue = new ConcurrentQueue<HistoryEvent>();
			AsyncManualResetEvent loadFinished = new AsyncManualResetEvent(false);
			AsyncAutoResetEvent placed = new AsyncAutoResetEvent(false);
			// Counters continue from the saved totals unless rebuilding.
			int indexed = rebuild ? 0 : Indexed.GetValueOrDefault();
			int failed = rebuild ? 0 : Failed.GetValueOrDefault();

			Task<bool>[] tasks;
			using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(ct))
			{
				await using DataContext loadCtx = new DataContext(context, true);
				await using DataContext storeCtx = new DataContext(context, true);
				// Only the loader gets the linked token, so the loader can be stopped on its own
				// when the consumer ends first.
				tasks = new[] { LoadHistoryEventsAsync(ProcessId, loadCtx, cts.Token), LoadAndStoreIndexAsync(storeCtx) };
				Task<bool> completedTask = await Task.WhenAny(tasks).ConfigureAwait(false);
				// If the consumer stops early, nothing would read the rest of the queue, so the
				// loader is cancelled.
				if (completedTask == tasks[1])
					await cts.CancelAsync();
				await Task.WhenAll(tasks).ConfigureAwait(false);
			}

			// Both tasks have finished after WhenAll, so Result does not block.
			bool allOk = tasks[0].Result && tasks[1].Result;
			foreach (Task<bool> task in tasks)
				task.Dispose();

			sw.Stop();
			Indexed = indexed;
			Failed = failed;
			ProcessingTime = TimeSpan.FromMilliseconds(sw.ElapsedMilliseconds);
			if (!ct.IsCancellationRequested && allOk)
				Completed = DateTime.UtcNow;
			// Saved with CancellationToken.None so counters and timing are stored even when ct is
			// cancelled; the cancellation is rethrown afterwards.
			await SaveAsync(context, false, CancellationToken.None);

			Logger.Debug("Indexing history events for {Year}-{Month} completed in {ProcessingTime}", Year, Month, sw.Elapsed);
			ct.ThrowIfCancellationRequested();
			return allOk;

			async Task<bool> LoadAndStoreIndexAsync(DataContext storeContext)
			{
				bool result = true;
				Logger.Debug("Indexing history events starting ({Year}-{Month})", Year, Month);

				try
				{
					IProcessingHistoryIndex processing = manticore.GetProcessingHistoryIndex();
					await processing.CreateTableAsync(storeContext, new DateTime(Year, Month, 1), ct);

					Logger.Debug("Indexing history events started ({FromId}-{ToId})", ProcessId, DocIdMax);

					Stopwatch sw = Stopwatch.StartNew();
					long maxId = ProcessId;
					int docs = 0;
					storeContext.CacheUse = CacheUseHint.Disable;
					storeContext.BackendHints = BackendHintEnum.DbBatchMode;
					while (!ct.IsCancellationRequested)
					{
						try
						{
							// When the queue is empty, the consumer stops if loading has finished
							// and otherwise waits for a new item or the end of loading.
							if (!queue.TryDequeue(out HistoryEvent hxEvent))
							{
								if (loadFinished.IsSet)
									break;
								await Task.WhenAny(placed.WaitAsync(ct), loadFinished.WaitAsync(ct));
								continue;
							}
							if (hxEvent.Index > maxId)
								maxId = hxEvent.Index;

							bool ok = await processing.AddDataAsync(storeContext, hxEvent, ct);
							if (!ok)
								failed++;
							else
								indexed++;

							docs++;
							// Every 10 seconds ProcessId is checkpointed to the highest id
							// dequeued; the loader reads ids in ascending order into a FIFO queue,
							// so every event up to it has been handed to the index.
							if (sw.Elapsed.TotalSeconds > 10)
							{
								sw.Stop();
								ProcessId = maxId;
								await SaveAsync(storeContext, false, ct);
								Logger.Debug("StoreIndexAsync ({Year}-{Month}) in process. ProcessId={ProcessId} DocIdMin={DocIdMin} DocIdMax={DocIdMax} speed={Speed} rec/sec",
									Year, Month, maxId, DocIdMin, DocIdMax, (int)Math.Round(docs / sw.Elapsed.TotalSeconds));

								sw.Restart();
								docs = 0;
							}
						}
						catch (OperationCanceledException)
						{
							result = false;
							return false;
						}
						catch (Exception ex)
						{
							Logger.Error(ex, "StoreIndexAsync cycle");
							result = false;
						}
					}
					if (ct.IsCancellationRequested)
						return false;

					// Reached only after a full drain; on cancellation ProcessId keeps the last
					// checkpoint.
					ProcessId = maxId;
				}
				catch (OperationCanceledException)
				{
					result = false;
					return false;
				}
				catch (MySql.Data.MySqlClient.MySqlException ex)
				{
					result = false;
					// This error is raised to the Manticore instance as a global error and logged
					// as fatal; other MySQL errors are only logged.
					if (ex.Message.Contains("columnar library not loaded"))
					{
						manticore.SetGlobalError(ex.Message);
						Logger.Fatal(ex, "StoreIndexAsync");
					}
					else
					{
						Logger.Error(ex, "StoreIndexAsync");
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex, "StoreIndexAsync");
					result = false;
				}
				finally
				{
					Logger.Debug("Indexing history events completed ({Year}-{Month}) {Result}", Year, Month, result);
				}

				return result;
			}

			async Task<bool> LoadHistoryEventsAsync(long loadFromId, DataContext loadContext, CancellationToken cancellationToken)
			{
				Logger.Debug("Loading history events started ({FromId}-{Toid})", loadFromId, DocIdMax);

				bool ok = true;
				try
				{
					loadContext.CacheUse = CacheUseHint.Disable;
					loadContext.BackendHints = BackendHintEnum.DbBatchMode;

					// Walks every id in the range inclusive and skips ids with no event; a failing
					// id is logged and skipped.
					for (long i = loadFromId; i <= DocIdMax && !cancellationToken.IsCancellationRequested; i++)
					{
						try
						{
							var hxEvent = await HistoryEvent.GetAsync(loadContext, i, cancellationToken);

							if (hxEvent == null)
								continue;

							// need cache EventTitle/EventDetails fields for queue process
							hxEvent.GetTitleAndDetails(loadContext);

							queue.Enqueue(hxEvent);
							placed.Set();
						}
						catch (OperationCanceledException)
						{
							ok = false;
							break;
						}
						catch (Exception ex)
						{
							Logger.Warning(ex, "Load history event Id={Id}", i);
							ok = false;
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Warning(ex, "LoadHistoryEventsAsync");
					ok = false;
				}
				finally
				{
					// Set in finally so the consumer is released even when loading throws.
					loadFinished.Set();
					Logger.Debug("Loading history events completed ({Year}-{Month}) {Result}", Year, Month, ok);
				}
				return ok;
			}
		}

		private async Task<(long, long)> GetMinMaxHistoryEventIdAsync(CancellationToken ct)
		{
			long minId = 0, maxId = 0;

			try
			{
				await using DbConnection readConn = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
				await readConn.OpenAsync(ct);
				await using DbCommand cmd = readConn
					.Command("select min(id), max(id) from historyevent where eventtime>=@fromTime and eventtime<@toTime;")
					.Parameter("@fromTime", new DateTime(Year, Month, 1))
					.Parameter("@toTime", new DateTime(Year, Month, 1).AddMonths(1));
				await using var reader = await cmd.ExecuteReaderAsync(ct);
				if (await reader.ReadAsync(ct))
				{
					// min and max are NULL when no row matches, which becomes the (0, 0) pair that
					// UpdateStateAsync treats as an empty month.
					minId = reader.IsDBNull(0) ? 0 : reader.GetInt64(0);
					maxId = reader.IsDBNull(1) ? 0 : reader.GetInt64(1);
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex, "Error reading history events MinMax");
				// Errors are logged and rethrown, so BuildIndexAsync fails before touching the
				// index.
				throw;
			}
			return (minId, maxId);
		}

		public static Task<HistoryIndex> GetAsync(DataContext context, int year, int month, CancellationToken ct)
		{
			// Looks the row up by the same "year-month" id that the Id property produces.
			return ObjectFabric.GetObjectAsync<HistoryIndex>(BuildId(year, month), context, true, ct);
		}
	}
}
