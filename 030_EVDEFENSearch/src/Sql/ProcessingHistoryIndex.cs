/*
 * Maintains a Manticore full-text index of processing-history events, split into one table per
 * calendar month, plus a distributed table named processinghistory whose local list spans the
 * monthly tables. CreateTableAsync and DropTablesAsync hold the "Manticore" mutex from the
 * DataContext's CoreClient while they list tables with show tables, change the monthly tables and
 * rebuild the distributed table from that listing. AddDataAsync writes one event into the monthly
 * table chosen by the event's UTC time: it checks whether the id exists and then runs insert or
 * replace. Public methods either open their own connection through CommonImpl.Default or use one
 * the caller passes in.
 */
using MySql.Data.MySqlClient;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Search.Sql;

/// <summary>
/// AddDataAsync reports failures through the logger and a false result rather than throwing, while
/// the table management methods let database errors escape to the caller.
/// </summary>
public class ProcessingHistoryIndex : IProcessingHistoryIndex
{
    private readonly ILogger _logger = Log.ForContext<ProcessingHistoryIndex>();

    /// <summary>
    /// Appends the four-digit year and two-digit month to the prefix, so every date in one calendar
    /// month maps to the same table; no time-zone conversion happens here, which is why
    /// AddDataAsync passes EventTimeUtc.
    /// </summary>
    private static string TableName(DateTime date)
    {
        return $"processinghistory{date:yyyyMM}";
    }

    /// <summary>
    /// Opens a connection of its own that is disposed once the names have been read.
    /// </summary>
    public async Task<string[]> GetTableNamesAsync(CancellationToken ct)
    {
        await using var conn = await CommonImpl.Default.GetConnectionAsync(ct);

        return await GetTableNamesAsync(conn, ct);
    }

    /// <summary>
    /// Collects every table whose name starts with processinghistory, which includes the
    /// distributed table itself; callers separate that name out. The exact name passes both tests,
    /// so it can appear twice, which Contains, Where and Except in the callers tolerate.
    /// </summary>
    private async Task<string[]> GetTableNamesAsync(MySqlConnection conn,
        CancellationToken ct)
    {
        var names = new List<string>();
        await using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = "show tables;";
            await using (var reader = await cmd.ExecuteReaderAsync(ct))
            {
                while (await reader.ReadAsync(ct))
                {
                    // Column 0 of the show tables result holds the table name.
                    var tableName = reader.GetString(0);
                    if (tableName == "processinghistory")
                    {
                        names.Add(tableName);
                    }

                    if (tableName.StartsWith("processinghistory"))
                        names.Add(tableName);
                }
            }
        }

