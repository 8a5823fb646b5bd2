/*
 * Removes processing-trace data older than the configured retention in two phases and reports each
 * phase in a combined result message. Phase 1 drops whole date partitions on PostgreSQL, or
 * deletes rows on other dialects. Between the phases the work stops if cancellation is requested,
 * and it is postponed if it is outside the maintenance interval and not a forced start. Phase 2
 * runs only on PostgreSQL: it cleans the DEFAULT partition by deleting old rows and moving newer
 * rows into day-range partitions, creating a partition when none covers a day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio.DbService;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio;

/// <summary>
/// Singleton function for deleting old records of the processing trace table
/// </summary>
public class ClearProcessingTraceFunction: DbMaintenanceFunctionBase
{
    /// <summary>
    /// Create instance
    /// </summary>
    public ClearProcessingTraceFunction()
        : base("ClearProcessingTrace", TimeSpan.FromHours(6), null, null)
    {
    }

    /// <summary>
    /// Can ignore AutoVacuum checking
    /// </summary>
    public override MaintenanceBlockFactorEnum IgnoredMaintenanceBlocks => MaintenanceBlockFactorEnum.AutoVacuumInProgress | MaintenanceBlockFactorEnum.PreventWraparoundInProgress;

    /// <summary>
    /// Cleanup of information in tracing table
    /// </summary>
    protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context, DbConnection conn, DbConnection superConn, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        // remove debug information older than [n] days
        var dropBorderDate = DateTime.UtcNow.Date.AddDays(-GlobalSettings.DebugInfoStorageDays);
        // The border is midnight UTC, DebugInfoStorageDays days before today; with 30 days, only
        // data that started before that midnight is removed.
        Logger.Debug("Drop tracing information before {DropDate:yyyy-MM-dd}", dropBorderDate);
        SingletonFunctionResult dropResult;
        // PostgreSQL removes old data by dropping partition tables; every other dialect uses one
        // parameterized DELETE on the base table.
        if (conn.SqlDialect() == SqlDialectEnum.PostgreSql)
        {
            dropResult = await DropInfoPostgreeAsync(conn, dropBorderDate, ct).ConfigureAwait(false);
        }
        else
        {
            dropResult = await DropInfoCommonAsync(conn, dropBorderDate, ct).ConfigureAwait(false);
        }
        // A non-Ok phase 1 result, such as Postpone during a backup, is returned unchanged and
        // phase 2 does not run.
        if (dropResult.ResultCode != SingleFunctionResultEnum.Ok)
        {
            return dropResult;
        }
        // Cancellation is only checked here between the phases; inside the phase loops
        // ThrowIfCancellationRequested throws instead of returning a result.
        if (ct.IsCancellationRequested)
        {
            Logger.Debug("Cancellation requested");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Cancelled,
                "Cancellation requested after Phase 1.\n" +
                dropResult.Result, null);
        }

        // Outside the interval, phase 2 runs only on a forced start; otherwise Postpone is
        // returned and still carries the phase 1 message.
        if (!IsInMaintenanceInterval())
        {
            if (forcedStart)
            {
                Logger.Debug("Out of maintenance interval but forced start requested");
            }
            else
            {
                Logger.Debug("Out of maintenance interval. The work has been interrupted but not finished");
                return new SingletonFunctionResult(SingleFunctionResultEnum.Postpone,
                    "Out of maintenance interval detected after Phase 1.\n" +
                    dropResult.Result, null);
            }
        }

        // Phase 2 uses the same border date, so DEFAULT rows before it are removed exactly as the
        // dropped partitions were.
        var cleanDefaultResult = await CleanDefaultPartitionsAsync(conn, dropBorderDate, ct).ConfigureAwait(false);
        if (cleanDefaultResult.ResultCode != SingleFunctionResultEnum.Ok)
        {
            // The record copy keeps phase 2's code (Postpone or Error) but prefixes the phase 1
            // message.
            return (cleanDefaultResult with
            {
                Result = dropResult.Result + "\n" + cleanDefaultResult.Result
            });
        }

        // On non-PostgreSQL dialects the second line is the note that default cleanup does not
        // apply.
        var resultMessage = dropResult.Result + "\n" + cleanDefaultResult.Result;
        return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, resultMessage, null);
    }
    
    private async Task<SingletonFunctionResult> DropInfoCommonAsync(DbConnection conn, DateTime dropBorderDate, CancellationToken ct)
    {
        // The comparison is strict, so rows that started exactly at the border midnight are kept.
        await using var cmd = conn.Command("delete from ProcessingTrace where TraceStartDate<@dt").Parameter("@dt", dropBorderDate);
        var deleted = await cmd.ExecuteNonQueryAsync(ct);
        Logger.Information("Cleared {Deleted} tracing records older than {Before:yyyy-MM-dd}", deleted, dropBorderDate);
        return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, $"Deleted {deleted} tracing records older than {dropBorderDate:yyyy-MM-dd}", null);
    }
    
    private async Task<SingletonFunctionResult> DropInfoPostgreeAsync(DbConnection conn, DateTime dropBorderDate, CancellationToken ct)
    {
        // A running backup postpones the whole phase before any partition is listed.
        if (await IsPgBackupInProgressAsync(conn, ct))
        {
            Logger.Debug("DB backup in progress. Postpone drops of tables");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Postpone, "DB backup in progress. Postpone drops of tables", null);
        }
        
        // The PostgreSQL helper both lists and drops the partitions of the processingtrace base
        // table.
        var dbHelper = DbService.Helpers.DbHelperFabric.DbHelper(SqlDialectEnum.PostgreSql);
        // Partitions are selected by end date, so only those lying wholly before the border are dropped.
        // The default partition holds rows of any date, so it is never dropped; phase 2 cleans it.
        var partitions = (await dbHelper.FindTablePartitionsAsync(conn, null, "processingtrace", ct).ConfigureAwait(false))
                         .Where(x => x.PartitioningType != DbDateRangePartitioningTypeEnum.Default && x.ToDate <= dropBorderDate)
                         .ToList();
        // Nothing old enough to drop still counts as success, so phase 2 can proceed.
        if (partitions.Count == 0)
        {
            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, $"No tables found to delete.", null);
        }
        
        Logger.Debug("Collected {Count} tables", partitions.Count);

        // The backup check is repeated just before dropping, so a backup that started while
        // partitions were listed still postpones the drops.
        if (await IsPgBackupInProgressAsync(conn, ct))
        {
            Logger.Debug("DB backup in progress. Postpone drops of tables");
            return new SingletonFunctionResult(SingleFunctionResultEnum.Postpone, $"DB backup in progress. Postpone drops of tables", null);
        }

        var dropped = new List<string>();
        foreach (var partition in partitions)
        {
            // A cancel here throws out of the method; partitions already dropped stay dropped.
            ct.ThrowIfCancellationRequested();
            // Only partitions the helper reports as dropped are listed; a false result is skipped
            // without logging.
            if (await dbHelper.DropPartitionAsync(conn, partition, ct))
            {
                Logger.Information("Table {TableName} is dropped", partition.PartitionTableName);
                dropped.Add(partition.PartitionTableName!);
            }
        }

        if (dropped.Count == 0)
        {
            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, $"No tables were dropped.", null);
        }
        else
        {
            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, "Dropped tables:\n" + string.Join("\n", dropped), null);
        }
    }

    /// <summary>
    /// Cleanup of default partition
    /// </summary>
    private async Task<SingletonFunctionResult> CleanDefaultPartitionsAsync(DbConnection conn, DateTime dropBorderDate, CancellationToken ct)
    {
        // Other dialects have no DEFAULT partition, so this phase succeeds without doing anything.
        if (conn.SqlDialect() != SqlDialectEnum.PostgreSql)
        {
            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, "Default partitions cleanup is only for PostgreSQL", null);
        }
                
        Logger.Debug("Cleaning DEFAULT partition");
        var result = new List<string>();
        var dbHelper = DbService.Helpers.DbHelperFabric.DbHelper(SqlDialectEnum.PostgreSql);
        
        // The full list, DEFAULT included, is kept; it is used to find the DEFAULT table and later
        // to pick target partitions for each day.
        var partitions = (await dbHelper.FindTablePartitionsAsync(conn, null, "processingtrace", ct).ConfigureAwait(false));
                         
        // Only the first DEFAULT partition found is cleaned.
        var defaultPartition = partitions.FirstOrDefault(x => x.PartitioningType == DbDateRangePartitioningTypeEnum.Default);
        if (defaultPartition == null)
        {
            Logger.Debug("DEFAULT partition for {BaseTable} does not exist", "processingtrace");
            // A null message makes the combined phase 1 and 2 text end with an empty second line.
            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, null, null);
        }

        // The name is quoted because it is interpolated directly into every SQL statement below.
        var defaultTable = defaultPartition.PartitionTableName.QuoteReservedWord(SqlDialectEnum.PostgreSql);
        
        // ********Part 1: Delete old data from DEFAULT that will be dropped soon anyway
        var deleteOldDataSql =
            $"DELETE FROM {defaultTable}\n" +
            $"WHERE tracestartdate < '{dropBorderDate:yyyy-MM-dd}'";

        // This delete runs outside any transaction, so its removals persist even if a later move
        // fails.
        int deletedCount;
        await using (var cmd = conn.Command(deleteOldDataSql))
        {
            cmd.CommandTimeout = 300; // 5 minutes timeout for delete operations
            deletedCount = await cmd.ExecuteNonQueryAsync(ct);
        }

        if (deletedCount > 0)
        {
            Logger.Information("Deleted {Count} old records from {DefaultTable}", deletedCount, defaultTable);
        }
        
        // ********Part 2: Move recent data to appropriate partitions
        
        var findMovableDataSql =
            $"SELECT DISTINCT date_trunc('day', tracestartdate)::date AS day\n" +
            $"FROM {defaultTable}\n" +
            $"WHERE tracestartdate >= '{dropBorderDate:yyyy-MM-dd}'\n" +
            $"ORDER BY day";
        
        // Each distinct UTC day still present in DEFAULT on or after the border, in ascending
        // order; each one is moved separately.
        var days = new List<DateTime>();
        await using (var cmd = conn.Command(findMovableDataSql))
        {
            await using (var reader = await cmd.ExecuteReaderAsync(ct))
            {
                while (await reader.ReadAsync(ct))
                {
                    days.Add(reader.GetDateTime(0));
                }
            }
        }

        int totalMoved = 0;
        foreach (var dayStart in days)
        {
            ct.ThrowIfCancellationRequested();
            // A day starting at midnight ends at the next midnight; an existing partition is used
            // only if it covers that whole span, such as a month partition containing the day.
            var dayEnd = dayStart.AddDays(1);
            
            // Find suitable partition or create new one
            var targetPartition = partitions.FirstOrDefault(x =>  x.FromDate <= dayStart && dayEnd <= x.ToDate);

            // create partition
            if (targetPartition == null)
            {
                // With no covering partition, a one-day partition is built for that day.
                targetPartition = DbDateRangePartitionSchema.CreateForMoment(null, "processingtrace", DbDateRangePartitioningTypeEnum.Day, dayStart);
                var sql = dbHelper.CreatePartitionSql(targetPartition);
                // Without SQL the day is skipped and its rows stay in DEFAULT.
                if (sql is null)
                {
                    Logger.Error("Cannot get SQL to create partition for {StartDay}", dayStart);
                    continue;
                }

                await using (var cmd = conn.Command(sql))
                {
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }

                // The new table must be attached to processingtrace before rows can be inserted
                // into it as a partition.
                sql = dbHelper.AttachPartitionSql(targetPartition);
                if (sql is null)
                {
                    // If attach SQL is missing, the table created above stays detached and the
                    // day's rows remain in DEFAULT.
                    Logger.Error("Cannot get SQL to attach partition for {StartDay}", dayStart);
                    continue;
                }

                await using var cmd1 = conn.Command(sql);
                await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }

            // For each day transferring separately
            await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);
            // Each day gets its own transaction, so its insert and delete commit together or are
            // both rolled back.
            try
            {
                // Move data using INSERT ... SELECT with WHERE-filter
                var moveSql =
                    $"INSERT INTO {targetPartition.PartitionTableName.QuoteReservedWord(SqlDialectEnum.PostgreSql)}\n" +
                    $"SELECT * FROM {defaultTable}\n" +
                    $"WHERE tracestartdate >= '{targetPartition.FromDate:yyyy-MM-dd HH:mm:ss}+00' \n" +
                    $"  AND tracestartdate < '{targetPartition.ToDate:yyyy-MM-dd HH:mm:ss}+00'\n" +
                    $"ON CONFLICT DO NOTHING"; // If duplicates exist

                // The copy covers the target partition's whole range, not just this day, with +00
                // marking UTC; rows rejected by ON CONFLICT are not counted here but are still
                // removed by the delete below.
                int movedCount;
                await using (var cmd = conn.Command(transaction, moveSql))
                {
                    movedCount = await cmd.ExecuteNonQueryAsync(ct);
                }

                // Remove the same data from DEFAULT
                var deleteAfterMoveSql =
                    $"DELETE FROM {defaultTable}\n" +
                    $"WHERE tracestartdate >= '{targetPartition.FromDate:yyyy-MM-dd HH:mm:ss}+00' \n" +
                    $"  AND tracestartdate < '{targetPartition.ToDate:yyyy-MM-dd HH:mm:ss}+00'";

                // The delete uses exactly the same range as the insert, so DEFAULT no longer holds
                // any row of that range once committed.
                await using (var cmd = conn.Command(transaction, deleteAfterMoveSql))
                {
                    await cmd.ExecuteNonQueryAsync(ct);
                }

                await transaction.CommitAsync(ct);
                
                // Only inserted rows are counted; conflicting duplicates that were deleted without
                // being copied are not included.
                totalMoved += movedCount;
                if (movedCount > 0)
                {
                    Logger.Information("Moved {Count} records from {DefaultTable} to {TargetTable}", 
                        movedCount, defaultTable, targetPartition.PartitionTableName);
                }
            }
            catch (Exception ex)
            {
                // After rollback, the failing range stays in DEFAULT, later days are not
                // processed, and days committed earlier remain moved.
                await transaction.RollbackAsync(ct);
                Logger.Error(ex, "Failed to move data from {DefaultTable} to {TargetTable}", 
                    defaultTable, targetPartition.PartitionTableName);
                // The error text is returned as the phase result, and the caller prefixes it with
                // the phase 1 message.
                return new SingletonFunctionResult(SingleFunctionResultEnum.Error,
                    $"Failed to move data from {defaultTable} to {targetPartition.PartitionTableName}: {ex.Message}", null);
            }
        }
        
        // The parts are joined with ", "; if nothing was deleted or moved, the message is null.
        if (deletedCount > 0) result.Add($"Deleted {deletedCount} old records from {defaultTable}");
        if (totalMoved > 0) result.Add($"Moved {totalMoved} records from {defaultTable} to partitions");

        return new SingletonFunctionResult(SingleFunctionResultEnum.Ok,
            result.Count > 0 ? string.Join(", ", result) : null,
            null);
    }
}
