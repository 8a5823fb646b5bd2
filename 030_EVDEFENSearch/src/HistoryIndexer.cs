/*
 * Keeps the monthly Manticore history index tables in step with the history events in the
 * relational database. HandlingAsync reads the highest event id for each month from the database.
 * It then drops index tables and their HistoryIndex objects for months at or before the earliest
 * event month. Finally it walks backwards from the latest month and starts a HistoryIndex build
 * for months that are incomplete, behind the database, or inside a requested rebuild range. Builds
 * run concurrently up to a cap, and Manticore readiness is rechecked after every month.
 */
using System.Data.Common;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Search;

public class HistoryIndexer
{
	private readonly ILogger          _logger = Log.ForContext<HistoryIndexer>();
	private readonly Manticore        _manticore;

	/// <summary>
	/// Without an argument, the shared HTTP-backed Manticore.Default is used.
	/// </summary>
	public HistoryIndexer(Manticore? manticore = null)
	{
		_manticore    = manticore ?? Manticore.Default;
	}

	/// <summary>
	/// Returns false when Manticore is not ready at the start or when any build reports failure.
	/// With rebuildFromDate set, matching months are rebuilt even if complete. With useParallelism
	/// false, builds run one at a time.
	/// </summary>
	public async Task<bool> HandlingAsync(DataContext context, CancellationToken ct, DateTime? rebuildFromDate = null, bool useParallelism = true)
	{
		if (!await _manticore.IsManticoreReadyAsync().ConfigureAwait(false))
		{
			_logger.Information("Manticore Search is not ready. {Error}", Manticore.GlobalError);
			return false;
		}

		IProcessingHistoryIndex processingHistoryIndex = _manticore.GetProcessingHistoryIndex();

		var indexTableNames = await processingHistoryIndex.GetTableNamesAsync(ct).ConfigureAwait(false);
		// These are sentinels: with no rows, firstTableDate stays MaxValue, so every dated index
		// table is dropped below and the build loop does not run.
		var firstTableDate = DateTime.MaxValue;
		var lastTableDate  = DateTime.MinValue;
		var indexingList   = new List<IndexingMonth>();


		// The connection stays open until the method returns, because its using declaration sits
		// at method scope.
		var conn = (ObjectFabric.DefaultDbBackend ?? throw new InvalidOperationException("DefaultDbBackend is not set")).CreateReadOnlyConnection();
		await using var __ = conn.ConfigureAwait(false);
		{
			await conn.OpenAsync(ct).ConfigureAwait(false);
			var dialect = conn.SqlDialect();

			// Only PostgreSQL and SQLite have a query; any other dialect throws before anything is
			// dropped or built.
			string sql = GetHistoryCheckSql(dialect) ?? throw new NotSupportedException($"History indexing is not implemented for {dialect}");
			var    cmd = conn.Command(sql);
			await using var ___ = cmd.ConfigureAwait(false);
			{
				var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
				await using var await_reader = reader.ConfigureAwait(false);
				{
					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						int  year  = reader.GetInt32(0);
						int  month = reader.GetInt32(1);
						long maxId = reader.GetInt64(2);

						// Each row is one calendar month that has events, normalised to the first
						// day so it compares with dates decoded from table names.
						DateTime dt = new DateTime(year, month, 1);
						if (firstTableDate > dt) firstTableDate = dt;
						if (lastTableDate < dt) lastTableDate   = dt;

						indexingList.Add(new IndexingMonth(year, month, maxId));
					}
				}
			}
		}

		_logger.Information("Events exists in period: {FromDate:yyyy-MM} - {ToDate:yyyy-MM}", lastTableDate, firstTableDate);
		var dropTableNames = new List<string>();
		foreach (var tableName in indexTableNames)
		{
			// The base table has no month suffix and is never dropped here.
			if (tableName == Manticore.BaseTableName) continue;

			var (year, month) = Manticore.DecodeDateFromTableName(tableName);
			// Year 0 marks a name that could not be decoded, and such tables are left alone.
			if (year == 0) continue;

			var dt = new DateTime(year, month, 1);

			// Tables for the earliest event month and anything older are removed, together with
			// their HistoryIndex object.
			if (dt <= firstTableDate)
			{
				dropTableNames.Add(tableName);
				if (await ObjectFabric.DeleteObjectAsync(typeof(HistoryIndex), HistoryIndex.BuildId(year, month), context, ct).ConfigureAwait(false)) 
					_logger.Information("Deleted {HistoryIndex} for {Year}-{Month}", tableName, year, month);
			}
		}

		await processingHistoryIndex.DropTablesAsync(context, dropTableNames, ct).ConfigureAwait(false);

