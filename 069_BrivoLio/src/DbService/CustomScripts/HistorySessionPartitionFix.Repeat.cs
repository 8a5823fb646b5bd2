/*
 * Recreates the monthly start CHECK constraint on every historysession_YYYYMM table found in
 * pg_class, with timestamptz bounds taken from the month in the name. All tables are processed on
 * each run, with no check for earlier work and no delay between tables.
 */
using System.Data.Common;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class HistorySessionPartitionFix : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "HistorySessionPartitionFix";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

		public override int Order => 10;

		public override bool Disabled => true;

		public override string Sql => null;

		protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn,
			bool ignoreMaintenanceInterval,
			CancellationToken ct)
		{
			var tableNames = new List<string>();
			await using (var cmd =
			             conn.Command("SELECT relname FROM pg_class where relname ilike 'historysession_%' and relkind='r' and relispartition=false;"))
			{
				await using var reader = await cmd.ExecuteReaderAsync(ct);
				while (await reader.ReadAsync(ct)) tableNames.Add(reader.GetString(0));
			}

			foreach (var tableName in tableNames)
			{
				// Expects every name to end in YYYYMM digits; otherwise int.Parse or the DateTime
				// constructor throws and the loop stops. historysession_202401 yields the range
				// 2024-01-01 to 2024-02-01.
				var datePart = tableName[^6..];
				var tableYear = int.Parse(datePart[..4]);
				var tableMonth = int.Parse(datePart[^2..]);
				var tableDate = new DateTime(tableYear, tableMonth, 1);
				var quotedTableName = QuoteIdentifier(tableName);
				var quotedConstraintName = QuoteIdentifier($"{tableName}_start_check");
				// The drop requires the constraint to exist already; a table without it makes this
				// command throw.
				await using var cmd = conn.Command($@"begin transaction ;
alter table {quotedTableName}
    drop constraint {quotedConstraintName};

alter table {quotedTableName}
    add constraint {quotedConstraintName}
        check ((start >= '{tableDate:yyyy-MM-dd}'::timestamptz) AND (start < '{tableDate.AddMonths(1):yyyy-MM-dd}'::timestamptz));
commit ;");
				// Allows each table five minutes.
				cmd.CommandTimeout = 300;
				await cmd.ExecuteNonQueryAsync(ct);
			}

			return null;
		}

		/// <summary>
		/// Same quoting as in the event fix: embedded quotes are doubled and the name is wrapped in
		/// double quotes.
		/// </summary>
		private static string QuoteIdentifier(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
	}
}
