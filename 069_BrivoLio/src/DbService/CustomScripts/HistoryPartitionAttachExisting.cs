/*
 * Moves monthly history tables that still inherit from historysession_old_parent or
 * historyevent_old_parent under the partitioned historysession and historyevent parents as range
 * partitions, one month each. First it drops eventtime CHECK constraints from historyevent_*
 * tables. It then lists the old parents' children whose names end in a six-digit month and leaves
 * out the current and future months. For each remaining table it checks the inheritance state,
 * moves or deletes event rows whose sessionstartdate lies outside the table's month, and then
 * swaps the parent in one transaction. Every step uses the one connection passed in. Per-table
 * failures are collected and thrown together after the loop.
 */
using System.Data;
using System.Data.Common;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

/// <summary>
/// Custom script to attach existing historysession and historyevent tables as partitions of the new parent tables
/// </summary>
public class HistoryPartitionAttachExisting : ControlScriptBase
{
    /// <summary>
    /// The catalog queries below use pg_class, pg_inherits and pg_constraint, and the DDL uses
    /// ATTACH PARTITION, so this script only runs against PostgreSQL.
    /// </summary>
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    
    public override string Name => "HistoryPartitionAttachExisting";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
    public override int Order => 30;
    public override string Sql => null; // Not used, we override the execute logic
    public override bool RequireSuperUser => true;

    /// <summary>
    /// Runs the whole migration on the given connection and returns null when every table either
    /// attached or was already attached. It throws InvalidOperationException when any table failed
    /// or was in an unexpected state. Tables that succeeded before the throw stay committed.
    /// </summary>
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn,
        bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        Logger.Information("Start attaching existing partitions");

        // The boundary is the first day of the current UTC month. A table dated in this month or
        // later is never attached, because only MonthStart strictly below this value passes the
        // filter.
        var currentMonthStart = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);
        Logger.Information("Current month to exclude: {CurrentMonth:yyyy-MM}", currentMonthStart);

        // Drop eventtime CHECK constraints before attaching (only from historyevent tables)
        await DropEventTimeCheckConstraints(conn, ct);

        // Find all existing tables
        List<(string TableName, DateTime MonthStart, string ParentName)> existingTables = new();
        // Collects one message per failed or inconsistent table so that a single bad table does
        // not stop the others. All of them are reported in the final exception.
        var errors = new List<string>();
        
        // Lists the direct children of the two old parents. The backslash before the underscore
        // makes LIKE match a literal underscore instead of any single character. Sorting by name
        // keeps the log output in a stable order.
        string getTablesSql = @"SELECT 
    c.relname AS table_name,
    p.relname AS parent_name
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_inherits i ON i.inhrelid = c.oid
JOIN pg_class p ON p.oid = i.inhparent
WHERE (p.relname = 'historysession_old_parent' AND c.relname LIKE 'historysession\_%')
   OR (p.relname = 'historyevent_old_parent' AND c.relname LIKE 'historyevent\_%')