		bool hasError    = false;
		var  tableDate   = lastTableDate;
		var  tasks       = new List<Task<bool>>();
		// The cap is half the processor count plus one, at most 16: 8 processors give 5 concurrent
		// builds and 64 give 16.
		var  maxTasks    = useParallelism ? Math.Min(16, (Environment.ProcessorCount / 2) + 1) : 1;  
		_logger.Information("Use {Count} tasks in parallel", maxTasks);
		// The loop stops before reaching firstTableDate, so that month is not built here.
		while (!ct.IsCancellationRequested && tableDate > firstTableDate)
		{
			var historyIndex = await HistoryIndex.GetAsync(context, tableDate.Year, tableDate.Month, ct).ConfigureAwait(false);
			// im is null for a month without events; the lifted comparison below is then false.
			var im           = indexingList.FirstOrDefault(x => x.Year == tableDate.Year && x.Month == tableDate.Month);

			// HistoryIndex decides whether this month contains rebuildFromDate; months whose index
			// period starts after it are rebuilt too.
			bool rebuild = rebuildFromDate.HasValue && (historyIndex.ContainDate(rebuildFromDate) || historyIndex.IndexPeriodStartInclusive > rebuildFromDate);
			// A month is built if it is being rebuilt, was never completed, or the database holds
			// a higher event id than the index has.
			if (rebuild || !historyIndex.Completed.HasValue || im?.MaxEventId > historyIndex.DocIdMax)
			{
				_logger.Information("Build Manticore index for {TableDate:yyyy-MM}", tableDate);
				Task<bool> task = historyIndex.BuildIndexAsync(context, ct, rebuild: rebuild);
				tasks.Add(task);
				// Once the cap is reached, finished tasks are harvested; iterating backwards keeps
				// RemoveAt from skipping entries.
				if (tasks.Count >= maxTasks && !ct.IsCancellationRequested)
				{
					for (var i = tasks.Count - 1; i >= 0; --i)
					{
						task = tasks[i];
						if (!task.IsCompleted) continue;

						hasError |= !task.Result;
						task.Dispose();
						tasks.RemoveAt(i);
					}

					// If every slot is still busy, the loop waits for one build to finish before
					// moving to the next month.
					if (maxTasks <= tasks.Count) await Task.WhenAny(tasks).ConfigureAwait(false);
				}
			}

			tableDate = tableDate.AddMonths(-1);
			// Rechecked each month so that a lost server or a newly set global error stops new
			// builds; builds already started are still awaited.
			if (!await _manticore.IsManticoreReadyAsync().ConfigureAwait(false))
			{
				_logger.Information("Manticore Search is not ready. {Error}", Manticore.GlobalError);
				break;
			}
		}

		// Only tasks not harvested in the loop remain here; earlier failures are already recorded
		// in hasError.
		await Task.WhenAll(tasks).ConfigureAwait(false);
		if (tasks.Count > 0 && tasks.Any(task => !task.Result)) hasError = true;

		// Cancellation is raised only after all started builds finish.
		ct.ThrowIfCancellationRequested();
		return !hasError;
	}

	/// <summary>
	/// Both queries return year, month and max id in that column order, which HandlingAsync reads
	/// by index; null marks an unsupported dialect.
	/// </summary>
	private string? GetHistoryCheckSql(SqlDialectEnum dialect)
	{
		return dialect switch
		{
			SqlDialectEnum.PostgreSql => """
			                             select
			                                 EXTRACT(YEAR FROM eventtime)::int as year,
			                                 EXTRACT(MONTH FROM eventtime)::int as month,
			                                 max(id) as maxid
			                             from historyevent
			                             GROUP BY
			                                 EXTRACT(YEAR FROM eventtime),
			                                 EXTRACT(MONTH FROM eventtime);
			                             """,
			SqlDialectEnum.SqLite => """
			                         SELECT
			                             CAST(STRFTIME('%Y', eventtime) AS INTEGER) as year,
			                             CAST(STRFTIME('%m', eventtime) AS INTEGER) as month,
			                             MAX(id) as maxid
			                         FROM historyevent
			                         GROUP BY
			                             year, month;
			                         """,
			// SqlDialectEnum (BelbeRix) has no Mysql member: this arm is kept as a comment.
//			SqlDialectEnum.Mysql => """
//			                        select
//			                            STRFTIME('%Y', eventtime) as year,
//			                            STRFTIME('%m', eventtime) as month,
//			                            max(id) as maxid
//			                        from historyevent
//			                        GROUP BY
//			                            STRFTIME('%Y', eventtime),
//			                            STRFTIME('%m', eventtime);
//			                        """,
			_ => null
		};
	}

	/// <summary>
	/// MaxEventId is the highest historyevent id in the month, compared against the index's
	/// DocIdMax.
	/// </summary>
	private record IndexingMonth(int Year, int Month, long MaxEventId);
}
