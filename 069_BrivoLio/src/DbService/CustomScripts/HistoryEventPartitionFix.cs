/*
 * Makes every non-partition PostgreSQL table whose name starts with historyevent_ use a monthly
 * eventtime check constraint written with timestamptz literals. It first reads all matching table
 * names into a list, then handles one table at a time, waiting 90 seconds before each table after
 * the first. For each name it reads the year and month from the last six characters, looks up the
 * existing constraint, and skips the table if that constraint already casts to timestamp with time
 * zone. Otherwise it detaches the table from historyevent, replaces the constraint inside one
 * transaction, and attaches the table again. The table for the current UTC month is never detached
 * or attached.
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
using System.Text.RegularExpressions;

namespace BrivoLio.DbService.CustomScripts;

public class HistoryEventPartitionFix:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "HistoryEventPartitionFix";

    public override int Version => -1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 10;
    public override bool Disabled => true;

    /// <summary>
    /// There is no SQL text; all of the work is done in OnCustomScriptExecuteAsync.
    /// </summary>
    public override string? Sql => null;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
        CancellationToken ct)
    {
        var tableNames = new List<string>();
        // relkind 'r' keeps ordinary tables only, and relispartition=false leaves out declarative
        // partitions. The whole list is read and the reader is disposed before any other command
        // runs on the same connection.
        await using (var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike 'historyevent_%' and relkind='r' and relispartition=false;"))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
                tableNames.Add(reader.GetString(0));
        }

        var logger = Log.ForContext<HistoryEventPartitionFix>();
        // This is the table for the current UTC month, built in the same historyevent_YYYYMM form
        // that the insert trigger uses. It is left attached to historyevent during the fix.
        var currentTableName = $"historyevent_{DateTime.UtcNow:yyyyMM}";
        var first = true;

        foreach (var tableName in tableNames)
        {
            if (!first)
                await Task.Delay(TimeSpan.FromSeconds(90), ct);
            first = false;

            var name = tableName;
            var length = name.Length;
            // The names are at least 13 characters long because of the prefix, so start is never
            // negative. For example, a 19-character name gives start 13 and the last six
            // characters.
            var start = length - 6;
            var datePart = name.Substring(start, length - start);
            const string datePattern = "\\d{6}";

            // Names whose last six characters are not all digits, such as names of other
            // historyevent_ tables, are skipped.
            if (!Regex.IsMatch(datePart, datePattern))
                continue;

            var year = int.Parse(datePart.Substring(0, 4));
            var monthSource = datePart;
            length = monthSource.Length;
            start = length - 2;
            // The year comes from the first four digits and the month from the last two. A month
            // outside 1 to 12 makes the DateTime constructor throw, which ends the run.
            DateTime tableDate = new(year, int.Parse(monthSource.Substring(start, length - start)), 1);

            var quotedTable = QuoteIdentifier(tableName);
            var quotedConstraint = QuoteIdentifier(tableName + "_eventtime_check");

            // The constraint name is passed as a parameter. A null result, which means no such
            // constraint exists in the public schema, lets processing go on.
            await using (var cmd = conn.Command("SELECT pg_get_constraintdef(c.oid)\n" +
                                                "FROM   pg_constraint c\n" +                       
                                                "JOIN   pg_namespace n ON n.oid = c.connamespace\n" +
                                                "WHERE  contype IN ('c')\n" +          
                                                "AND    n.nspname = 'public'\n"+
                                                "AND conname = @conname"))
            {
                var parameter = cmd.CreateParameter();
                parameter.ParameterName = "conname";
                parameter.Value = tableName + "_eventtime_check";
                cmd.Parameters.Add(parameter);

                var description = (string?) await cmd.ExecuteScalarAsync(ct);
                // A table whose constraint definition already holds the timestamptz cast was
                // handled by an earlier run, so it is skipped.
                if (description?.Contains("::timestamp with time zone", StringComparison.OrdinalIgnoreCase) ?? false)
                {
                    logger.Debug("Table {TableName} already processed", tableName);
                    continue;
                }
            }
            
            if (tableName != currentTableName)
            {
                try
                {
                    // A failure here is logged at Error level, and the constraint is still
                    // replaced. Cancellation is rethrown so that it stops the whole run.
                    await using var cmd = conn.Command("ALTER TABLE " + quotedTable + " no INHERIT historyevent;");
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
            
            // The constraint is dropped and added again inside one transaction. The lower bound is
            // the first day of the month and the upper bound, which is excluded, is AddMonths(1);
            // December therefore rolls over to January of the next year. CommandTimeout 0 removes
            // the time limit, because adding the constraint checks every row.
            await using (var cmd = conn.Command($@"begin transaction ;
alter table {quotedTable}
    drop constraint if exists {quotedConstraint};

alter table {quotedTable}
    add constraint {quotedConstraint}
        check ((eventtime >= '{tableDate:yyyy-MM-dd}'::timestamptz) AND (eventtime < '{tableDate.AddMonths(1):yyyy-MM-dd}'::timestamptz));
commit ;"))
            {
                cmd.CommandTimeout = 0;
                await cmd.ExecuteNonQueryAsync(ct);
            }
            
            if (tableName != currentTableName)
            {
                try
                {
                    // A failure to attach again is logged as Fatal, but the loop goes on to the
                    // next table.
                    await using var cmd = conn.Command("ALTER TABLE " + quotedTable + " INHERIT historyevent;");
                    await cmd.ExecuteNonQueryAsync(ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    logger.Fatal(ex, "ALTER TABLE {TableName} INHERIT historyevent;", tableName);
                }   
            }
        }

        return null;
    }

    /// <summary>
    /// Wraps the name in double quotes and doubles any quote inside it, so a"b becomes "a""b".
    /// </summary>
    private static string QuoteIdentifier(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
}
