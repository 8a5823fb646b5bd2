/*
 * Replaces the start check constraint on each non-partition historysession_ table with bounds for
 * a whole month written as timestamptz literals. The table names are collected first, and then the
 * tables are altered one after another on the same connection, with no wait between them and no
 * detaching from the parent.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using Serilog;

namespace BrivoLio.DbService.CustomScripts;

public class HistorySessionPartitionFix:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "HistorySessionPartitionFix";

    public override int Version => -1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 10;
    public override bool Disabled => true;

    public override string? Sql => null;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
        CancellationToken ct)
    {
        var tableNames = new List<string>();
        // The full list is read and the reader is closed before any ALTER runs on conn.
        await using (var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike 'historysession_%' and relkind='r' and relispartition=false;"))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
                tableNames.Add(reader.GetString(0));
        }

        foreach (var tableName in tableNames)
        {
            // There is no six-digit check here, so every matched name must end in YYYYMM.
            // Otherwise int.Parse or the DateTime constructor throws and ends the run.
            var name = tableName;
            var length = name.Length;
            var start = length - 6;
            var datePart = name.Substring(start, length - start);
            var year = int.Parse(datePart.Substring(0, 4));
            var monthSource = datePart;
            // The roles of the two variables are swapped compared with the lines above: start now
            // holds the length and length holds start minus 2. Either way, the month is read from
            // the last two characters.
            start = monthSource.Length;
            length = start - 2;
            DateTime tableDate = new(year, int.Parse(monthSource.Substring(length, start - length)), 1);

            var quotedTable = QuoteIdentifier(tableName);
            var quotedConstraint = QuoteIdentifier(tableName + "_start_check");

            // The drop has no IF EXISTS, so each table must already have a constraint named
            // <table>_start_check. Without one the command fails and the loop stops there.
            await using var cmd = conn.Command($@"begin transaction ;
alter table {quotedTable}
    drop constraint {quotedConstraint};

alter table {quotedTable}
    add constraint {quotedConstraint}
        check ((start >= '{tableDate:yyyy-MM-dd}'::timestamptz) AND (start < '{tableDate.AddMonths(1):yyyy-MM-dd}'::timestamptz));
commit ;");
            
            // Each table may take up to 300 seconds.
            cmd.CommandTimeout = 300;
            await cmd.ExecuteNonQueryAsync(ct);
        }
        
        return null;
    }

    private static string QuoteIdentifier(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
}
