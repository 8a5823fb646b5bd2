/*
 * Process-wide service that exports persisted objects to ClickHouse for one client. Initialize
 * must run before Current is used. RegisterAsync then stores one mapper per source type and
 * ensures its tables. DispatchAsync extracts rows through the matching mapper and appends them to
 * that mapper's buffer table. Periodic callers decide when to move buffered rows into the main
 * table: FlushBufferAsync swaps the full buffer for an empty pending table, copies pending into
 * main and drops it. A leftover pending table marks a flush to resume. Each operation opens its
 * own connection. Table setup is done once per data name.
 */
using ClickHouse.Ado;
using Serilog;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataExport.EventExport;

public sealed class ClickhouseService
{
    /// <summary>
    /// Volatile so a thread reading Current or IsReadyForWork sees the instance most recently
    /// stored by Initialize.
    /// </summary>
    private static volatile ClickhouseService? _current;
    private readonly string _chConnectionString;
    private readonly string _clientName;
    /// <summary>
    /// Keyed by the exact source type. Lookups use obj.GetType(), so a subclass of a registered
    /// type finds no mapper.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<Type, IClickhouseMapper> _mappers = [];
    /// <summary>
    /// Holds data names whose table setup already ran. Mappers sharing a data name share one setup.
    /// </summary>
    private readonly System.Collections.Generic.HashSet<string> _initializedTables = [];
    private readonly SemaphoreSlim _tableInitLock = new(1, 1);
    /// <summary>
    /// One semaphore for all mappers, so only one FlushBufferAsync runs at a time across the whole
    /// service.
    /// </summary>
    private readonly SemaphoreSlim _flushLock = new(1, 1);

    private static readonly ILogger Logger = Log.ForContext<ClickhouseService>();

    public static ClickhouseService Current => _current 
                                               ?? throw new InvalidOperationException("Clickhouse service is not initialized");
    public static bool IsReadyForWork => _current != null;

    private ClickhouseService(string chConnectionString, string clientName)
    {
        _chConnectionString = chConnectionString;
        _clientName = clientName;
    }

    public IReadOnlyCollection<IClickhouseMapper> Mappers => _mappers.Values;

    /// <summary>
    /// Creates the current service instance for the given client
    /// </summary>
    public static void Initialize(string chConnectionString, string clientName)
    {
        // A later call replaces the instance. The new instance starts with no mappers and no
        // initialized tables.
        _current = new ClickhouseService(chConnectionString, clientName);
        Logger.Information("ClickhouseService initialized for client {Client}", clientName);
    }

    /// <summary>
    /// Registers a mapper for source type TSource → output type TRow.
    /// </summary>
    public async Task RegisterAsync<TSource, TRow>(ClickhouseMapperBase<TSource, TRow> mapper,
        CancellationToken ct)
        where TSource : PersistentObject
        where TRow : OlapDataBase, new()
    {
        await using var conn = new ClickHouseConnection(_chConnectionString);
        await conn.OpenAsync(ct).ConfigureAwait(false);
        
        // The mapper is stored before table setup. If setup throws, the mapper stays registered,
        // and the next flush or cleanup retries setup. Registering the same TSource again replaces
        // the earlier mapper.
        _mappers[typeof(TSource)] = mapper;
        await EnsureTablesInitializedAsync(mapper, conn, ct).ConfigureAwait(false);
        Logger.Debug("Registered event export mapper {Mapper}", mapper.GetType().Name);
    }

    /// <summary>
    /// Quick check before passing objInfo to DispatchAsync (avoids unnecessary DB connection)
    /// </summary>
    public bool ReadyToProcess(string fullObjectId)
    {
        // Returns false when the id cannot be parsed. Otherwise it answers from the parsed type
        // without opening a connection.
        if (!ObjectFabric.TryParseFullId(fullObjectId, out _, out var type, out _)) return false;
        return ReadyToProcessType(type!);
    }
    
    public bool ReadyToProcessType(Type type)
    {
        if (type == null) return false;
        return _mappers.ContainsKey(type);
    }