        return names.ToArray();
    }

    public async Task CreateTableAsync(DataContext context, DateTime date, CancellationToken ct)
    {
        // Holding the mutex for the whole method keeps DropTablesAsync from changing tables
        // between the listing and the distributed-table update.
        await using var mutexLock = await context.CoreClient
            .WaitMutexAsync("Manticore", -1, ct, true, true);
        await using var conn = await CommonImpl.Default.GetConnectionAsync(ct);

        var names = await GetTableNamesAsync(conn, ct);

        var tableName = TableName(date);
        // An existing monthly table returns early without touching the distributed table.
        if (names.Contains(tableName)) return;

        await using (var cmd = conn.CreateCommand())
        {
            // Most attribute columns use columnar storage, and title and body are full-text
            // indexed with English stemming; id is not declared because Manticore tables carry a
            // document id, which AddDataAsync fills from the event Index.
            cmd.CommandText = "create table " + tableName + @"
(
    historysession bigint, eventnumber int engine='columnar',
    eventclass int engine='columnar', eventtime timestamp, 
    workitem string engine='columnar',
    processortype string engine='columnar',
    processorid text engine='columnar',
    processorname text engine='columnar',
    title text indexed, body text indexed
 ) morphology='stem_en';";
            await cmd.ExecuteNonQueryAsync(ct);
        }

        _logger.Debug("Index table {TableName} created", tableName);

        // Appends the new name to the listing taken before the create, so the distributed table
        // covers the earlier monthly tables plus the new one.
        await SetDistributedTableAsync(conn, names.Append(tableName), ct);
    }

    /// <summary>
    /// Rebuilds the distributed table from a full list of names that may include processinghistory
    /// itself. Given processinghistory, processinghistoryB and processinghistoryA, it runs ALTER
    /// TABLE processinghistory local='processinghistoryA,processinghistoryB'. Sorting by lowercase
    /// keeps the local list in a stable order.
    /// </summary>
    private async Task SetDistributedTableAsync(MySqlConnection conn,
        IEnumerable<string> names, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(conn);
        ArgumentNullException.ThrowIfNull(names);

        var namesArray = names as string[] ?? names.ToArray();
        // With no names at all, the distributed table is left as it is.
        if (namesArray.Length == 0)
        {
            return;
        }

        var hasDelegateTable = namesArray.Contains("processinghistory");
        var tableNames = namesArray
            .Where(x => x != "processinghistory")
            .OrderBy(x => x.ToLowerInvariant())
            .ToArray();
        // Only the distributed name was present, so no monthly table remains to reference and the
        // distributed table is removed.
        if (tableNames.Length == 0)
        {
            // Drop Distributed object
            await using var cmd = conn.Command(
                "DROP TABLE IF EXISTS processinghistory;");
            await cmd.ExecuteNonQueryAsync(ct);
            _logger.Warning("Distributed table {TableName} dropped",
                "processinghistory");
            return;
        }

        // An existing distributed table is retargeted in place with ALTER; otherwise it is created
        // with the same local list.
        if (hasDelegateTable)
        {
            await using var cmd = conn.CreateCommand();
            cmd.CommandText =
                $"ALTER TABLE processinghistory local='{string.Join(",", tableNames)}'";
            await cmd.ExecuteNonQueryAsync(ct);

            _logger.Information("Distributed table {TableName} altered for {@Tables}",
                "processinghistory", tableNames);
            return;
        }
        else
        {
            await using var cmd = conn.CreateCommand();
            cmd.CommandText =
                $"CREATE TABLE processinghistory type='distributed' local='{string.Join(",", tableNames)}'";
            await cmd.ExecuteNonQueryAsync(ct);

            _logger.Information("Distributed table {TableName} created for {@Tables}",
                "processinghistory", tableNames);
        }
    }

    /// <summary>
    /// Accepts only non-empty names made of ASCII letters, digits and underscore, because drop
    /// names are concatenated into the SQL text.
    /// </summary>
    private static bool IsPlainTableName(string name)
    {
        return !string.IsNullOrEmpty(name) &&
               name.All(c => char.IsAsciiLetterOrDigit(c) || c == '_');
    }

    public async Task DropTablesAsync(DataContext context, List<string> dropTableNames,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(dropTableNames);
        // Returning before the mutex means an empty request never waits on the lock.
        if (dropTableNames.Count == 0) return;

        await using var mutexLock = await context.CoreClient
            .WaitMutexAsync("Manticore", -1, ct, true, true);

        _logger.Information("Drop Manticore tables: {DropTables}",
            string.Join(", ", dropTableNames));

        await using var conn = await CommonImpl.Default.GetConnectionAsync(ct);

        var tableNames = await GetTableNamesAsync(conn, ct);

        // The distributed table is rewritten to exclude the doomed tables before they are dropped.
        // If every monthly table is listed, only processinghistory remains, so
        // SetDistributedTableAsync drops the distributed table.
        await SetDistributedTableAsync(conn, tableNames.Except(dropTableNames), ct);

        foreach (var dropTableName in dropTableNames)
        {
            if (!IsPlainTableName(dropTableName))
            {
                _logger.Warning("Skipped dropping table with invalid name {TableName}",
                    dropTableName);
                continue;
            }

            try
            {
                await using (var cmd = conn.Command("DROP TABLE IF EXISTS " + dropTableName + ";"))
                {
                    await cmd.ExecuteNonQueryAsync(ct);
                }
            }
            catch (MySqlException e)
            {
                // A table that is already gone is ignored; any other MySqlException propagates and
                // leaves the remaining names undropped.
                if (!e.Message.Contains("unknown table"))
                    throw;
            }
        }
    }

    /// <summary>
    /// Drops one monthly table through the same mutex and distributed-table path.
    /// </summary>
    public Task DropTableAsync(DataContext context, DateTime dateTime, CancellationToken ct)
    {
        return DropTablesAsync(context, [TableName(dateTime)], ct);
    }

    /// <summary>
    /// Runs on the caller's connection without taking the mutex.
    /// </summary>
    public async Task OptimizeAsync(MySqlConnection conn, DateTime date, CancellationToken ct)
    {
        await using var cmd = conn.Command("OPTIMIZE TABLE " + TableName(date));

        await cmd.ExecuteNonQueryAsync(ct);
    }

    /// <summary>
    /// Opens a connection for a single event and delegates to the overload below.
    /// </summary>
    public async Task<bool> AddDataAsync(DataContext context, IHistoryEvent historyEvent,
        CancellationToken ct)
    {
        await using var conn = await CommonImpl.Default.GetConnectionAsync(ct);

        return await AddDataAsync(conn, context, historyEvent, ct);
    }

    /// <summary>
    /// Returns true only when the insert or the replace succeeds; every false result has first been
    /// logged.
    /// </summary>
    public async Task<bool> AddDataAsync(MySqlConnection conn, DataContext context,
        IHistoryEvent historyEvent, CancellationToken ct)
    {
        var tryUpdate = false;

        string title;
        string body;
        IHistorySession session;
        try
        {
            title = historyEvent.GetTitle(context);
            body = historyEvent.GetDetails(context);
            session = historyEvent.GetHistorySession(context);
            // Without a session nothing is written, because the work item and processor columns
            // come from it.
            if (session is null)
            {
                _logger.Warning("No history session for historyEvent.Index={Index}",
                    historyEvent.Index);
                return false;
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "AddDataAsync on getting data for id={Id}", historyEvent.Index);
            return false;
        }

        var insert = false;
        try
        {
            // Checks for the id in the month's table; any exception from this query also returns
            // false.
            await using (var cmd = conn.Command(
                             "select id from " + TableName(historyEvent.EventTimeUtc) +
                             " where id=@id")
                             .Parameter("@id", historyEvent.Index))
            {
                var o = await cmd.ExecuteScalarAsync(ct);
                // No row yields null or DBNull, which selects the insert path.
                insert = o is null or DBNull;
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "AddDataAsync on getting data for id={Id}", historyEvent.Index);
            return false;
        }

        if (insert)
            try
            {
                await using (var cmd = conn.Command("insert into " +
                                                    TableName(historyEvent.EventTimeUtc) +
                                                    @"
    (id, historysession, eventnumber, eventclass, eventtime, workitem,
     processortype, processorid, processorname,
     title, body)
values (@id, @historysession, @eventnumber, @eventclass, @eventtime, @workitem,
@processortype, @processorid, @processorname,
@title, @body)")
                                 .Parameter("@id", historyEvent.Index)
                                 .Parameter("@historysession", historyEvent.HistorySessionIndex)
                                 .Parameter("@eventnumber", historyEvent.EventNumber)
                                 .Parameter("@eventclass", (int) historyEvent.EventClass)
                                 .Parameter("@eventtime",
                                     historyEvent.EventTimeUtc.ToUnix())
                                 .Parameter("@workitem",
                                     session.WorkItemId.ToString("D")) // 36 chars
                                 .Parameter("@processortype",
                                     session.ProcessorTypeName ?? string.Empty)
                                 .Parameter("@processorid",
                                     session.ProcessorId ?? string.Empty)
                                 .Parameter("@processorname",
                                     session.ProcessorName ?? string.Empty)
                                 .Parameter("@title", title ?? string.Empty)
                                 .Parameter("@body", body ?? string.Empty))
                    await cmd.ExecuteNonQueryAsync(ct);

                return true;
            }
            catch (MySqlException ex)
            {
                // A duplicate-id error means the id exists despite the check, so tryUpdate sends
                // the same values through replace.
                if (ex.Message.StartsWith("duplicate id"))
                    tryUpdate = true;
                else
                    _logger.Error(ex, "AddDataAsync on id={Id}", historyEvent.Index);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged and not rethrown; tryUpdate stays false, so the method
                // returns false without trying replace.
                _logger.Debug("AddDataAsync cancelled on id={Id}", historyEvent.Index);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "AddDataAsync on id={Id}", historyEvent.Index);
            }

        // Runs when the row already existed or the insert reported a duplicate id; replace
        // overwrites the whole row with the current values.
        if (!insert || tryUpdate)
            try
            {
                await using (var cmd = conn.Command("replace into " +
                                                    TableName(historyEvent.EventTimeUtc) +
                                                    @"
    (id, historysession, eventnumber, eventclass, eventtime, workitem,
     processortype, processorid, processorname,
     title, body)
values (@id, @historysession, @eventnumber, @eventclass, @eventtime, @workitem,
@processortype, @processorid, @processorname,
@title, @body)")
                                 .Parameter("@id", historyEvent.Index)
                                 .Parameter("@historysession", historyEvent.HistorySessionIndex)
                                 .Parameter("@eventnumber", historyEvent.EventNumber)
                                 .Parameter("@eventclass", (int) historyEvent.EventClass)
                                 .Parameter("@eventtime",
                                     historyEvent.EventTimeUtc.ToUnix())
                                 .Parameter("@workitem",
                                     session.WorkItemId.ToString("D")) // 36 chars
                                 .Parameter("@processortype",
                                     session.ProcessorTypeName ?? string.Empty)
                                 .Parameter("@processorid",
                                     session.ProcessorId ?? string.Empty)
                                 .Parameter("@processorname",
                                     session.ProcessorName ?? string.Empty)
                                 .Parameter("@title", title ?? string.Empty)
                                 .Parameter("@body", body ?? string.Empty))
                    await cmd.ExecuteNonQueryAsync(ct);

                return true;
            }
            catch (MySqlException ex)
            {
                _logger.Error(ex, "AddDataAsync update id={Id}", historyEvent.Index);
            }
            catch (OperationCanceledException)
            {
                _logger.Debug("AddDataAsync cancelled on update id={Id}", historyEvent.Index);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "AddDataAsync update id={Id}", historyEvent.Index);
            }

        // Reached when the insert or the replace failed or was cancelled.
        return false;
    }
}
