/*
 * Copies the current UTC month's rows from the monthly tables historysession_yyyyMM and
 * historyevent_yyyyMM into the tables historysession and historyevent. It works in inclusive id
 * ranges, one transaction per range. Sessions are copied first because the event copy inner-joins
 * on the new historysession rows. In each event range, HandlePreviousMonthEvents first moves (or
 * deletes) events whose session started in the previous month. Only after that does the
 * current-month copy run, and any orphan events in the range are counted. Every insert uses ON
 * CONFLICT DO NOTHING, so rows already present are skipped rather than failing.
 */
using System.Data;
using System.Data.Common;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class HistoryPartitionCopyCurrentMonth : ControlScriptBase
{
    /// <summary>
    /// Both range bounds are inclusive, so a full batch covers BatchSize + 1 ids: starting at 1
    /// gives 1–5001, then 5002–10002.
    /// </summary>
    private const int BatchSize = 5000;

    /// <summary>
    /// The PostgreSQL dialect matches the to_regclass, pg_class/pg_inherits and ON CONFLICT syntax
    /// used in the SQL below.
    /// </summary>
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override string Name => "HistoryPartitionCopyCurrentMonth";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 25;
    public override string? Sql => null;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        Logger.Information("Start copying current month data by row ranges");
        
        // The month is taken from UTC time, and AddMonths carries the year over, so a December run
        // gets an exclusive upper bound of January 1 of the next year.
        var now = DateTime.UtcNow;
        var currentMonthStart = new DateTime(now.Year, now.Month, 1);
        var nextMonthStart = currentMonthStart.AddMonths(1);
        
        // Must run before the event copy, because events are only copied when their session row
        // already exists in historysession.
        await CopySessionTableByRanges(conn, ct, currentMonthStart, nextMonthStart);
        await CopyEventTableByRanges(conn, ct, currentMonthStart, nextMonthStart);
        
        Logger.Information("Completed copying by ranges");
        return null;
    }

    private async Task<bool> TableExistsAsync(string tableName, DbConnection conn, CancellationToken ct)
    {
        // to_regclass yields NULL instead of raising an error when the name does not resolve, so
        // the scalar is a plain boolean.
        var tableCheckCmd = conn.Command(@"SELECT to_regclass(@tableName) IS NOT NULL;");
        try
        {
            tableCheckCmd.Parameter("@tableName", tableName);

            var exists = await tableCheckCmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
            return exists != null && (bool)exists;
        }
        finally
        {
            await tableCheckCmd.DisposeAsync();
        }
    }

    private async Task CopySessionTableByRanges(DbConnection conn, CancellationToken ct, DateTime monthStart, DateTime monthEnd)
    {
        // The source table name is the month start formatted as yyyyMM, so only the current
        // month's table is read.
        var oldTable = $"historysession_{monthStart:yyyyMM}";

        // Проверяем существование таблицы
        var tablExists = await TableExistsAsync(oldTable, conn, ct).ConfigureAwait(false);
        if (!tablExists)
        {
            Logger.Information("{TableName} is missing from the database, skipping copy by ranges", oldTable);
            return;
        }

        Logger.Information("Copying {TableName} by ranges", "historysession");

        long? minId = null, maxId = null;
        // On an empty table MIN and MAX return one row of NULLs, and checking column 0 alone is
        // enough because both are NULL together.
        var getRangeSql = $@"SELECT MIN(id), MAX(id) 
FROM {oldTable};";

        await using (var cmd = conn.Command(getRangeSql))
        {
            // Allows up to 600 seconds for the MIN/MAX query over the whole monthly table.
            cmd.CommandTimeout = 600;
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            if (await reader.ReadAsync(ct) && !reader.IsDBNull(0))
            {
                minId = reader.GetInt64(0);
                maxId = reader.GetInt64(1);
            }
        }

        if (minId == null || maxId == null)
        {
            Logger.Information("No data to copy for {TableName}", "historysession");
            return;
        }

        Logger.Information("Copying {TableName} from ID {MinId} to {MaxId}", "historysession", minId, maxId);

        var currentId = minId.Value;
        var totalCopied = 0;

        // Gaps in ids just give batches that insert nothing, and the loop still walks every range
        // between minId and maxId.
        while (currentId <= maxId.Value)
        {
            ct.ThrowIfCancellationRequested();

            var endId = Math.Min(currentId + BatchSize, maxId.Value);

            // Each range commits on its own, so if a later range fails, the earlier ranges stay
            // copied. A rerun skips those rows through ON CONFLICT.
            await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
            try
            {
                // The conflict target (startdate, id) must match a unique index or constraint on
                // historysession. ExecuteNonQuery then counts only the rows actually inserted, not
                // the skipped duplicates.
                var copySql = $@"INSERT INTO historysession (
 id, workitem, start, finish, datacontext, processid, lastsave,
 workitemtype, processortype, processorid, processorname,
 hostname, appname, minitemclass, hascostreduce,
 hasissuedticket, hasvoid, hasemail, lasterror, eventsession,
 isnewticketdetected, processingid, processingresult, 
 hashxrecovery, startdate, hashttpcalls
)
SELECT 
 id, workitem, start, finish, datacontext, processid, lastsave,
 workitemtype, processortype, processorid, processorname,
 hostname, appname, minitemclass, hascostreduce,
 hasissuedticket, hasvoid, hasemail, lasterror, eventsession,
 isnewticketdetected, processingid, processingresult, 
 hashxrecovery, startdate, hashttpcalls
FROM {oldTable}
WHERE id >= {currentId} AND id <= {endId}
ON CONFLICT (startdate, id) DO NOTHING";

                await using var cmd = conn.Command(transaction, copySql);
                var copiedCount = await cmd.ExecuteNonQueryAsync(ct);

                await transaction.CommitAsync(ct);

                totalCopied += copiedCount;

                if (copiedCount > 0)
                {
                    Logger.Debug("Copied {Count} rows from {TableName} (ID {StartId}-{EndId})",
                        copiedCount, "historysession", currentId, endId);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error copying {TableName} range {StartId}-{EndId}",
                    "historysession", currentId, endId);
                // Only the failing range is undone before the exception propagates and stops the
                // whole script.
                await transaction.RollbackAsync(ct);
                throw;
            }

            // When endId reaches maxId, currentId becomes maxId + 1 and the loop ends. Ranges
            // never overlap.
            currentId = endId + 1;
        }

        Logger.Information("Completed copying {TableName}, total {Count} rows", "historysession", totalCopied);
    }

    private async Task CopyEventTableByRanges(DbConnection conn, CancellationToken ct, DateTime monthStart, DateTime monthEnd)
    {
        // Mirrors the session copy but also tracks orphans and boundary events. The counts are
        // accumulated across ranges for the final log.
        var oldTable = $"historyevent_{monthStart:yyyyMM}";

        // Проверяем существование таблицы
        var tablExists = await TableExistsAsync(oldTable, conn, ct).ConfigureAwait(false);
        if (!tablExists)
        {
            Logger.Information("{TableName} is missing from the database, skipping copy by ranges", oldTable);
            return;
        }

        Logger.Information("Copying {TableName} by ranges", "historyevent");

        long? minId = null, maxId = null;
        var getRangeSql = $@"SELECT MIN(id), MAX(id) 
FROM {oldTable};";

        await using (var cmd = conn.Command(getRangeSql))
        {
            cmd.CommandTimeout = 600;
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            if (await reader.ReadAsync(ct) && !reader.IsDBNull(0))
            {
                minId = reader.GetInt64(0);
                maxId = reader.GetInt64(1);
            }
        }

        if (minId == null || maxId == null)
        {
            Logger.Information("No data to copy for {TableName}", "historyevent");
            return;
        }

        Logger.Information("Copying {TableName} from ID {MinId} to {MaxId}", "historyevent", minId, maxId);

        var currentId = minId.Value;
        var totalCopied = 0;
        var skippedOrphans = 0;
        var totalMovedToPrevious = 0;
        var totalDeletedExpired = 0;

        while (currentId <= maxId.Value)
        {
            ct.ThrowIfCancellationRequested();

            var endId = Math.Min(currentId + BatchSize, maxId.Value);

            await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
            // The boundary move/delete and the main copy share this transaction, so a failure
            // rolls back both for this range.
            try
            {
                // Обработка по границе даты - переносим события из previous month
                var (movedCount, deletedCount) = await HandlePreviousMonthEvents(
                    conn, ct, oldTable, monthStart, monthEnd, currentId, endId, transaction);
                
                // HandlePreviousMonthEvents only returns a nonzero value in one slot, either moved
                // or deleted, depending on whether the previous month's partition exists.
                totalMovedToPrevious += movedCount;
                totalDeletedExpired += deletedCount;

                // Основная логика копирования событий
                var copySql = $@"INSERT INTO historyevent (
 id, historysession, eventnumber, eventclass, eventtime,
 gdssessionid, entityid, data, lastsave, gdscallstart,
 gdscallend, contextid, sessionstartdate
)
SELECT 
 he.id, he.historysession, he.eventnumber, he.eventclass, he.eventtime,
 he.gdssessionid, he.entityid, he.data, he.lastsave, he.gdscallstart,
 he.gdscallend, he.contextid, he.sessionstartdate
FROM {oldTable} he
INNER JOIN historysession hs ON hs.id = he.historysession 
 AND hs.startdate = he.sessionstartdate
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.sessionstartdate >= '{monthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthEnd:yyyy-MM-dd}'
ON CONFLICT (sessionstartdate, id) DO NOTHING";

                // The inner join on both id and startdate = sessionstartdate means an event is
                // inserted only when its exact session row is present in historysession. Events
                // with a current-month sessionstartdate but no such session are left behind.
                await using var cmd = conn.Command(transaction, copySql);
                var copiedCount = await cmd.ExecuteNonQueryAsync(ct);

                // Считаем пропущенные сироты
                var orphanCountSql = $@"SELECT COUNT(*) 
FROM {oldTable} he
LEFT JOIN historysession hs ON hs.id = he.historysession 
 AND hs.startdate = he.sessionstartdate
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.sessionstartdate >= '{monthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthEnd:yyyy-MM-dd}'
  AND hs.id IS NULL";

                // Uses the same range and month filters as the copy, with LEFT JOIN … IS NULL, to
                // count the events the copy skipped. These orphans are only counted; they are
                // neither moved nor deleted.
                await using var orphanCmd = conn.Command(transaction, orphanCountSql);
                // COUNT(*) comes back as a 64-bit value, so it is converted. The ?? 0 covers a
                // null scalar.
                var orphanCount = Convert.ToInt32(await orphanCmd.ExecuteScalarAsync(ct) ?? 0);

                await transaction.CommitAsync(ct);

                totalCopied += copiedCount;
                skippedOrphans += orphanCount;

                // Ranges where nothing happened are not logged, which keeps sparse id ranges
                // quiet.
                if (copiedCount > 0 || orphanCount > 0 || movedCount > 0 || deletedCount > 0)
                {
                    Logger.Information("Batch {StartId}-{EndId}: copied {Copied}, orphans {Orphans}, moved to prev {Moved}, deleted {Deleted}",
                        currentId, endId, copiedCount, orphanCount, movedCount, deletedCount);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error copying {TableName} range {StartId}-{EndId}",
                    "historyevent", currentId, endId);
                await transaction.RollbackAsync(ct);
                throw;
            }

            currentId = endId + 1;
        }

        Logger.Information(
            "Completed copying {TableName}: total {Total}, orphans {Orphans}, moved to prev {Moved}, deleted {Deleted}",
            "historyevent", totalCopied, skippedOrphans, totalMovedToPrevious, totalDeletedExpired);
    }

    /// <summary>
    /// Handles the events in one id range whose eventtime falls in the current month but whose
    /// sessionstartdate falls in the previous month. If a previous-month table exists, they are
    /// inserted there and then deleted from the source. If none exists, they are only deleted.
    /// Either way they are gone from oldTable before the main copy runs.
    /// </summary>
    private async Task<(int movedCount, int deletedCount)> HandlePreviousMonthEvents(
        DbConnection conn, CancellationToken ct,
        string oldTable, DateTime monthStart, DateTime monthEnd,
        long currentId, long endId, DbTransaction transaction)
    {
        // AddMonths(-1) from January gives December of the prior year, so the partition name rolls
        // the year back correctly.
        var previousMonthStart = monthStart.AddMonths(-1);
        var previousMonthPartition = $"historyevent_{previousMonthStart:yyyyMM}";

        // Находим события с sessionstartdate из previous month но eventtime из monthStart
        // Сначала получаем COUNT для логирования
        var findPreviousMonthEventsSql = $@"SELECT COUNT(*)
FROM {oldTable} he
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.eventtime >= '{monthStart:yyyy-MM-dd HH:mm:ss}' 
  AND he.eventtime < '{monthEnd:yyyy-MM-dd HH:mm:ss}'
  AND he.sessionstartdate >= '{previousMonthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthStart:yyyy-MM-dd}'";

        // Counting first lets ranges with no boundary events return (0, 0) without the catalog
        // lookup or any DML.
        await using var countCmd = conn.Command(transaction, findPreviousMonthEventsSql);
        var previousMonthEventsCount = Convert.ToInt32(await countCmd.ExecuteScalarAsync(ct) ?? 0);

        if (previousMonthEventsCount == 0)
            return (0, 0);

        Logger.Debug("Found {Count} events with sessionstartdate from previous month", previousMonthEventsCount);

        // Определяем куда деть события - проверяем существование previous month partition
        var targetTable = await DetermineTargetTable(conn, ct, previousMonthPartition, transaction);

        // A null result means no relation with that name exists in the public schema, so the
        // boundary events are discarded rather than kept.
        if (targetTable == null)
        {
            // Удаляем события - partition не существует
            var deleteSql = $@"DELETE FROM {oldTable} he
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.eventtime >= '{monthStart:yyyy-MM-dd HH:mm:ss}' 
  AND he.eventtime < '{monthEnd:yyyy-MM-dd HH:mm:ss}'
  AND he.sessionstartdate >= '{previousMonthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthStart:yyyy-MM-dd}'";

            await using var deleteCmd = conn.Command(transaction, deleteSql);
            var deletedCount = await deleteCmd.ExecuteNonQueryAsync(ct);

            Logger.Warning("Deleted {Count} events - previous month partition {Partition} not found",
                deletedCount, previousMonthPartition);
            return (0, deletedCount);
        }
        else
        {
            // Переносим события в previous month partition
            var moveSql = $@"INSERT INTO {targetTable} (
	id, historysession, eventnumber, eventclass, eventtime,
	gdssessionid, entityid, data, lastsave, gdscallstart,
	gdscallend, contextid, sessionstartdate
)
SELECT 
	he.id, he.historysession, he.eventnumber, he.eventclass, he.eventtime,
	he.gdssessionid, he.entityid, he.data, he.lastsave, he.gdscallstart,
	he.gdscallend, he.contextid, he.sessionstartdate
FROM {oldTable} he
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.eventtime >= '{monthStart:yyyy-MM-dd HH:mm:ss}' 
  AND he.eventtime < '{monthEnd:yyyy-MM-dd HH:mm:ss}'
  AND he.sessionstartdate >= '{previousMonthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthStart:yyyy-MM-dd}'
ON CONFLICT (sessionstartdate, id) DO NOTHING";

            // Rows that already exist in the target are skipped by ON CONFLICT and not counted in
            // movedCount. The delete that follows still removes them from the source, because it
            // uses the same filter without checking the insert.
            await using var moveCmd = conn.Command(transaction, moveSql);
            var movedCount = await moveCmd.ExecuteNonQueryAsync(ct);

            // Удаляем перенесенные события из старого месяца
            var deleteAfterMoveSql = $@"DELETE FROM {oldTable} he
WHERE he.id >= {currentId} AND he.id <= {endId}
  AND he.eventtime >= '{monthStart:yyyy-MM-dd HH:mm:ss}' 
  AND he.eventtime < '{monthEnd:yyyy-MM-dd HH:mm:ss}'
  AND he.sessionstartdate >= '{previousMonthStart:yyyy-MM-dd}' 
  AND he.sessionstartdate < '{monthStart:yyyy-MM-dd}'";

            await using var deleteCmd = conn.Command(transaction, deleteAfterMoveSql);
            var deletedAfterMoveCount = await deleteCmd.ExecuteNonQueryAsync(ct);

            Logger.Information("Moved {Count} events to {TargetTable}", movedCount, targetTable);
            // Only the inserted count is reported. The number of rows removed by the delete after
            // the move is not part of the result.
            return (movedCount, 0);
        }
    }

    /// <summary>
    /// Looks the name up in pg_class within the public schema, with any relation kind accepted.
    /// When a row is found it returns that same name; otherwise it returns null. The parent from
    /// pg_inherits is used only for logging.
    /// </summary>
    private async Task<string?> DetermineTargetTable(DbConnection conn, CancellationToken ct,
        string partitionName, DbTransaction transaction)
    {
        var checkExistsSql = @"SELECT 
	c.relname,
	p.relname AS parent_name
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
LEFT JOIN pg_inherits i ON i.inhrelid = c.oid
LEFT JOIN pg_class p ON p.oid = i.inhparent
WHERE c.relname = @partitionName 
  AND n.nspname = 'public'";

        string? tableName = null;
        string? parentName = null;

        await using var cmd = conn.Command(transaction, checkExistsSql);
        cmd.Parameter("@partitionName", partitionName);
        // Only the first row is read, so if several pg_inherits rows match, just one parent name
        // is logged.
        await using (var reader = await cmd.ExecuteReaderAsync(ct))
        {
            if (await reader.ReadAsync(ct))
            {
                tableName = reader.GetString(0);
                // The parent column is NULL when the table has no pg_inherits entry, because both
                // joins to it are LEFT JOINs.
                parentName = reader.IsDBNull(1) ? null : reader.GetString(1);
            }
        }

        if (tableName == null)
        {
            Logger.Debug("Table {PartitionName} does not exist", partitionName);
            return null;
        }

        Logger.Debug("Table {PartitionName} exists with parent: {ParentName}", partitionName,
            parentName ?? "none");
        return tableName;
    }
}