ORDER BY c.relname";
        
        await using (var cmd = conn.Command(getTablesSql))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            
            while (await reader.ReadAsync(ct))
            {
                var tableName = reader.GetString(0);
                var parentName = reader.GetString(1);
                // Only names that end in an underscore followed by exactly six digits are kept.
                // Other children of the old parents are dropped here without any log entry.
                var match = System.Text.RegularExpressions.Regex.Match(tableName, @"_(\d{6})$");
                
                if (match.Success)
                {
                    var dateStr = match.Groups[1].Value;
                    // Appending "01" turns the yyyyMM suffix into the first day of that month. A
                    // suffix with an impossible month, such as 13, fails TryParseExact, and that
                    // table is silently left out.
                    if (DateTime.TryParseExact(dateStr + "01", "yyyyMMdd", 
                        System.Globalization.CultureInfo.InvariantCulture, 
                        System.Globalization.DateTimeStyles.None, out var monthStart))
                    {
                        existingTables.Add((tableName, monthStart, parentName));
                    }
                }
            }
        }
        
        Logger.Information("Found {Count} existing tables to process", existingTables.Count);
        
        // Filter out tables from current and future months
        var tablesToAttach = existingTables
            .Where(t => t.MonthStart < currentMonthStart)
            .OrderBy(t => t.MonthStart)
            .ToList();
        
        // Uses the same boundary as the filter above with the opposite comparison, so every parsed
        // table lands in exactly one of the two lists.
        var skippedTables = existingTables.Where(t => t.MonthStart >= currentMonthStart).ToList();
        Logger.Information("Tables to attach: {AttachCount}, Tables to skip (current/future months): {SkipCount}", 
            tablesToAttach.Count, skippedTables.Count);
        
        foreach (var skipped in skippedTables)
        {
            Logger.Information("Skipping {TableName} - current or future month {Month:yyyy-MM}", skipped.TableName, skipped.MonthStart);
        }
        
        int attachedCount = 0;
        int alreadyAttachedCount = 0;
        int totalMovedEvents = 0;
        int totalDeletedEvents = 0;
        
        foreach (var table in tablesToAttach)
        {
            // The cancellation check sits outside the try block. Cancelling therefore ends the
            // whole run with OperationCanceledException instead of being recorded as a per-table
            // error.
            ct.ThrowIfCancellationRequested();
            
            var monthStart = table.MonthStart;
            // The upper bound is exclusive in PostgreSQL range partitions, so a month's partition
            // covers the first of the month up to, but not including, the first of the next month.
            var monthEnd = monthStart.AddMonths(1);
            // Any parent other than historysession_old_parent maps to historyevent. The listing
            // query only returns these two parents.
            var newParentTable = table.ParentName == "historysession_old_parent" ? "historysession" : "historyevent";
            var oldParentTable = table.ParentName;
            
            try
            {
                // Check if table is already inherited from new parent (already attached)
                var tableState = await CheckTableState(conn, ct, table.TableName, oldParentTable, newParentTable);
                
                // An AlreadyAttached result makes repeated runs harmless: tables moved by an
                // earlier run are counted and skipped.
                if (tableState == TableState.AlreadyAttached)
                {
                    Logger.Information("Table {TableName} is already attached to {ParentTable}, skipping", 
                        table.TableName, newParentTable);
                    alreadyAttachedCount++;
                    continue;
                }
                
                // A table listed under the old parent but no longer found under it or the new
                // parent has changed between the listing and this check. It is reported as an
                // error and not touched.
                if (tableState == TableState.NotInherited)
                {
                    Logger.Warning("Table {TableName} is not inherited from {OldParent}, but also not attached to {NewParent}. Manual intervention may be needed", 
                        table.TableName, oldParentTable, newParentTable);
                    errors.Add($"Table {table.TableName} is in inconsistent state (neither inherited nor attached)");
                    continue;
                }
                
                // For historyevent tables, handle events with wrong dates
                if (newParentTable == "historyevent")
                {
                    // Rows outside the month are relocated before attaching, so the table
                    // afterwards holds only rows whose sessionstartdate lies in the attach range.
                    // The moves and deletes commit in their own transactions, so they persist even
                    // if the attach that follows fails.
                    var (moved, deleted) = await MoveEventsToCorrectMonth(conn, ct, table.TableName, monthStart, monthEnd);
                    totalMovedEvents += moved;
                    totalDeletedEvents += deleted;
                }
                
                if (newParentTable == "historyevent")
                {
                    // For historyevent: NO INHERIT + ATTACH in one transaction
                    await AttachEventPartition(conn, ct, table, monthStart, monthEnd);
                }
                else
                {
                    // For historysession: NO INHERIT + ATTACH in one transaction
                    await AttachSessionPartition(conn, ct, table, monthStart, monthEnd);
                }
                attachedCount++;
                
                Logger.Information("Attached {TableName} as partition of {ParentTable} for {MonthStart:yyyy-MM}",
                    table.TableName, newParentTable, monthStart);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here and the loop continues with the next table. Its
                // message goes into the summary thrown at the end.
                Logger.Error(ex, "Failed to attach {TableName}", table.TableName);
                errors.Add($"Failed to attach {table.TableName}: {ex.Message}");
            }
        }
        
        // Total is the number of tables selected for attachment, including those that failed or
        // were already attached.
        Logger.Information("Attached: {AttachedCount}, Already attached: {AlreadyAttached}, Moved events: {MovedCount}, Deleted events: {DeletedCount}, Total: {TotalCount}", 
            attachedCount, alreadyAttachedCount, totalMovedEvents, totalDeletedEvents, tablesToAttach.Count);
        
        // The summary is thrown only after every table has been tried, so partial progress is kept
        // and a later run resumes from the remaining tables.
        if (errors.Count > 0)
        {
            var errorSummary = new System.Text.StringBuilder();
            errorSummary.AppendLine($"Failed to attach {errors.Count} tables:");
            foreach (var error in errors)
            {
                errorSummary.AppendLine($"  - {error}");
            }
            
            throw new InvalidOperationException(errorSummary.ToString());
        }
        
        Logger.Information("Completed attaching existing partitions");
        
        return null;
    }
    
    /// <summary>
    /// Finds every CHECK constraint (contype 'c') whose definition text mentions eventtime on any
    /// relation named historyevent_*, not only children of the old parent. Each one is dropped in
    /// its own autocommitted statement. A failed drop is logged and counted, not rethrown, so this
    /// step never stops the run.
    /// </summary>
    private async Task DropEventTimeCheckConstraints(DbConnection conn, CancellationToken ct)
    {
        Logger.Information("Dropping eventtime CHECK constraints from old historyevent tables");
        
        // Освобождаем таблицы historyevent от всех ограничений на eventtime
        const string findConstraintsSql = @"SELECT 
	c.relname AS table_name,
	con.conname AS constraint_name
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_constraint con ON con.conrelid = c.oid
WHERE c.relname LIKE 'historyevent\_%'
  AND con.contype = 'c'
  AND pg_get_constraintdef(con.oid) LIKE '%eventtime%'
ORDER BY c.relname, con.conname";
        
        // All constraint names are read fully before any are dropped, because the reader has to be
        // closed before new commands can run on the same connection.
        List<(string TableName, string ConstraintName)> constraints = new();
        
        await using (var cmd = conn.Command(findConstraintsSql))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                constraints.Add((reader.GetString(0), reader.GetString(1)));
            }
        }
        
        if (constraints.Count == 0)
        {
            Logger.Debug("No eventtime CHECK constraints found");
            return;
        }
        
        Logger.Information("Found {Count} eventtime CHECK constraints to drop", constraints.Count);
        
        int droppedCount = 0;
        int skippedCount = 0;
        
        foreach (var constraint in constraints)
        {
            ct.ThrowIfCancellationRequested();
            
            try
            {
                // IF EXISTS keeps the statement from failing when the constraint has already
                // disappeared since the lookup. Both names are quoted because they come straight
                // from the catalog.
                var dropSql = $"ALTER TABLE {QuoteIdentifier(constraint.TableName)} DROP CONSTRAINT IF EXISTS {QuoteIdentifier(constraint.ConstraintName)}";
                await using var dropCmd = conn.Command(dropSql);
                await dropCmd.ExecuteNonQueryAsync(ct);
                droppedCount++;
                
                Logger.Debug("Dropped constraint {ConstraintName} from {TableName}", constraint.ConstraintName,
                    constraint.TableName);
            }
            catch (Exception ex)
            {
                skippedCount++;
                
                Logger.Warning(ex, "Failed to drop constraint {ConstraintName} from {TableName}", constraint.ConstraintName,
                    constraint.TableName);
            }
        }
        
        Logger.Information("Dropped {DroppedCount} constraints, skipped {SkippedCount} constraints", droppedCount,
            skippedCount);
    }
    
    /// <summary>
    /// Wraps the name in double quotes and doubles any embedded quote. For example, a"b becomes
    /// "a""b", which PostgreSQL reads back as the exact, case-sensitive name.
    /// </summary>
    private static string QuoteIdentifier(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    
    /// <summary>
    /// Groups the rows of one event table by sessionstartdate, keeping only dates outside
    /// [expectedMonthStart, expectedMonthEnd). For each date it derives the historyevent_yyyyMM
    /// table for that date's month. If that table exists the rows are moved there; if not, they are
    /// deleted. It returns the summed moved and deleted counts, with each date group handled in its
    /// own transaction.
    /// </summary>
    private async Task<(int MovedCount, int DeletedCount)> MoveEventsToCorrectMonth(DbConnection conn, CancellationToken ct, 
        string tableName, DateTime expectedMonthStart, DateTime expectedMonthEnd)
    {
        Logger.Information("Checking {TableName} for events with wrong sessionstartdate", tableName);
        
        // Проверяем накопленные данные на соответствие ожиданиям
        var findWrongDatesSql = $@"SELECT 
	sessionstartdate,
	COUNT(*) as cnt
FROM {tableName}
WHERE sessionstartdate < '{expectedMonthStart:yyyy-MM-dd}' 
   OR sessionstartdate >= '{expectedMonthEnd:yyyy-MM-dd}'
GROUP BY sessionstartdate
ORDER BY sessionstartdate";
        
        // Reading all groups before changing anything keeps the reader closed while the move and
        // delete commands run on the same connection.
        List<(DateTime Date, int Count)> wrongDates = new();
        
        await using (var cmd = conn.Command(findWrongDatesSql))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                wrongDates.Add((reader.GetDateTime(0), reader.GetInt32(1)));
            }
        }
        
        if (wrongDates.Count == 0)
        {
            Logger.Debug("No events with wrong dates in {TableName}", tableName);
            return (0, 0);
        }
        
        Logger.Information("Found {Count} date groups with wrong sessionstartdate in {TableName}", wrongDates.Count, tableName);
        
        int totalMoved = 0;
        int totalDeleted = 0;
        
        foreach (var wrongDate in wrongDates)
        {
            ct.ThrowIfCancellationRequested();
            
            // Any day within a month maps to the first of that month. For example, a row dated the
            // 15th of some month goes to historyevent_ followed by that month's yyyyMM.
            var actualMonthStart = new DateTime(wrongDate.Date.Year, wrongDate.Date.Month, 1);
            var targetPartitionName = $"historyevent_{actualMonthStart:yyyyMM}";
            
            Logger.Information("Processing {Count} events from {TableName} with sessionstartdate {Date:yyyy-MM-dd}", 
                wrongDate.Count, tableName, wrongDate.Date);
            
            // Проверяем существует ли целевая партиция
            var targetTable = await DetermineTargetTable(conn, ct, targetPartitionName);
            
            // A null result means no relation with that exact name exists in the public schema.
            // The rows for this date are then deleted, not kept.
            if (targetTable == null)
            {
                // Партиция не существует -> удаляем события
                Logger.Warning("Target partition {TargetPartition} not found, deleting {Count} events from {TableName}", 
                    targetPartitionName, wrongDate.Count, tableName);
                
                var deletedCount = await DeleteEvents(conn, ct, tableName, wrongDate.Date);
                totalDeleted += deletedCount;
            }
            else
            {
                // Партиция существует -> перемещаем события
                var movedCount = await MoveEvents(conn, ct, tableName, targetTable, wrongDate.Date);
                totalMoved += movedCount;
            }
        }
        
        Logger.Information("Total processed events from {TableName}: moved {Moved}, deleted {Deleted}", 
            tableName, totalMoved, totalDeleted);
        
        return (totalMoved, totalDeleted);
    }
    
    /// <summary>
    /// Looks up a relation by exact name in the public schema and returns that name, or null if
    /// none is found. The parent is read only for the log line. Any existing relation with the name
    /// is accepted, whether it is plain, an old-parent child or already a partition.
    /// </summary>
    private async Task<string> DetermineTargetTable(DbConnection conn, CancellationToken ct, string partitionName)
    {
        // ПРОВЕРКА ПО ФАКТИЧЕСКОМУ НАЛИЧИЮ
        // Проверяем существует ли промежуточная таблица
        var checkExistsSql = $@"SELECT 
	c.relname,
	p.relname AS parent_name
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
LEFT JOIN pg_inherits i ON i.inhrelid = c.oid
LEFT JOIN pg_class p ON p.oid = i.inhparent
WHERE c.relname = '{partitionName}' 
  AND n.nspname = 'public'";
        
        string tableName = null;
        string parentName = null;
        
        await using (var cmd = conn.Command(checkExistsSql))
        {
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            if (await reader.ReadAsync(ct))
            {
                tableName = reader.GetString(0);
                // The LEFT JOINs give a NULL parent for a table without inheritance, so the value
                // is null-checked before GetString.
                parentName = reader.IsDBNull(1) ? null : reader.GetString(1);
            }
        }
        
        if (tableName == null)
        {
            Logger.Debug("Table {PartitionName} does not exist", partitionName);
            return null;
        }
        
        Logger.Debug("Table {PartitionName} exists with parent: {ParentName}", partitionName, parentName ?? "none");
        
        // Возвращаем реальное имя таблицы (оно должно быть тем же что и partitionName)
        return tableName;
    }
    
    /// <summary>
    /// Copies every row of one sessionstartdate from the source into the target, then deletes them
    /// from the source. Both steps run inside one ReadCommitted transaction, so the rows are never
    /// lost from both tables or left in both. The return value is the number of rows removed from
    /// the source.
    /// </summary>
    private async Task<int> MoveEvents(DbConnection conn, CancellationToken ct, 
        string sourceTable, string targetTable, DateTime sessionStartDate)
    {
        // Перемещение событий в целевую партицию через INSERT+DELETE
        
        await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        try
        {
            // ON CONFLICT with a column list needs a unique index or constraint on
            // (sessionstartdate, id) in the target table; without one, PostgreSQL rejects the
            // statement.
            var insertSql = $@"INSERT INTO {targetTable} (
	id, historysession, eventnumber, eventclass, eventtime,
	gdssessionid, entityid, data, lastsave, gdscallstart,
	gdscallend, contextid, sessionstartdate
)
SELECT 
	id, historysession, eventnumber, eventclass, eventtime,
	gdssessionid, entityid, data, lastsave, gdscallstart,
	gdscallend, contextid, sessionstartdate
FROM {sourceTable}
WHERE sessionstartdate = '{sessionStartDate:yyyy-MM-dd}'
ON CONFLICT (sessionstartdate, id) DO NOTHING";
            
            int insertedCount;
            await using (var insertCmd = conn.Command(transaction, insertSql))
            {
                insertedCount = await insertCmd.ExecuteNonQueryAsync(ct);
            }
            
            var deleteSql = $@"DELETE FROM {sourceTable}
WHERE sessionstartdate = '{sessionStartDate:yyyy-MM-dd}'";
            
            int deletedCount;
            await using (var deleteCmd = conn.Command(transaction, deleteSql))
            {
                deletedCount = await deleteCmd.ExecuteNonQueryAsync(ct);
            }
            
            // Commits only after both the insert and the delete have succeeded.
            await transaction.CommitAsync(ct);
            
            Logger.Information("Moved {MovedCount} events from {SourceTable} to {TargetTable}", 
                deletedCount, sourceTable, targetTable);
            
            return deletedCount;
        }
        catch
        {
            // Rolls back so neither the insert nor the delete persists. The rethrown exception
            // reaches the per-table catch in the main loop.
            await transaction.RollbackAsync(ct);
            throw;
        }
    }
    
    /// <summary>
    /// Removes every row of one sessionstartdate from the table in its own transaction and returns
    /// the number of rows deleted.
    /// </summary>
    private async Task<int> DeleteEvents(DbConnection conn, CancellationToken ct, 
        string tableName, DateTime sessionStartDate)
    {
        // Удаление событий когда целевая партиция не существует
        await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        try
        {
            var deleteSql = $@"DELETE FROM {tableName}
WHERE sessionstartdate = '{sessionStartDate:yyyy-MM-dd}'";
            
            int deletedCount;
            await using (var cmd = conn.Command(transaction, deleteSql))
            {
                deletedCount = await cmd.ExecuteNonQueryAsync(ct);
            }
            
            await transaction.CommitAsync(ct);
            
            Logger.Warning("Deleted {Count} events from {TableName}", deletedCount, tableName);
            
            return deletedCount;
        }
        catch
        {
            await transaction.RollbackAsync(ct);
            throw;
        }
    }
    
    /// <summary>
    /// Performs the conflict check, the optional foreign key drop, and the detach and attach in one
    /// transaction. Because PostgreSQL DDL is transactional, a failed ATTACH also undoes the NO
    /// INHERIT and the constraint drop. If another historyevent partition already starts on
    /// monthStart, the transaction is rolled back and the method returns without throwing.
    /// </summary>
    private async Task AttachEventPartition(DbConnection conn, CancellationToken ct, 
        (string TableName, DateTime MonthStart, string ParentName) table,
        DateTime monthStart, DateTime monthEnd)
    {
        await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        try
        {
            // 1. Проверяем наличие конфликта
            var checkPartitionSql = $@"SELECT c.relname
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_inherits i ON i.inhrelid = c.oid
JOIN pg_class p ON p.oid = i.inhparent
WHERE p.relname = 'historyevent'
  AND c.relname != '{table.TableName}'
  AND pg_get_expr(c.relpartbound, c.oid) IS NOT NULL
  AND pg_get_expr(c.relpartbound, c.oid) LIKE '%{monthStart:yyyy-MM-dd}% TO %'
LIMIT 1";
            
            string existingPartition;
            await using (var checkCmd = conn.Command(transaction, checkPartitionSql))
            {
                // ExecuteScalar yields null when no row matches. The cast then gives null, which
                // counts as no conflict.
                existingPartition = await checkCmd.ExecuteScalarAsync(ct) as string;
            }
            
            if (!string.IsNullOrEmpty(existingPartition))
            {
                Logger.Warning("Partition for {Month:yyyy-MM} already exists in historyevent as {ExistingPartition}, skipping {TableName}",
                    monthStart, existingPartition, table.TableName);
                await transaction.RollbackAsync(ct);
                return;
            }
            
            // Checks whether the constraint named historyevent_new_fk exists on historyevent
            // before dropping it. A missing constraint is skipped instead of making the ALTER
            // fail.
            var checkFkSql = @"SELECT EXISTS (
    SELECT 1 FROM pg_constraint 
    WHERE conname = 'historyevent_new_fk' 
      AND conrelid = 'historyevent'::regclass
)";
            
            var fkExists = false;
            await using (var checkCmd = conn.Command(transaction, checkFkSql))
            {
                // EXISTS returns a boolean. The nullable cast with a false default covers a null
                // or non-boolean scalar.
                fkExists = await checkCmd.ExecuteScalarAsync(ct) as bool? ?? false;
            }
            
            // Once this drop commits, the constraint stays gone. Later tables then find fkExists
            // false and skip the drop.
            if (fkExists)
            {
                var dropFkSql = "ALTER TABLE historyevent DROP CONSTRAINT historyevent_new_fk";
                await using var dropFkCmd = conn.Command(transaction, dropFkSql);
                await dropFkCmd.ExecuteNonQueryAsync(ct);
                
                Logger.Debug("Dropped FK constraint historyevent_new_fk");
            }
            
            // 3. Отсоединяем и прикрепляем
            var attachSql = $@"ALTER TABLE {table.TableName} NO INHERIT {table.ParentName};
ALTER TABLE historyevent ATTACH PARTITION {table.TableName} 
FOR VALUES FROM ('{monthStart:yyyy-MM-dd}') TO ('{monthEnd:yyyy-MM-dd}');";
            
            // Both statements travel in one command text, so the table leaves the old parent and
            // joins the new one under the same transaction.
            await using (var attachCmd = conn.Command(transaction, attachSql))
            {
                await attachCmd.ExecuteNonQueryAsync(ct);
            }
            
            await transaction.CommitAsync(ct);
            
            Logger.Information("Attached {TableName} to historyevent for {MonthStart:yyyy-MM}",
                table.TableName, monthStart);
        }
        catch
        {
            await transaction.RollbackAsync(ct);
            throw;
        }
    }
    
    /// <summary>
    /// Does the same as AttachEventPartition for historysession, with the same start-date conflict
    /// check, but without the foreign key step. The caller logs the success.
    /// </summary>
    private async Task AttachSessionPartition(DbConnection conn, CancellationToken ct, 
        (string TableName, DateTime MonthStart, string ParentName) table,
        DateTime monthStart, DateTime monthEnd)
    {
        await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
        try
        {
            // 1. Проверяем наличие конфликта
            var checkPartitionSql = $@"SELECT c.relname
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_inherits i ON i.inhrelid = c.oid
JOIN pg_class p ON p.oid = i.inhparent
WHERE p.relname = 'historysession'
  AND c.relname != '{table.TableName}'
  AND pg_get_expr(c.relpartbound, c.oid) IS NOT NULL
  AND pg_get_expr(c.relpartbound, c.oid) LIKE '%{monthStart:yyyy-MM-dd}% TO %'
LIMIT 1";
            
            string existingPartition;
            await using (var checkCmd = conn.Command(transaction, checkPartitionSql))
            {
                existingPartition = await checkCmd.ExecuteScalarAsync(ct) as string;
            }
            
            if (!string.IsNullOrEmpty(existingPartition))
            {
                Logger.Warning("Partition for {Month:yyyy-MM} already exists in historysession as {ExistingPartition}, skipping {TableName}",
                    monthStart, existingPartition, table.TableName);
                await transaction.RollbackAsync(ct);
                return;
            }
            
            var attachSql = $@"ALTER TABLE {table.TableName} NO INHERIT {table.ParentName};
ALTER TABLE historysession ATTACH PARTITION {table.TableName} 
FOR VALUES FROM ('{monthStart:yyyy-MM-dd}') TO ('{monthEnd:yyyy-MM-dd}');";
            
            await using (var cmd = conn.Command(transaction, attachSql))
            {
                await cmd.ExecuteNonQueryAsync(ct);
            }
            
            await transaction.CommitAsync(ct);
        }
        catch
        {
            await transaction.RollbackAsync(ct);
            throw;
        }
    }
    
    /// <summary>
    /// Queries pg_inherits twice: first for the new parent, then for the old one. Because the
    /// new-parent check runs first, a table found under both is reported as AlreadyAttached.
    /// </summary>
    private async Task<TableState> CheckTableState(DbConnection conn, CancellationToken ct,
        string tableName, string oldParentTable, string newParentTable)
    {
        // Check if attached to new parent
        var checkAttachedSql = $@"SELECT EXISTS (
    SELECT 1 
    FROM pg_class c
    JOIN pg_namespace n ON n.oid = c.relnamespace
    JOIN pg_inherits i ON i.inhrelid = c.oid
    JOIN pg_class p ON p.oid = i.inhparent
    WHERE p.relname = '{newParentTable}'
      AND c.relname = '{tableName}'
)";
        
        bool isAttached;
        await using (var cmd = conn.Command(checkAttachedSql))
        {
            isAttached = await cmd.ExecuteScalarAsync(ct) as bool? ?? false;
        }
        
        if (isAttached)
        {
            return TableState.AlreadyAttached;
        }
        
        // Check if inherited from old parent
        var checkInheritedSql = $@"SELECT EXISTS (
    SELECT 1 
    FROM pg_class c
    JOIN pg_namespace n ON n.oid = c.relnamespace
    JOIN pg_inherits i ON i.inhrelid = c.oid
    JOIN pg_class p ON p.oid = i.inhparent
    WHERE p.relname = '{oldParentTable}'
      AND c.relname = '{tableName}'
)";
        
        bool isInherited;
        await using (var cmd2 = conn.Command(checkInheritedSql))
        {
            isInherited = await cmd2.ExecuteScalarAsync(ct) as bool? ?? false;
        }
        
        if (isInherited)
        {
            return TableState.InheritedFromOld;
        }
        
        return TableState.NotInherited;
    }
    
    /// <summary>
    /// Covers the three states the main loop distinguishes. Only InheritedFromOld leads on to
    /// moving rows and attaching the table.
    /// </summary>
    private enum TableState {
        InheritedFromOld,
        AlreadyAttached,
        NotInherited
    }
}
