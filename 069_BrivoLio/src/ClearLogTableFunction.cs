/*
 * Deletes log entries older than a retention cutoff. OnRunAsync computes the cutoff from
 * GlobalSettings.DebugInfoStorageDays and calls DeleteLogRecordsAsync with no level filter. That
 * method opens the default backend connection and picks a path by SQL dialect. For PostgreSQL,
 * CollectLogTablesAsync lists the old daily tables named logtable_yyyyMMdd, which are then either
 * dropped whole or purged of one level and sometimes vacuumed. For other dialects,
 * PrepareDeleteCommand builds a single DELETE against LogTable. The connection is opened and
 * disposed only in DeleteLogRecordsAsync, and the helpers receive it already open.
 */
using System.Data;
using System.Data.Common;
using System.Diagnostics;

using Serilog;

using SerilogTracing;

using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio
{
	public class ClearLogTableFunction : SingletonFunctionBase
	{
		#region Ctors
		public ClearLogTableFunction()
			: base(DiagnosticHelper.AssemblyQualifiedShortName(typeof(ClearLogTableFunction)))
		{ }
		protected ClearLogTableFunction(bool editMode)
			: base(editMode, DiagnosticHelper.AssemblyQualifiedShortName(typeof(ClearLogTableFunction)))
		{ }
		#endregion

		#region Properties
		protected override SingletonFunctionScopeEnum Scope => SingletonFunctionScopeEnum.Global;
		public override TimeSpan Repeat => TimeSpan.FromMinutes(60);
		#endregion

		#region Methods
		static async Task<SingleFunctionResultEnum> DeleteLogRecordsAsync(DateTime dateThreshold, LogLevelEnum? level, CancellationToken ct)
		{
			// A cutoff in the future postpones the run. With the caller's formula, a negative
			// DebugInfoStorageDays of -1 gives tomorrow's midnight and lands here. A value of 0
			// gives today's midnight, which is not later than now, so the run proceeds.
			if (dateThreshold == DateTime.MinValue ||
				dateThreshold > DateTime.UtcNow) return SingleFunctionResultEnum.Postpone;
			var db = ObjectFabric.DefaultDbBackend
				?? throw new InvalidOperationException("DefaultDbBackend is null");
			// The awaited helper finishes before this await using disposes the connection.
			await using var conn = db.Connection
				?? throw new InvalidOperationException("DefaultDbBackend.Connection is null");
			await conn.OpenAsync().ConfigureAwait(false);

			if (db.SqlDialect == SqlDialectEnum.PostgreSql) return await
				DeleteRecordsFromPostgreeSqlAsync(conn, dateThreshold, level, ct).ConfigureAwait(false);
			else return await
				DeleteRecordsFromCommonSqlAsync(conn, dateThreshold, level, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// A null level deletes every level, and the log line shows "ALL" in its place.
		/// </summary>
		static async Task<SingleFunctionResultEnum> DeleteRecordsFromCommonSqlAsync(DbConnection conn, DateTime dateThreshold, LogLevelEnum? level, CancellationToken ct)
		{
			await using var cmd = PrepareDeleteCommand(conn, dateThreshold, level);
			var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
			Log.Logger.ForContext(typeof(ClearLogTableFunction))
				.Information("Cleared {Deleted} log records \"{Level}\" older than {Before:u}",
					deleted, level?.ToString() ?? "ALL", dateThreshold.ToSmartString());
			return SingleFunctionResultEnum.Ok;
		}

		static async Task<SingleFunctionResultEnum> DeleteRecordsFromPostgreeSqlAsync(DbConnection conn, DateTime dateThreshold, LogLevelEnum? level, CancellationToken ct)
		{
			// Only tables whose day is on or before the cutoff are returned. A cancellation during
			// collection can leave a partial list, so the token is checked before any list is
			// used.
			var logTables = await CollectLogTablesAsync(conn, dateThreshold, ct);
			if (ct.IsCancellationRequested) return SingleFunctionResultEnum.Cancelled;
			if (logTables.Count == 0) return SingleFunctionResultEnum.Ok;

			var logger = Log.Logger.ForContext(typeof(ClearLogTableFunction));

			if (!level.HasValue)
			{
				// While a backup is in progress, nothing is dropped and the run is postponed.
				if (await DbMaintenanceFunctionBase.IsPgBackupInProgressAsync(conn))
				{
					Log.Verbose("DB backup in progress. Postpone drops of tables");
					return SingleFunctionResultEnum.Postpone;
				}
				if (ct.IsCancellationRequested) return SingleFunctionResultEnum.Cancelled;
				logger.Verbose("LogTable using partitioning. Using DROP TABLE method");
				// With the cutoff at day D 00:00, tables through day D-1 are dropped. The table
				// for day D is kept because it holds rows at or after midnight of day D.
				var maxDateToDelete = dateThreshold.Date.AddDays(-1); // include дату date in dateThreshold
				foreach (var table in logTables)
				{
					if (table.TableDay > maxDateToDelete) continue;
					// The name is a pg_class relname that has already passed the date parse, and
					// it is quoted as an identifier.
					await using var cmd = conn.Command("DROP TABLE \"" + table.Name + "\"");
					cmd.CommandTimeout = 60; // секунд
					await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
					logger.Information("Table {TableName} is dropped", table.Name);
				}
				return SingleFunctionResultEnum.Ok;
			}

			foreach (var table in logTables)
			{
				// Here the cutoff day's own table is included, and the Date <= @Date filter limits
				// its rows.
				if (table.TableDay > dateThreshold.Date) continue;
				var sw = Stopwatch.StartNew();
				int deleted;
				await using (var cmd = conn
					.Command("delete from " + table.Name + " where Date <= @Date and Level=@Level")
					.Parameter("@Date", dateThreshold)
					.Parameter("@Level", level.Value.ToString()))
				{
					deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
					sw.Stop();
					logger.Information("Cleared {Deleted} log records \"{Level}\" older than {Before:u}" +
						" from {TableName} in {Duration} ms",
						deleted, level.Value.ToString(), dateThreshold.ToSmartString(),
						table.Name, sw.ElapsedMilliseconds);
				}

				// Today's table is never vacuumed.
				if (table.TableDay < DateTime.UtcNow.Date)
				{
					// вычислить, имеет ли смысл выполнять VACUUM
					var localNow = DateTime.UtcNow.UtcToBackOfficeTime();
					// Tracing the hour checks: hour 5 vacuums regardless of the delete count,
					// hours 20–21 vacuum only if rows were deleted, and every other hour skips.
					if (localNow.Hour >= 6 && deleted == 0) continue; // скорее всего, это рестарт, skip
					if (localNow.Hour < 5 || localNow.Hour >= 22) continue;
					if (localNow.Hour >= 6 && localNow.Hour < 20) continue; // не в ночной период (часы нагрузки)
					sw.Restart();
					await using(var c = conn.Command("VACUUM FULL " + table.Name))
						await c.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
					logger.Information("Table {TableName} vacuumed in {Duration} ms", table.Name, sw.ElapsedMilliseconds);
				}
			}

			return SingleFunctionResultEnum.Ok;
		}

		/// <summary>
		/// Lists PostgreSQL relations whose names start with logtable_20 and whose reltype is not
		/// zero. A name is kept only when its suffix parses exactly as yyyyMMdd, so a name like
		/// logtable_&lt;day&gt;_pk is skipped.
		/// </summary>
		public async static Task<List<LogTableDescriptor>> CollectLogTablesAsync(
			DbConnection conn, DateTime dateThreshold, CancellationToken ct)
		{
			var logTables = new List<LogTableDescriptor>();
			await using (var cmd = conn.Command("SELECT relname FROM pg_class where relname LIKE 'logtable_20%' and reltype<>0"))
			await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
			{
				while (await reader.ReadAsync(ct).ConfigureAwait(false))
				{
					if (await reader.IsDBNullAsync(0, ct).ConfigureAwait(false)) continue;
					var tableName = reader.GetString(0);
					if (!DateTime.TryParseExact(tableName.Substring("logtable_".Length), "yyyyMMdd",
						System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None, out var dt)) continue;
					// Dates parse as midnight, so the table for the cutoff's own day passes this
					// check.
					if (dt > dateThreshold) continue;
					logTables.Add(new LogTableDescriptor(dt.Date, tableName));
					if (ct.IsCancellationRequested) break;
				}
			}
			return logTables;
		}

		/// <summary>
		/// Builds the command but does not execute it, and the caller disposes it. A CommandTimeout
		/// of 0 means ADO.NET waits without limit.
		/// </summary>
		static DbCommand PrepareDeleteCommand(DbConnection conn, DateTime dateThreshold, LogLevelEnum? level)
		{
			DbCommand cmd = conn.CreateCommand();
			if (level != null)
			{
				cmd.CommandText = "delete from LogTable where Date <= @Date and Level=@Level";
				cmd.Parameter("@Date", dateThreshold);
				cmd.Parameter("@Level", level.Value.ToString());
			}
			else
			{
				cmd.CommandText = "delete from LogTable where Date <= @Date";
				cmd.Parameter("@Date", dateThreshold);
			}

			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = 0;
			return cmd;
		}

		/// <summary>
		/// TableDay is the midnight parsed from Name, and Name is the raw relname.
		/// </summary>
		public struct LogTableDescriptor
		{
			public LogTableDescriptor(DateTime tableDay, string name)
			{
				TableDay = tableDay;
				Name = name;
			}

			public DateTime TableDay { get; }
			public string Name { get; }
		}
		#endregion

		#region singleton function
		protected override Task<SingleFunctionResultEnum> OnRunAsync(DataContext context, CancellationToken ct)
		{
			// With DebugInfoStorageDays = 7, the cutoff is today's UTC midnight minus 7 days.
			// PostgreSQL then drops the tables up to today-8, and other dialects delete rows dated
			// at or before the cutoff.
			var dateThreshold= DateTime.UtcNow.Date.AddDays(-GlobalSettings.DebugInfoStorageDays);
			return DeleteLogRecordsAsync(dateThreshold, /* level= */ null, ct);
		}
		#endregion
	}
}