    /// <summary>
    /// Extracts rows with the mapper matching obj.GetType() and writes them to the CH buffer table.
    /// </summary>
    public async Task DispatchAsync(IPersistentObject obj, DataContext context, CancellationToken ct,
        IReadOnlyList<string>? relatedObjectIds = null)
    {
        // Both settings are read on every call, so turning either off stops exports without
        // unregistering mappers.
        if(!AnalysisDataExportSettings.AnalysisDataExportEnabled) return;
        if(!AnalysisDataExportSettings.EventExportEnabled) return;
        if (!_mappers.TryGetValue(obj.GetType(), out var mapper)) return;
        if (obj is not PersistentObject po) return;

        IReadOnlyList<OlapDataBase> rows;
        try
        {
            // A null id list becomes an empty array, so mappers never receive null.
            rows = await mapper.ExtractRowsBaseAsync(po, relatedObjectIds ?? Array.Empty<string>(),
                context, _clientName, ct).ConfigureAwait(false);
            Logger.Debug("Extracted {RowCount} rows for type {Type}", rows.Count, mapper.SourceType.Name);
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Row extraction failed for {Type}", obj.GetType().Name);
            return;
        }

        // No rows means no connection is opened.
        if (rows.Count == 0)
            return;

        try
        {
            // Dispatch does not ensure tables. It relies on RegisterAsync having already set them
            // up for this mapper.
            await using var conn = new ClickHouseConnection(_chConnectionString);
            await conn.OpenAsync(ct).ConfigureAwait(false);
            await InsertToBufferAsync(mapper, conn, rows, ct).ConfigureAwait(false);
            Logger.Debug(
                "Inserted {RowCount} rows for type {Type} and {Id}",
                rows.Count, mapper.SourceType.Name, obj.Id);

        }
        catch (Exception ex)
        {
            // A failed insert is logged and not retried. The rows from this call are not written.
            Logger.Error(ex, "Failed to write {Count} rows to CH buffer for {Type}", rows.Count, obj.GetType().Name);
        }
    }

