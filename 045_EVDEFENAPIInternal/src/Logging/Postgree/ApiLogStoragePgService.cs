/*
 * Keeps API call logs in a PostgreSQL table split into day partitions, and can create that table,
 * create and drop day partitions, and read logs for a date range. The creation paths check for
 * existence first, then take a named mutex through a connected core client, check again and only
 * then create. Table creation and partition creation share the same mutex name. Connections come
 * from ObjectFabric.DefaultDbBackend, and the public methods return false or an empty array when
 * none can be opened. Cancellation is mostly swallowed and reported as false.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Microsoft.Extensions.Logging;
using Npgsql;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.API.Internal.Logging.Postgree;

public class ApiLogStoragePgService : IApiLogStorageService
{
    private readonly CoreConnection _coreConnection;
    private readonly ILogger<ApiLogStoragePgService> _logger;

    /// <summary>
    /// Once the check succeeds this stays true for the instance's lifetime, so later checks return
    /// at once and skip the column check.
    /// </summary>
    private bool _tableExists;

    public ApiLogStoragePgService(CoreConnection coreConnection, ILogger<ApiLogStoragePgService> logger)
    {
        _coreConnection = coreConnection;
        _logger = logger;
    }

    public async Task<bool> CreateStorageAsync(CancellationToken ct)
    {
        // A quick check before connecting the core client, so an existing table costs no mutex.
        if (await IsTableExistsAsync(ct).ConfigureAwait(false))
            return true;

        await using var coreClient = _coreConnection.CreateCoreClient();

        try
        {
            await coreClient.ConnectAsync(OwnerTypeEnum.System, null, nameof(ApiLogStoragePgService) + "_CreateStorage", ct);
            if (await IsTableExistsAsync(ct).ConfigureAwait(false))
            {
                return true;
            }

            // This is the same mutex name that CreateDayStorageAsync uses, so creating the parent
            // table and creating a partition are serialized against each other.
            await using var mutex = await coreClient.WaitMutexAsync("create_" + PgSqlStatements.TableName, 10000, ct, false, true);
            await TryToCreateTableAsync(ct).ConfigureAwait(false);
            // The result comes from a fresh check rather than from the create step, which swallows
            // cancellation. The fresh check also adds any missing columns.
            return await IsTableExistsAsync(ct).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
        }

        return false;
    }

    /// <summary>
    /// Runs a query that returns no rows and reads its column schema, then uses ALTER TABLE to add
    /// each required column whose name is absent. For example, a missing requestheaders column is
    /// added as "requestheaders text". An undefined-table error or cancellation yields false; other
    /// PostgreSQL errors propagate.
    /// </summary>
    private async Task<bool> IsTableExistsAsync(CancellationToken ct)
    {
        if (_tableExists)
            return true;

        try
        {
            await using var conn = await OpenConnectionAsync(ct);
            // With no configured backend the connection is null, which is reported as false
            // without caching anything.
            if (conn is not { State: ConnectionState.Open }) 
                return false;

            // Check if the table exists and has the required columns
            await using (var cmd = conn.Command(PgSqlStatements.CheckTableExistenceSql))
            {
                ReadOnlyCollection<DbColumn> columnSchema;
                await using (var reader = await cmd.ExecuteReaderAsync(CommandBehavior.SchemaOnly, ct).ConfigureAwait(false))
                {
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    columnSchema = await reader.GetColumnSchemaAsync(ct).ConfigureAwait(false);
                }

                foreach (var tableField in PgSqlStatements.RequiredTableFields)
                {
                    // The column name is the first word of each definition.
                    var fieldName = tableField.Split()[0];
                    if (columnSchema.Any(x => x.ColumnName == fieldName))
                    {
                        continue;
                    }

                    // Add missing field
                    var addFieldCmd = conn.Command(PgSqlStatements.CreateFieldSql(tableField));
                    await using var cmd1 = addFieldCmd;
                    await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }

            _tableExists = true;
        }
        catch (OperationCanceledException)
        {
            _tableExists = false;
        }
        catch (PostgresException ex)
        {
            if (ex.SqlState != PostgresErrorCodes.UndefinedTable)
                throw;
            _tableExists = false;
        }

        return _tableExists;
    }

    /// <summary>
    /// Returns the default backend's connection after opening it, or null when there is no backend
    /// or connection. Callers dispose it.
    /// </summary>
    private static async Task<DbConnection?> OpenConnectionAsync(CancellationToken ct)
    {
        var conn = ObjectFabric.DefaultDbBackend?.Connection;
        if (conn == null)
            return null;
        await conn.OpenAsync(ct).ConfigureAwait(false);

        return conn;
    }

    /// <summary>
    /// Runs the full CREATE TABLE script with its indexes. Only cancellation is swallowed; other
    /// errors reach the caller.
    /// </summary>
    private async Task TryToCreateTableAsync(CancellationToken ct)
    {
        try
        {
            await using var conn = await OpenConnectionAsync(ct);
            if (conn is not { State: ConnectionState.Open })
                return;
            await using var cmd = conn.Command(PgSqlStatements.CreateTableSql);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            _logger.LogInformation("Created table {TableName} for API log records", PgSqlStatements.TableName);
        }
        catch (OperationCanceledException)
        {
        }
    }

    #region day partition methods

    /// <summary>
    /// Ensures the day partition for forDate exists by checking, taking the mutex and checking
    /// again on one connection. Returns true only if the partition exists afterwards; other errors
    /// are logged and give false.
    /// </summary>
    public async Task<bool> CreateDayStorageAsync(DateTime forDate, CancellationToken ct)
    {
        await using var coreClient = _coreConnection.CreateCoreClient();
        try
        {
            await coreClient.ConnectAsync(OwnerTypeEnum.System, null, nameof(ApiLogStoragePgService) + "_CreateDayStorage", ct);
            await using var conn = await OpenConnectionAsync(ct);
            if (conn is not { State: ConnectionState.Open })
            {
                return false;
            }

            if (await IsPartitionExistsAsync(forDate, conn, ct).ConfigureAwait(false))
            {
                return true;
            }

            await using var mutex = await coreClient.WaitMutexAsync("create_" + PgSqlStatements.TableName, 10000, ct, false, true);
            if (await IsPartitionExistsAsync(forDate, conn, ct).ConfigureAwait(false))
            {
                return true;
            }

            await TryToCreateTablePartitionAsync(forDate, conn, ct).ConfigureAwait(false);
            // TryToCreateTablePartitionAsync swallows cancellation, so it has to be detected here
            // instead of through an exception.
            if (ct.IsCancellationRequested)
            {
                return false;
            }

            // Existence is read again because the create step logs and swallows its own errors.
            var result = await IsPartitionExistsAsync(forDate, conn, ct).ConfigureAwait(false);
            if (result)
                _logger.LogInformation("Created day table for API log records for {LogDate}", forDate);
            return result;
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "{MethodName}({Date})", nameof(CreateDayStorageAsync), forDate);
        }

        return false;
    }

    /// <summary>
    /// Drops every day partition older than oldestDate's day, one day at a time, starting from the
    /// oldest partition found. For example, with the oldest partition on day D and oldestDate on
    /// D+3, partitions D, D+1 and D+2 are dropped if present and D+3 is kept. Returns true once the
    /// walk completes.
    /// </summary>
    public async Task<bool> DeleteLogsAsync(DateTime oldestDate, CancellationToken ct)
    {
        try
        {
            await using var conn = await OpenConnectionAsync(ct);
            if (conn is not { State: ConnectionState.Open })
                return false;

            var oldestInDb = await GetOldestPartitionDateAsync(conn, ct);
            // When no partition name can be read the oldest date is DateTime.MaxValue, so the case
            // of no partitions also ends here.
            if (oldestInDb >= oldestDate.Date)
            {
                _logger.LogDebug("Nothing to delete. Requested date: {OldestDate}. Oldest partition date: {OldestPartitionDate}", oldestDate, oldestInDb);
                return false;
            }

            var deleteDate = oldestInDb;
            while (deleteDate < oldestDate.Date)
            {
                // Days without a partition are skipped, so gaps in the daily series are allowed.
                if (await IsPartitionExistsAsync(deleteDate, conn, ct))
                {
                    var command = conn.Command(PgSqlStatements.PrepareDropPartitionSql(deleteDate));
                    await using var cmd = command;
                    try
                    {
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        _logger.LogInformation("API log records table for {LogDate} is deleted", deleteDate);
                    }
                    catch (PostgresException ex)
                    {
                        // A privilege error is logged as critical and then rethrown by the next
                        // check, which ends the walk through the outer handler. A table that is
                        // already gone is ignored.
                        if (ex.SqlState == PostgresErrorCodes.InsufficientPrivilege)
                        {
                            _logger.LogCritical("42501: Cannot drop table: {Message}", ex.Message);
                        }
                        if (ex.SqlState != PostgresErrorCodes.UndefinedTable)
                            throw;
                    }
                }

                deleteDate = deleteDate.AddDays(1);
            }

            return true;
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "{MethodName}({Date})", nameof(DeleteLogsAsync), oldestDate);
        }

        return false;
    }

    /// <summary>
    /// Reads the log rows whose requesttime falls in the whole days from fromDate through toDate,
    /// ordered by id. A future fromDate, an inverted range or no open connection gives an empty
    /// array. Database errors are not caught here.
    /// </summary>
    public async Task<ApiCallLog[]> GetLogsAsync(DateTime fromDate, DateTime toDate, string[] requestPathFilters, string[] excludeIps, CancellationToken ct)
    {
        if (fromDate > DateTime.UtcNow || fromDate > toDate)
            return Array.Empty<ApiCallLog>();

        await using var conn = await OpenConnectionAsync(ct);
        if (conn is not { State: ConnectionState.Open })
            return Array.Empty<ApiCallLog>();

        await using var cmd = conn.Command(PgSqlStatements.GetLogSql(requestPathFilters, excludeIps));
        cmd.Parameters.Add(new NpgsqlParameter("@fromdate", fromDate.Date));
        // The upper bound is the midnight after toDate's day and is exclusive, so a toDate at
        // 10:00 still includes the later rows of that day.
        cmd.Parameters.Add(new NpgsqlParameter("@todate", toDate.Date.AddDays(1)));
        
        if (requestPathFilters is { Length: > 0 })
        {
            for (var i = 0; i < requestPathFilters.Length; i++)
            {
                // These names must match the ones GetLogSql builds from the same index. The values
                // are used unchanged as ILIKE patterns, so any wildcards come from the caller.
                cmd.Parameters.Add(new NpgsqlParameter($"@requestPathFilter{i}", requestPathFilters[i]));
            }
        }

        if (excludeIps is { Length: > 0 })
        {
            for (var i = 0; i < excludeIps.Length; i++)
            {
                cmd.Parameters.Add(new NpgsqlParameter($"@excludeIp{i}", excludeIps[i]));
            }
        }

        var result = new List<ApiCallLog>();
        await using var reader = await cmd.ExecuteReaderAsync(ct);
        while (await reader.ReadAsync(ct))
        {
            var item = new ApiCallLog(reader);
            result.Add(item);
        }

        return result.ToArray();
    }

    /// <summary>
    /// Takes the alphabetically lowest name among ordinary tables named like the log table and
    /// parses its last eight characters as yyyyMMdd. Because the date part has a fixed width, the
    /// lowest name is the earliest day. A failure or an unparsable name gives DateTime.MaxValue.
    /// </summary>
    private async Task<DateTime> GetOldestPartitionDateAsync(DbConnection conn, CancellationToken ct)
    {
        try
        {
            // Get the oldest date for which an log partition was created 
            var cmd = conn.Command(PgSqlStatements.GetOldestPartitionNameSql);
            await using var cmd1 = cmd;
            var o = await cmd1.ExecuteScalarAsync(ct).ConfigureAwait(false);
            if (o is not null and not DBNull)
            {
                var name = (string) o;
                if (DateTime.TryParseExact(name[^8..], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dt))
                    return dt;
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"{nameof(GetOldestPartitionDateAsync)}");
        }

        return DateTime.MaxValue;
    }

    /// <summary>
    /// Returns relispartition for the day's table. A missing row gives false, and so do logged
    /// errors, so callers treat an unreadable state as absent.
    /// </summary>
    private async Task<bool> IsPartitionExistsAsync(DateTime forDate, DbConnection conn, CancellationToken ct)
    {
        try
        {
            var cmd = conn.Command(PgSqlStatements.GetCheckPartitionExistsSql(forDate));
            await using var cmd1 = cmd;
            var o = await cmd1.ExecuteScalarAsync(ct).ConfigureAwait(false);
            if (o is null or DBNull)
                return false;
            return (bool)o;
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "{MethodName}({Date})", nameof(IsPartitionExistsAsync), forDate);
        }

        return false;
    }

    /// <summary>
    /// Errors are logged and swallowed; callers judge success by checking existence afterwards.
    /// </summary>
    private async Task TryToCreateTablePartitionAsync(DateTime forDate, DbConnection conn, CancellationToken ct)
    {
        try
        {
            var cmd = conn.Command(PgSqlStatements.GetCreatePartitionSql(forDate));
            await using var cmd1 = cmd;
            await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "{MethodName}({Date})", nameof(TryToCreateTablePartitionAsync), forDate);
        }
    }

    #endregion
}
