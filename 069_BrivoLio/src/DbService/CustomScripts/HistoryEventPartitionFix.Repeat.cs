/*
 * Rewrites the monthly eventtime CHECK constraint on historyevent_YYYYMM inheritance children so
 * its bounds are timestamptz literals. Table names come from pg_class. For each name ending in six
 * digits, the current constraint definition is read first, and tables already using timestamptz
 * are skipped. Tables other than the current UTC month's are detached from historyevent, altered
 * in one transaction, then reattached, with a 90-second pause between tables.
 */
using System.Data.Common;
using System.Text.RegularExpressions;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class HistoryEventPartitionFix : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "HistoryEventPartitionFix";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;

		public override int Order => 10;

		public override bool Disabled => true;

		public override string Sql => null;

		protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
			CancellationToken ct)
		{
			// Collects plain tables (relkind 'r') that are not declarative partitions, matched
			// case-insensitively.
			var tableNames = new List<string>();
			await using (var cmd =
			             conn.Command("SELECT relname FROM pg_class where relname ilike 'historyevent_%' and relkind='r' and relispartition=false;"))
			{
				await using var reader = await cmd.ExecuteReaderAsync(ct);
				while (await reader.ReadAsync(ct)) tableNames.Add(reader.GetString(0));
			}

			var logger = Log.ForContext<HistoryEventPartitionFix>();
			var currentTableName = $"historyevent_{DateTime.UtcNow:yyyyMM}";
			var first = true;
			foreach (var tableName in tableNames)
			{
				// Pauses between tables but not before the first; cancelling ct ends the wait.
				if (first) first = false;
				else await Task.Delay(TimeSpan.FromSeconds(90), ct);

				// For historyevent_202412 this gives year 2024, month 12 and tableDate 2024-12-01.
				var datePart = tableName[^6..];
				if (!Regex.IsMatch(datePart, @"\d{6}")) continue;
				var tableYear = int.Parse(datePart[..4]);
				var tableMonth = int.Parse(datePart[^2..]);
				var tableDate = new DateTime(tableYear, tableMonth, 1);
				var quotedTableName = QuoteIdentifier(tableName);
				var quotedConstraintName = QuoteIdentifier($"{tableName}_eventtime_check");
				
				await using (var cmd =
				             conn.Command(@"SELECT pg_get_constraintdef(c.oid)
FROM   pg_constraint c
JOIN   pg_namespace n ON n.oid = c.connamespace
WHERE  contype IN ('c')
AND    n.nspname = 'public'
AND conname = @conname"))
				{
					var parameter = cmd.CreateParameter();
					parameter.ParameterName = "conname";
					parameter.Value = $"{tableName}_eventtime_check";
					cmd.Parameters.Add(parameter);
					// Null when no such constraint exists, which lets the table be processed.
					var description = (string)await cmd.ExecuteScalarAsync(ct);
					if (description?.Contains("::timestamp with time zone", StringComparison.OrdinalIgnoreCase) == true)
					{
						logger.Debug("Table {TableName} already processed", tableName);
						continue;
					}
				}
				
				// The current month's table stays attached. Any other table is detached while its
				// constraint is replaced, and a failure here is only logged.
				if (tableName != currentTableName)
				{
					try
					{
						await using var cmd = conn.Command($"ALTER TABLE {quotedTableName} no INHERIT historyevent;");
						await cmd.ExecuteNonQueryAsync(ct);
					}
					catch (OperationCanceledException)
					{
						throw;
					}
					catch (Exception ex)
					{
						logger.Error(ex, "ALTER TABLE {TableName} no INHERIT historyevent;", tableName);
					}
				}

				// The drop and the add run in one transaction. For 202412 the bounds become
				// 2024-12-01 and 2025-01-01, with AddMonths rolling over the year.
				await using (var cmd = conn.Command($@"begin transaction ;
alter table {quotedTableName}
    drop constraint if exists {quotedConstraintName};

alter table {quotedTableName}
    add constraint {quotedConstraintName}
        check ((eventtime >= '{tableDate:yyyy-MM-dd}'::timestamptz) AND (eventtime < '{tableDate.AddMonths(1):yyyy-MM-dd}'::timestamptz));
commit ;"))
				{
					// Zero removes the command timeout.
					cmd.CommandTimeout = 0;
					await cmd.ExecuteNonQueryAsync(ct);
				}

				if (tableName != currentTableName)
				{
					try
					{
						await using var cmd = conn.Command($"ALTER TABLE {quotedTableName} INHERIT historyevent;");
						await cmd.ExecuteNonQueryAsync(ct);
					}
					catch (OperationCanceledException)
					{
						throw;
					}
					catch (Exception ex)
					{
						// Logged at Fatal, yet the loop goes on with the next table.
						logger.Fatal(ex, "ALTER TABLE {TableName} INHERIT historyevent;", tableName);
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Doubles embedded quotes and wraps the result in double quotes, so a"b becomes "a""b".
		/// </summary>
		private static string QuoteIdentifier(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
	}
}