    private async Task EnsureTablesInitializedAsync(IClickhouseMapper mapper, ClickHouseConnection conn, CancellationToken ct)
    {
        var key = mapper.GetDataName();
        // The first check skips the semaphore in the common case. The second check, inside the
        // lock, stops two callers that both missed from setting up the same tables twice.
        if (_initializedTables.Contains(key))
            return;

        await _tableInitLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (_initializedTables.Contains(key))
                return;

            await mapper.EnsureTablesAsync(conn, _clientName, ct).ConfigureAwait(false);
            // The key is recorded only if EnsureTablesAsync returns without throwing. Steps it
            // logged and skipped still count as done.
            _initializedTables.Add(key);
            Logger.Information("CH tables initialized for {DataName}/{Client}", key, _clientName);
        }
        finally
        {
            _tableInitLock.Release();
        }
    }

    /// <summary>
    /// Flushes the buffers of all registered mappers whose thresholds are breached.
    /// </summary>
    public async Task FlushAllBuffersAsync(CancellationToken ct)
    {
        // A failure for one mapper is logged and the loop moves on to the next.
        foreach (var mapper in _mappers.Values)
        {
            try
            {
                await FlushBufferIfNeededAsync(mapper, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Buffer flush failed for {DataName}/{Client}", mapper.GetDataName(), _clientName);
            }
        }
    }
    
    /// <summary>
    /// Flushes the CH buffer for a specific mapper only if thresholds are breached.
    /// </summary>
    public async Task FlushBufferIfNeededAsync(IClickhouseMapper mapper, CancellationToken ct)
    {
        // These threshold checks run without _flushLock. FlushBufferAsync repeats the pending and
        // empty checks under the lock.
        await using var conn = new ClickHouseConnection(_chConnectionString);
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await EnsureTablesInitializedAsync(mapper, conn, ct).ConfigureAwait(false);

        var bufferTable = mapper.GetBufferTableName(_clientName);
        var pendingTable = mapper.GetPendingBufferTableName(_clientName);

        var pendingExists = await TableExistsAsync(conn, pendingTable, ct).ConfigureAwait(false);
        // A pending table left over from a failed flush forces a flush, so those rows reach the
        // main table before the buffer is rotated again.
        if (pendingExists)
        {
            // retry after previously failed flush — always flush regardless of row count / age
            Logger.Information("Pending buffer {Pending} exists — forcing flush", pendingTable);
            await FlushBufferAsync(mapper, ct).ConfigureAwait(false);
            return;
        }

        var rowCount = await CountRowsAsync(conn, bufferTable, ct).ConfigureAwait(false);
        if (rowCount == 0)
        {
            Logger.Debug("Buffer {Buffer} is empty — skipping flush", bufferTable);
            return;
        }

        // With BufferMaxRows 10000, a buffer holding 12000 rows flushes now. One holding 500 rows
        // goes on to the age check.
        var maxRows = AnalysisDataExportSettings.BufferMaxRows;
        var maxAgeSec = AnalysisDataExportSettings.BufferMaxTimeSec;

        // rows threshold
        if (rowCount >= maxRows)
        {
            Logger.Information("Buffer {Buffer} reached row threshold ({Rows} >= {MaxRows}) — flushing",
                bufferTable, rowCount, maxRows);
            await FlushBufferAsync(mapper, ct).ConfigureAwait(false);
            return;
        }

        // age threshold — uses metadata_modification_time
        var ageSec = await GetTableAgeSecondsAsync(conn, bufferTable, ct).ConfigureAwait(false);
        // Age is the time since the buffer table's metadata changed, not the age of its oldest
        // row. With a maximum of 300 seconds, an age of 400 triggers a flush.
        if (ageSec >= maxAgeSec)
        {
            Logger.Information("Buffer {Buffer} reached time threshold ({Age}s >= {MaxAge}s) — flushing",
                bufferTable, ageSec, maxAgeSec);
            await FlushBufferAsync(mapper, ct).ConfigureAwait(false);
            return;
        }

        Logger.Debug("Buffer {Buffer} below thresholds: {Rows}/{MaxRows} rows, {Age}/{MaxAge}s — no flush",
            bufferTable, rowCount, maxRows, ageSec, maxAgeSec);
    }
    
    /// <summary>
    /// Flushes the CH buffer for a specific mapper: EXCHANGE TABLES → INSERT INTO main → DROP pending
    /// </summary>
    public async Task FlushBufferAsync(IClickhouseMapper mapper, CancellationToken ct)
    {
        // The finally block releases the semaphore on every exit path, including the early return
        // for an empty buffer.
        await _flushLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            await using var conn = new ClickHouseConnection(_chConnectionString);
            await conn.OpenAsync(ct).ConfigureAwait(false);
            await EnsureTablesInitializedAsync(mapper, conn, ct).ConfigureAwait(false);

            var bufferTable = mapper.GetBufferTableName(_clientName);
            var pendingTable = mapper.GetPendingBufferTableName(_clientName);
            var mainTable = mapper.GetMainTableName(_clientName);

            var pendingExists = await TableExistsAsync(conn, pendingTable, ct).ConfigureAwait(false);

            if (!pendingExists)
            {
                // Only counted when there is no pending table, because a resumed flush must move
                // the pending rows even if the buffer is empty.
                var bufferRows = await CountRowsAsync(conn, bufferTable, ct).ConfigureAwait(false);
                if (bufferRows == 0)
                {
                    Logger.Debug("Buffer {Buffer} is empty, nothing to flush", bufferTable);
                    return;
                }

                // The pending table is created with the main table's schema. After the exchange it
                // becomes the new, empty buffer under the buffer's name.
                await ExecAsync(conn, $"CREATE TABLE {pendingTable} AS {mainTable}", ct).ConfigureAwait(false);
                try
                {
                    // EXCHANGE TABLES swaps the two names in one step. New inserts go to the empty
                    // table while the filled one is copied, and no rows are split between them.
                    await ExecAsync(conn, $"EXCHANGE TABLES {bufferTable} AND {pendingTable}", ct).ConfigureAwait(false);
                }
                catch
                {
                    // Dropping the empty pending table after a failed exchange stops the next run
                    // from mistaking it for a leftover and forcing a flush. The original exception
                    // is then rethrown.
                    await TryDropTableAsync(conn, pendingTable, ct).ConfigureAwait(false);
                    throw;
                }

                Logger.Information(
                    "Buffer rotated: {Buffer} ({Rows} rows) → {Pending}, new empty buffer created",
                    bufferTable, bufferRows, pendingTable);
            }
            else
            {
                // Skips rotation. The current buffer keeps its rows for a later flush, and only
                // the leftover pending rows are moved now.
                Logger.Warning("Pending buffer {Pending} already exists from previous failed flush — resuming",
                    pendingTable);
            }

            // FINAL makes the read merge rows as the table engine would, so rows collapsed by the
            // engine are copied in their merged form.
            await ExecAsync(conn, $"INSERT INTO {mainTable} SELECT * FROM {pendingTable} FINAL", ct).ConfigureAwait(false);
            // The pending table is dropped only after the insert succeeds. If the insert throws,
            // the table stays for the next run to resume.
            await ExecAsync(conn, $"DROP TABLE {pendingTable}", ct).ConfigureAwait(false);
            // Runs after every flush. A false result is only logged elsewhere and does not fail
            // the flush.
            bool dedupli = await DeduplicateAsync(conn, mainTable, ct).ConfigureAwait(false);
            if(dedupli)
                Logger.Information("Deduplicate completed for {Main}", mainTable);
            Logger.Information("Flush complete: {Pending} → {Main}", pendingTable, mainTable);
        }
        finally
        {
            _flushLock.Release();
        }
    }

    /// <summary>
    /// Forces ReplacingMergeTree deduplication
    /// </summary>
    public static async Task<bool> DeduplicateAsync(ClickHouseConnection connTarget, string mainTableName, CancellationToken ct)
    {
        try
        {
            await using var finalCmd = connTarget
                .CreateCommand("OPTIMIZE TABLE " + mainTableName + " DEDUPLICATE;");
            // Returns true only when the reported affected count is above zero. Exceptions are
            // logged and give false.
            return await finalCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Deduplicate exception");
        }

        return false;
    }
    
    /// <summary>
    /// Removes rows older than data date retention month from the main CH table. Loops over all registered mappers.
    /// </summary>
    public async Task CleanupAllOldDataAsync(CancellationToken ct)
    {
        foreach (var mapper in _mappers.Values)
        {
            try
            {
                await CleanupOldDataAsync(mapper, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Old data cleanup failed for {DataName}/{Client}", mapper.GetDataName(), _clientName);
            }
        }
    }
    
    /// <summary>
    /// Removes rows from main CH table older than the mapper's data date retention window ("Column,months")
    /// </summary>
    public async Task CleanupOldDataAsync(IClickhouseMapper mapper, CancellationToken ct)
    {
        var retention = mapper.GetDataDateRetention();
        // With no retention or no column, the method returns before opening a connection.
        if (retention == null || string.IsNullOrEmpty(retention.Value.Column))
        {
            Logger.Debug("No data retention configured for {DataName} — cleanup skipped", mapper.GetDataName());
            return;
        }

        await using var conn = new ClickHouseConnection(_chConnectionString);
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await EnsureTablesInitializedAsync(mapper, conn, ct).ConfigureAwait(false);

        var mainTable = mapper.GetMainTableName(_clientName);
        // With Months 6, the cutoff is six calendar months before the current UTC time. With
        // Months 0, the cutoff is the current time itself.
        var olderThanUtc = DateTime.UtcNow.AddMonths(-retention.Value.Months);
        // The invariant culture keeps the format fixed whatever the server's culture. The string
        // is read as UTC by toDateTime below.
        var threshold = olderThanUtc.ToString("yyyy-MM-dd HH:mm:ss",
            System.Globalization.CultureInfo.InvariantCulture);

        // mutations_sync = 1 makes the ALTER wait for the delete mutation to finish instead of
        // returning once it is queued.
        await ExecAsync(conn,
            $"ALTER TABLE {mainTable} " +
            $"DELETE WHERE {retention.Value.Column} < toDateTime('{threshold}', 'UTC') " +
            $"SETTINGS mutations_sync = 1",
            ct).ConfigureAwait(false);

        Logger.Information("Cleaned up rows older than {Threshold} ({Months}mo, by {Column}) from {Table}",
            threshold, retention.Value.Months, retention.Value.Column, mainTable);
    }
    
    /// <summary>
    /// OPTIMIZE FINAL merge on the main table to reclaim disk space from deleted rows
    /// </summary>
    public async Task OptimizeTableAsync(IClickhouseMapper mapper, CancellationToken ct)
    {
        await using var conn = new ClickHouseConnection(_chConnectionString);
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await EnsureTablesInitializedAsync(mapper, conn, ct).ConfigureAwait(false);

        var mainTable = mapper.GetMainTableName(_clientName);
        // Tables are ensured first so the OPTIMIZE targets a table that exists.
        await ExecAsync(conn, $"OPTIMIZE TABLE {mainTable} FINAL", ct).ConfigureAwait(false);
        Logger.Information("Optimized CH table {Table}", mainTable);
    }

    private async Task InsertToBufferAsync(
        IClickhouseMapper mapper,
        ClickHouseConnection conn,
        IReadOnlyList<OlapDataBase> rows,
        CancellationToken ct)
    {
        var bufferTableName = mapper.GetBufferTableName(_clientName);
        var fields = mapper.GetFieldNames();
        var fieldList = string.Join(", ", fields);

        // All rows go through one bulk parameter in a single INSERT. The values of each row are
        // matched to the listed columns from GetFieldNames.
        await using var cmd = conn.CreateCommand(
            $"INSERT INTO {bufferTableName} ({fieldList}) VALUES @bulk");
        cmd.Parameters.Add(new ClickHouseParameter { ParameterName = "bulk", Value = rows });
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        Logger.Debug("Inserted {Count} rows into CH buffer table {Table} ", rows.Count, bufferTableName);
    }
    
    /// <summary>
    /// Returns total row count in a CH table
    /// </summary>
    private static async Task<long> CountRowsAsync(ClickHouseConnection conn, string tableName, CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand($"SELECT count() FROM {tableName}");
        var v = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
        // A null scalar is read as zero rows.
        return v == null ? 0L : Convert.ToInt64(v);
    }

    private static async Task<bool> TableExistsAsync(ClickHouseConnection conn, string tableName,
        CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand($"EXISTS TABLE {tableName}");
        // ClickHouse answers EXISTS TABLE with 0 or 1, which becomes false or true.
        return Convert.ToBoolean(await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false));
    }
    
    /// <summary>
    /// Age of the table in seconds, uses metadata_modification_time from system.tables
    /// </summary>
    private static async Task<long> GetTableAgeSecondsAsync(ClickHouseConnection conn, string tableName, CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand(
            $"SELECT toUInt64(dateDiff('second', metadata_modification_time, now())) " +
            $"FROM system.tables WHERE database = currentDatabase() AND name = @tableName");
        cmd.Parameters.Add(new ClickHouseParameter { ParameterName = "tableName", Value = tableName });
        var v = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
        // When no table row matches, the scalar is null and the age is 0, so the time threshold is
        // not reached.
        return v == null ? 0L : Convert.ToInt64(v);
    }
    
    private static async Task ExecAsync(ClickHouseConnection conn, string sql, CancellationToken ct)
    {
        await using var cmd = conn.CreateCommand(sql);
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Best-effort drop used in flush recovery path (pending rename failed). Logs and swallows exceptions
    /// </summary>
    private static async Task TryDropTableAsync(ClickHouseConnection conn, string tableName, CancellationToken ct)
    {
        try
        {
            // IF EXISTS avoids an error when the table is already gone. Other errors are logged
            // and dropped, so the caller's own throw carries the original exception.
            await ExecAsync(conn, $"DROP TABLE IF EXISTS {tableName}", ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "Could not drop {Table} during cleanup", tableName);
        }
    }
}
