/*
 * Stores and queries web-log rows in a PostgreSQL table that is split into daily partitions, using
 * Npgsql through one data source per broker. Adding rows, archive marking, shelf-date updates and
 * explicit partition creation first go through Init or InitAsync. Initialization makes sure the
 * table exists with every required column, adds missing columns, and creates the partitions for
 * the current UTC day and the next two. It skips this DDL while a backup or pg_dump session is
 * seen. Success is cached per connection string in a static map and expires when the UTC date
 * changes, so the partition check runs again once a day. Sessions that try to create the same
 * object coordinate through PostgreSQL advisory locks, and most SQL text comes from
 * PgSqlStatements.
 */
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using Serilog;
using BelbeRix;
using WebLogBase;

namespace WebLog.Archived.Postgree;

/// <summary>
/// Implements IDbBroker for PostgreSQL. Instances share nothing except the static initialization
/// map, so many brokers built over one connection string run schema setup once per UTC day per
/// process.
/// </summary>
public sealed class PgBroker: IDbBroker
{
    /// <summary>
    /// Used in log messages, as the advisory-lock key for table work, and as the prefix length in
    /// GetLoggedDatesAsync. The bulk UPDATE text spells the same table name literally, so changing
    /// this constant alone does not rename the table there.
    /// </summary>
    private const string WlArchivedTableName = "wslog";
    /// <summary>
    /// Number of extra days ahead. The partition loops run i from 0 through this value inclusive,
    /// so with 2 they check today, tomorrow and the day after, three partitions in all.
    /// </summary>
    private const int WlArchivedTablePartitionsCount = 2;

    /// <summary>
    /// Set only by the IWebLogSettings constructor and null when the broker is built from
    /// IWebLogBaseSettings. Every DbStoredData row is constructed with these settings, so without
    /// them the read methods return an empty array, null or true instead of querying.
    /// </summary>
    private readonly IWebLogSettings? _settings;
    /// <summary>
    /// Commands created directly on the data source get a connection of their own when they
    /// execute. That is why the partition CREATE does not run on the connection that holds the
    /// advisory lock.
    /// </summary>
    private readonly NpgsqlDataSource _dataSource;

    /// <summary>
    /// Builds a broker without web-log settings. It can still initialize, write and delete, but
    /// every read that builds DbStoredData short-circuits. The null-coalescing throw rejects a
    /// missing connection string before any data source is obtained.
    /// </summary>
    public PgBroker( IWebLogBaseSettings baseSettings )
    {
        _dataSource = NpgsqlDataSourceFactory.GetOrCreateStatic(baseSettings.ConnectionString ??
                                                                throw new InvalidOperationException("ConnectionString should be provided."));

    }

    /// <summary>
    /// Keeps the settings for row mapping and obtains the data source from the same connection
    /// string. A null connection string throws InvalidOperationException.
    /// </summary>
    public PgBroker( IWebLogSettings settings )
    {
        _settings = settings;

        _dataSource = NpgsqlDataSourceFactory.GetOrCreateStatic(settings.ConnectionString ??
                                                                throw new InvalidOperationException("ConnectionString should be provided."));
    }

    /// <summary>
    /// Key into the static _initializationStates map. Brokers whose data sources report the same
    /// connection string share one initialization state, so one successful Init covers all of them
    /// in this process.
    /// </summary>
    private string InitializationKey => _dataSource.ConnectionString;

    /// <summary>
    /// The fast path reads IsInitialized, which also clears a success recorded on an earlier UTC
    /// day. Only when it reports false does the call enter the locked EnsureInitialized and run
    /// InitInternal. A failure returns false without throwing and leaves the state uninitialized,
    /// so the next call tries again.
    /// </summary>
    public bool Init()
    {
        var state = _initializationStates.GetOrAdd( InitializationKey, _ => new InitializationState() );
        if( state.IsInitialized )
            return true;

        return state.EnsureInitialized(InitInternal);
    }

    /// <summary>
    /// Async counterpart of Init with the same shared state and daily expiry. Callers are
    /// serialized by the state's SemaphoreSlim instead of its lock, and the token reaches every
    /// database call in InitInternalAsync.
    /// </summary>
    public Task<bool> InitAsync(CancellationToken ct = default)
    {
        var state = _initializationStates.GetOrAdd(InitializationKey, _ => new InitializationState());
        if (state.IsInitialized)
            return Task.FromResult(true);

        return state.EnsureInitializedAsync(InitInternalAsync, ct);
    }

    /// <summary>
    /// Works in two phases: first the table with every required column, then the daily partitions.
    /// The table check runs on a data-source command. A dedicated connection is opened only when
    /// DDL may be needed; it is reused for the partition phase and disposed in finally. Any false
    /// return leaves the shared state uninitialized.
    /// </summary>
    private bool InitInternal()
    {
        NpgsqlConnection? connection = null;

        try
        {
            #region table

            // IsTableExists returns false both when the table is missing and when a required
            // column is absent, so this branch also handles column repair through CreateTable.
            if( !IsTableExists()  )
            {
                connection = _dataSource.OpenConnection();

                // DDL is skipped while a backup or pg_dump session is detected. The false result
                // makes EnsureInitialized callers throw, and the next call retries.
                if( IsInBackup( connection ) )
                {
                    _logger.Warning( "Init cannot create DB table {TableName} due to backup", WlArchivedTableName );
                    return false;
                }

                // CreateTable returns false when the table is still incomplete after its attempts.
                // That includes the case where another session held the advisory lock and had not
                // finished within the wait.
                if( !CreateTable( connection ) )
                {
                    _logger.Fatal( "Init cannot create DB table {TableName}", WlArchivedTableName );
                    return false;
                }
            }
            #endregion
            #region table partition

            // Reuses the connection opened for table creation, or opens one now. The partition
            // checks and advisory locks below need a single session.
            connection ??= _dataSource.OpenConnection();

            // The bound is inclusive: with the count at 2 this visits i = 0, 1 and 2.
            for( var i = 0; i <= WlArchivedTablePartitionsCount; i++ )
            {
                // Each offset is added to the current UTC time, so the partition SQL receives a
                // full timestamp, time of day included, for the current UTC day and the following
                // ones.
                var forDate = DateTime.UtcNow.AddDays( i );

                // The backup check runs only for missing partitions. When the table is complete
                // and all three partitions exist, initialization succeeds even while a backup
                // runs.
                if( !IsPartitionExists( connection, forDate ) )
                {
                    if( IsInBackup( connection ) )
                    {
                        _logger.Warning( "Init cannot create DB table partition of {TableName} for {Date} due to backup", WlArchivedTableName, forDate );
                        return false;
                    }

                    if( !CreatePartition( connection, forDate ) )
                    {
                        _logger.Fatal( "Init cannot create DB table partition of {TableName} for {Date}", WlArchivedTableName, forDate );
                        return false;
                    }
                }
            }

            #endregion
        }
        catch (OperationCanceledException)
        {
            // Cancellation reaches the caller instead of being logged as a failed initialization.
            throw;
        }
        catch( Exception exc )
        {
            // Any other error becomes a fatal log entry and a false result. This includes an error
            // that IsInBackup has already logged and rethrown. The finally block still disposes
            // the connection.
            _logger.Fatal( exc, "Init cannot create DB table {TableName}", WlArchivedTableName );
            return false;
        }
        finally
        {
            // The connection is still null when the failure happened before any connection was
            // opened, for example inside IsTableExists.
            connection?.Dispose();
        }

        // Reached only when every step succeeded. The shared state then records the current UTC
        // time.
        _logger.Verbose("Initialized");
        return true;
    }
    /// <summary>
    /// Turns a false Init into InvalidOperationException, so callers get an exception instead of
    /// running against a missing table or partition.
    /// </summary>
    private void EnsureInitialized()
    {
        var success = Init();
        if (!success)
            throw new InvalidOperationException("Failed to initialize PgBroker");
    }
    /// <summary>
    /// Async variant used by the public async writers. The token flows into InitAsync and can
    /// cancel both waiting for and running initialization.
    /// </summary>
    private async Task EnsureInitializedAsync(CancellationToken ct)
    {
        var success = await InitAsync(ct);
        if (!success)
            throw new InvalidOperationException("Failed to initialize PgBroker");
    }



    /// <summary>
    /// Creates one day's partition while holding a session-level advisory lock. The key is the
    /// table name plus forDate formatted to the second. If another session holds that key, it waits
    /// 300 ms and returns whether the partition exists by then, without trying again.
    /// </summary>
    private bool CreatePartition(NpgsqlConnection connection, DateTime forDate)
    {
        if (!GetAdvisoryLock(connection,WlArchivedTableName+forDate.ToString("yyyyMMddHHmmss")))
        {
            Thread.Sleep(300);
            return IsPartitionExists(connection, forDate);
        }

        // A concurrent session may have created the partition between the caller's check and this
        // lock.
        if (IsPartitionExists(connection, forDate))
            return true;

        // The CREATE runs on a command from the data source, not on the connection passed in. The
        // check below then runs on the locked connection.
        using (var cmd = _dataSource.CreateCommand(PgSqlStatements.GetCreatePartitionSql(forDate)))
        {
            cmd.ExecuteNonQuery();
        }

        // The result comes from a fresh existence check, not from the command's return value.
        return IsPartitionExists(connection, forDate);
    }

    /// <summary>
    /// Same two phases as InitInternal, with every database call awaited and cancellable. The
    /// backup message for partitions is logged at Information level here, and the connection is
    /// disposed asynchronously.
    /// </summary>
    private async Task<bool> InitInternalAsync(CancellationToken ct)
    {
        NpgsqlConnection? connection = null;

        try
        {
            #region table

            if (!await IsTableExistsAsync(ct).ConfigureAwait(false))
            {
                connection = await _dataSource.OpenConnectionAsync(ct).ConfigureAwait(false);

                if (await IsInBackupAsync(connection,ct).ConfigureAwait(false))
                {
                    _logger.Warning("InitAsync cannot create DB table {TableName} due to backup", WlArchivedTableName);
                    return false;
                }

                if (!await CreateTableAsync(connection,ct).ConfigureAwait(false))
                {
                    _logger.Fatal("InitAsync cannot create DB table {TableName}", WlArchivedTableName);
                    return false;
                }
            }

            #endregion

            #region table partition

            // Opens the session for the partition phase when the table phase did not need one.
            connection ??= await _dataSource.OpenConnectionAsync(ct);

            // Same inclusive loop: three days for a count of 2.
            for (var i = 0; i <= WlArchivedTablePartitionsCount; i++)
            {
                var forDate = DateTime.UtcNow.AddDays(i);

                if (!await IsPartitionExistsAsync(connection, forDate, ct).ConfigureAwait(false))
                {
                    if (await IsInBackupAsync(connection,ct).ConfigureAwait(false))
                    {
                        _logger.Information(
                            "InitAsync cannot create DB table partition of {TableName} for {Date} due to backup",
                            WlArchivedTableName, forDate);
                        return false;
                    }

                    if (!await CreatePartitionAsync(connection, forDate,ct).ConfigureAwait(false))
                    {
                        _logger.Fatal(
                            "InitAsync cannot create DB table partition of {TableName} for {Date}",
                            WlArchivedTableName, forDate);
                        return false;
                    }
                }
            }

            #endregion
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            _logger.Fatal(e, "InitAsync cannot create DB table {TableName}", WlArchivedTableName);
            return false;
        }
        finally
        {
            // The connection is disposed only if one of the phases opened it.
            if (connection != null)
                await connection.DisposeAsync().ConfigureAwait(false);
        }

        _logger.Verbose("Initialized");
        return true;
    }

    /// <summary>
    /// Builds the same lock key string as CreatePartition, so the sync and async creators compete
    /// for the same advisory lock when forDate values are identical.
    /// </summary>
    private async Task<bool> CreatePartitionAsync(
        NpgsqlConnection connection,
        DateTime forDate,
        CancellationToken ct)
    {
        var partitionName = WlArchivedTableName + forDate.ToString("yyyyMMddHHmmss");

        if (!await GetAdvisoryLockAsync(connection, partitionName,ct).ConfigureAwait(false))
        {
            // When the lock is held elsewhere, it waits 300 ms and only reports whether the other
            // session's partition now exists.
            Thread.Sleep(300);
            return await IsPartitionExistsAsync(connection, forDate, ct).ConfigureAwait(false);
        }

        if (await IsPartitionExistsAsync(connection, forDate,ct).ConfigureAwait(false))
            return true;

        // As in the sync path, the CREATE runs on a data-source command rather than on the locked
        // connection.
        await using var cmd = _dataSource.CreateCommand(PgSqlStatements.GetCreatePartitionSql(forDate));
        await cmd.ExecuteNonQueryAsync(ct);

        return await IsPartitionExistsAsync(connection, forDate,ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Public entry for creating the partition of any day. It first runs full initialization, which
    /// throws InvalidOperationException on failure. It then opens its own connection and returns
    /// true at once if the partition exists; otherwise it delegates to the locked creation path.
    /// The connection is disposed in finally for a true result, a false result or an exception.
    /// </summary>
    public async Task<bool> CreatePartitionAsync(DateTime forDate, CancellationToken ct)
    {
        await EnsureInitializedAsync( ct);

        var connection = await _dataSource.OpenConnectionAsync(ct).ConfigureAwait(false);

        try
        {
            // Check if partition already exists
            if (await IsPartitionExistsAsync(connection, forDate,ct).ConfigureAwait(false))
            {
                return true;
            }

            return await CreatePartitionAsync(connection, forDate, ct).ConfigureAwait(false);
        }
        finally
        {
            await connection.DisposeAsync();
        }
    }

    /// <summary>
    /// Existence test on a data-source command. It returns true only when the query yields a
    /// non-null, non-DBNull boolean true, so an empty result counts as missing.
    /// </summary>
    private bool IsPartitionExists(DateTime forDate)
    {
        using var cmd = _dataSource.CreateCommand(PgSqlStatements.GetCheckPartitionExistsSql(forDate));

        var res = cmd.ExecuteScalar();

        if (res == null || DBNull.Value.Equals(res) || !(bool)res)
            return false;

        return true;
    }

    /// <summary>
    /// Same check on a caller-supplied connection. The creation paths need this overload so the
    /// check runs in the session that holds the advisory lock.
    /// </summary>
    private bool IsPartitionExists(NpgsqlConnection connection, DateTime forDate)
    {
        using var cmd = new NpgsqlCommand(PgSqlStatements.GetCheckPartitionExistsSql(forDate), connection);
        
        var res = cmd.ExecuteScalar();

        if (res == null || DBNull.Value.Equals(res) || !(bool)res)
            return false;

        return true;
    }

    /// <summary>
    /// Async counterpart of the data-source overload.
    /// </summary>
    private async Task<bool> IsPartitionExistsAsync(DateTime forDate,CancellationToken ct)
    {
        await using var cmd = _dataSource.CreateCommand(PgSqlStatements.GetCheckPartitionExistsSql(forDate));

        var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);

        if (o == null || DBNull.Value.Equals(o) || !(bool)o)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Async counterpart on a caller-supplied connection, used by InitInternalAsync and both async
    /// creation paths.
    /// </summary>
    private async Task<bool> IsPartitionExistsAsync(NpgsqlConnection connection, DateTime forDate, CancellationToken ct)
    {
        await using var cmd = new NpgsqlCommand(PgSqlStatements.GetCheckPartitionExistsSql(forDate), connection);

        var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);

        if (o == null || DBNull.Value.Equals(o) || !(bool)o)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Serilog logger tagged with this type as its source context. All members share it for
    /// warnings, fatal initialization failures and backup-check errors.
    /// </summary>
    private readonly ILogger _logger = Log.ForContext<PgBroker>();


    /// <summary>
    /// Reports whether DDL should wait. On servers with a major version below 15 it asks
    /// pg_is_in_backup(), which those versions provide. On every version it looks in
    /// pg_stat_activity for a session whose application_name begins with pg_dump. Either hit
    /// returns true. Query errors are logged and rethrown, and InitInternal turns them into a false
    /// result.
    /// </summary>
    private bool IsInBackup(NpgsqlConnection connection)
    {
        // https://dba.stackexchange.com/a/67743
        try
        {
            if (connection.PostgreSqlVersion.Major < 15)
            {
                using var cmd = new NpgsqlCommand( "SELECT pg_is_in_backup() as pg_is_in_backup;", connection);
                var r2 = cmd.ExecuteScalar();
                if( r2 != null && !DBNull.Value.Equals( r2 ) && (bool)r2 ) return true;
            }

            // LIKE 'pg_dump%' matches the application name pg_dump sets by default; a dump running
            // under a different application name is not detected.
            using var cmd2 = new NpgsqlCommand("SELECT (SELECT count(*)>0 from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_running;", connection);
            var r3 = cmd2.ExecuteScalar();
            if (r3 != null && !DBNull.Value.Equals(r3) && (bool)r3) return true;

        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            _logger.Error(e, "IsInBackup");
            throw;
        }

        return false;
    }

    /// <summary>
    /// Has three outcomes. If the table is already complete or can be repaired, it returns true. If
    /// another session holds the table lock, it waits 300 ms and returns the result of one more
    /// check-and-repair. If it gets the lock, it runs CreateTableSql and then checks and repairs.
    /// </summary>
    private bool CreateTable(NpgsqlConnection connection)
    {
        // Table might be created already while the function was called
        if (CheckTableExistsAndRepairColumns(connection))
            return true;

        if (!GetAdvisoryLock(connection, WlArchivedTableName))
        {
            Thread.Sleep(300);
            return CheckTableExistsAndRepairColumns(connection);
        }

        // Runs while holding the advisory lock keyed by WlArchivedTableName. The following
        // check-and-repair asks for the same key on this session, and PostgreSQL grants it because
        // a session can take a session-level advisory lock it already holds.
        using var cmd = new NpgsqlCommand(PgSqlStatements.CreateTableSql, connection);
        cmd.ExecuteNonQuery();

        // Nothing to do about the result because the application will not wait much longer
        // and will fail later when the trying to read something from the table
        return CheckTableExistsAndRepairColumns(connection);
    }

    /// <summary>
    /// A non-blocking try: pg_try_advisory_lock returns true when this session gets the
    /// session-level lock or already holds it, and false at once otherwise. The key is the .NET
    /// string hash widened to long, and a null scalar counts as not acquired.
    /// </summary>
    private bool GetAdvisoryLock(NpgsqlConnection connection, string tableName)
    {
        long lockKey = tableName.GetHashCode();
        using var cmd = new NpgsqlCommand("SELECT pg_try_advisory_lock(@key)", connection);
        cmd.Parameters.AddWithValue("@key", lockKey);
        var acquired = (bool?)cmd.ExecuteScalar();

        return acquired.GetValueOrDefault();
    }

    /// <summary>
    /// Async version with the same key derivation and null handling.
    /// </summary>
    private async Task<bool> GetAdvisoryLockAsync(NpgsqlConnection connection, string tableName, CancellationToken ct)
    {
        long lockKey = tableName.GetHashCode();

        await using var cmd = new NpgsqlCommand("SELECT pg_try_advisory_lock(@key)", connection);
        cmd.Parameters.AddWithValue("@key", lockKey);

        var acquired = (bool?)await cmd.ExecuteScalarAsync(ct);

        return acquired.GetValueOrDefault();
    }

    /// <summary>
    /// Async form of IsInBackup with the same queries and error handling. The inner braces scope
    /// each command so the second block can reuse the names cmd and o.
    /// </summary>
    private async Task<bool> IsInBackupAsync( NpgsqlConnection connection, CancellationToken ct)
    {
        try
        {
            if (connection.PostgreSqlVersion.Major < 15)
            {
                await using var cmd = new NpgsqlCommand("SELECT pg_is_in_backup() as pg_is_in_backup;", connection);
                var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                if (o != null && !DBNull.Value.Equals(o) && (bool)o)
                    return true;
            }

            {
                await using var cmd = new NpgsqlCommand(
                    "SELECT (SELECT count(*)>0 from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_running;",
                    connection);
                var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                if (o != null && !DBNull.Value.Equals(o) && (bool)o)
                    return true;
            }
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "IsInBackupAsync");
            throw;
        }

        return false;
    }

    /// <summary>
    /// Async form of CreateTable. Its 300 ms wait uses Task.Delay, so ct can cancel it.
    /// </summary>
    private async Task<bool> CreateTableAsync(NpgsqlConnection connection, CancellationToken ct)
    {
        if (await CheckTableExistsAndRepairColumnsAsync(connection, ct).ConfigureAwait(false))
            return true;

        if (!await GetAdvisoryLockAsync(connection, WlArchivedTableName, ct))
        {
            await Task.Delay(300,ct);
            return await CheckTableExistsAndRepairColumnsAsync(connection, ct);
        }

        await using var cmd = new NpgsqlCommand(PgSqlStatements.CreateTableSql, connection);
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

        return await CheckTableExistsAndRepairColumnsAsync(connection, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns true only when the table exists and its result columns include every name from
    /// RequiredTableFields. A missing table (SQLSTATE 42P01, undefined_table) returns false; any
    /// other PostgreSQL error propagates. SchemaOnly makes the reader return column metadata
    /// without fetching rows.
    /// </summary>
    private bool IsTableExists()
    {
        try
        {
            using var cmd = _dataSource.CreateCommand( PgSqlStatements.CheckTableExistenceSql );
            using var reader = cmd.ExecuteReader( CommandBehavior.SchemaOnly );

            reader.Read();
            var schema = reader.GetColumnSchema();

            var needField = false;
            foreach (var tableField in PgSqlStatements.RequiredTableFields)
            {
                // Splitting with an empty separator array splits on whitespace, so the first token
                // of a field definition is its column name: for an entry of the form "name type"
                // the comparison uses "name".
                var fieldName = tableField.Split(Array.Empty<char>())[0];
                // The == comparison is case-sensitive, so the name in RequiredTableFields must
                // match the case that PostgreSQL reports for the column.
                if (schema.Any(x => x.ColumnName == fieldName))
                {
                    continue;
                }

                // One missing column is enough: the loop stops and the table is reported as not
                // ready.
                needField = true;
                break;
            }
            return !needField;
        }
        catch (Npgsql.PostgresException ex)
        {
            // 42P01: relation "wslog" does not exist
            if (ex.SqlState == "42P01") return false;
            throw;
        }
    }


    // Same check as above but async
    private async Task<bool> IsTableExistsAsync(CancellationToken ct)
    {
        try
        {
            await using var cmd = _dataSource.CreateCommand(PgSqlStatements.CheckTableExistenceSql);
            // SchemaOnly again limits the reply to column metadata. The token can cancel both the
            // query and the read.
            await using var reader = await cmd.ExecuteReaderAsync(CommandBehavior.SchemaOnly, ct)
                                              .ConfigureAwait(false);

            await reader.ReadAsync(ct).ConfigureAwait(false);
            var schema = await reader.GetColumnSchemaAsync(ct).ConfigureAwait(false);

            bool needField = false;
            foreach (var tableField in PgSqlStatements.RequiredTableFields)
            {
                var fieldName = tableField.Split(Array.Empty<char>())[0];
                if (schema.Any(x => x.ColumnName == fieldName))
                {
                    continue;
                }

                needField = true;
                break;
            }
            return !needField;
        }
        catch (PostgresException ex)
        {
            // 42P01: relation "wslog" does not exist
            if (ex.SqlState == "42P01") return false;
            throw;
        }
    }

    /// <summary>
    /// Verifies the required columns and adds missing ones. A complete table returns true without
    /// taking a lock. Otherwise the table advisory lock is needed. With the lock, it reads the
    /// schema again and runs CreateFieldSql for each column still missing, then returns true. A
    /// missing table gives false through the 42P01 handler.
    /// </summary>
    private bool CheckTableExistsAndRepairColumns(NpgsqlConnection connection, int tryCount = 3)
    {
        try
        {
            using (var cmd = new NpgsqlCommand(PgSqlStatements.CheckTableExistenceSql, connection))
            {
                using var reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly);

                reader.Read();
                var schema = reader.GetColumnSchema();

                var needField = false;
                foreach (var tableField in PgSqlStatements.RequiredTableFields)
                {
                    var fieldName = tableField.Split(Array.Empty<char>())[0];
                    if (schema.Any(x => x.ColumnName == fieldName))
                    {
                        continue;
                    }

                    needField = true;
                    break;
                }

                if (!needField)
                    return true;
            }

            if (!GetAdvisoryLock(connection, WlArchivedTableName))
            {
                // Trace with the default tryCount of 3: the first failure goes 3 to 2, sleeps and
                // retries; the second goes 2 to 1, sleeps and retries; the third reaches 0 and
                // returns false. That is at most three lock attempts with two 300 ms waits.
                tryCount--;

                if (tryCount <= 0)
                    return false;

                Thread.Sleep(300);
                return CheckTableExistsAndRepairColumns(connection, tryCount);
            }

            // The schema is read again under the lock because another session may have added
            // columns while this one waited.
            using (var cmd = new NpgsqlCommand(PgSqlStatements.CheckTableExistenceSql, connection))
            {
                using var reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly);

                reader.Read();
                var schema = reader.GetColumnSchema();
                // The reader is closed before the ALTER commands because the connection cannot run
                // another command while a reader is open on it.
                reader.Close();

                foreach (var tableField in PgSqlStatements.RequiredTableFields)
                {
                    var fieldName = tableField.Split(Array.Empty<char>())[0];
                    if (schema.Any(x => x.ColumnName == fieldName))
                    {
                        continue;
                    }

                    // Each missing column is added by its own statement, built from the full
                    // definition string rather than just the name.
                    using var cmd1 = new NpgsqlCommand(PgSqlStatements.CreateFieldSql(tableField), connection);
                    cmd1.ExecuteNonQuery();
                }
            }

            // Returns true after the additions without reading the schema a third time.
            return true;
        }
        catch (Npgsql.PostgresException ex)
        {
            // 42P01: relation "wslog" does not exist
            if (ex.SqlState == "42P01") return false;
            throw;
        }
    }

    /// <summary>
    /// Async form of check-and-repair. Cancellation is checked at the start of every attempt,
    /// recursive ones included, and the waits use Task.Delay with ct. Its readers do not pass
    /// SchemaOnly.
    /// </summary>
    private async Task<bool> CheckTableExistsAndRepairColumnsAsync(
        NpgsqlConnection connection,
        CancellationToken ct,
        int tryCount = 3)
    {
        try
        {
            ct.ThrowIfCancellationRequested();

            await using (var cmd = new NpgsqlCommand(PgSqlStatements.CheckTableExistenceSql, connection))
            {
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await reader.ReadAsync(ct).ConfigureAwait(false);

                var schema = await reader.GetColumnSchemaAsync(ct).ConfigureAwait(false);

                var needField = false;
                foreach (var tableField in PgSqlStatements.RequiredTableFields)
                {
                    var fieldName = tableField.Split(Array.Empty<char>())[0];
                    if (schema.Any(x => x.ColumnName == fieldName))
                    {
                        continue;
                    }

                    needField = true;
                    break;
                }

                if (!needField)
                    return true;
            }

            // Same retry budget as the sync form: three lock attempts with two 300 ms delays when
            // tryCount starts at 3.
            if (!await GetAdvisoryLockAsync(connection, WlArchivedTableName, ct))
            {
                tryCount--;

                if (tryCount <= 0)
                    return false;

                await Task.Delay(300, ct);
                return await CheckTableExistsAndRepairColumnsAsync(connection, ct, tryCount);
            }

            await using (var cmd = new NpgsqlCommand(PgSqlStatements.CheckTableExistenceSql, connection))
            {
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await reader.ReadAsync(ct).ConfigureAwait(false);

                var schema = await reader.GetColumnSchemaAsync(ct).ConfigureAwait(false);
                // CloseAsync frees the connection for the ALTER commands issued in the loop.
                await reader.CloseAsync().ConfigureAwait(false);

                foreach (var tableField in PgSqlStatements.RequiredTableFields)
                {
                    var fieldName = tableField.Split(Array.Empty<char>())[0];
                    if (schema.Any(x => x.ColumnName == fieldName))
                    {
                        continue;
                    }

                    await using var cmd1 =
                        new NpgsqlCommand(PgSqlStatements.CreateFieldSql(tableField), connection);
                    await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }

            return true;
        }
        catch (PostgresException ex)
        {
            // 42P01: relation "wslog" does not exist
            if( ex.SqlState == "42P01" ) return false;
            throw;
        }
    }

    /// <summary>
    /// Inserts one row once initialization succeeds; otherwise it throws InvalidOperationException.
    /// Each optional field becomes DBNull when null. It returns true only when exactly one row was
    /// affected.
    /// </summary>
    public async Task<bool> AddAsync(DbStoredData storedData)
    {
        await EnsureInitializedAsync(CancellationToken.None).ConfigureAwait( false);

        await using (var cmd = _dataSource.CreateCommand(PgSqlStatements.InsertItemSql))
        {
            cmd.Parameters.AddWithValue( "@host", NpgsqlDbType.Varchar, storedData.Host );
            cmd.Parameters.AddWithValue( "@application", NpgsqlDbType.Varchar, storedData.Application );
            cmd.Parameters.AddWithValue( "@processid", NpgsqlDbType.Integer, storedData.ProcessId );
            // AccessTime goes through SetKind with DateTimeKind.Utc, so the timestamptz parameter
            // gets a UTC-kind value. ShelfDate gets the same treatment when present.
            cmd.Parameters.AddWithValue( "@accesstime", NpgsqlDbType.TimestampTz,
                storedData.AccessTime.SetKind( DateTimeKind.Utc ) );
            cmd.Parameters.AddWithValue( "@appendage", NpgsqlDbType.Integer, storedData.Appendage );
            // RequestId uses the Guid "N" format, 32 hex digits without hyphens. A null RequestId
            // becomes DBNull.
            cmd.Parameters.AddWithValue( "@requestid", NpgsqlDbType.Varchar,
                storedData.RequestId?.ToString( "N" ) ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@traceidentifier", NpgsqlDbType.Varchar,
                storedData.TraceIdentifier ?? ( object )DBNull.Value );
            // The cast to object boxes the nullable result, so a null ShelfDate falls through ??
            // to DBNull.
            cmd.Parameters.AddWithValue( "@shelfdate", NpgsqlDbType.TimestampTz,
                storedData.ShelfDate?.SetKind( DateTimeKind.Utc ) as object ?? DBNull.Value );
            cmd.Parameters.AddWithValue( "@url", NpgsqlDbType.Varchar, storedData.Url ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@functionname", NpgsqlDbType.Varchar,
                storedData.FunctionName ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@callcontextid", NpgsqlDbType.Varchar,
                storedData.CallContextId ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@action", NpgsqlDbType.Varchar,
                storedData.SoapAction ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@sessionid", NpgsqlDbType.Varchar,
                storedData.SessionId ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@sequence", NpgsqlDbType.Integer, storedData.Sequence );
            cmd.Parameters.AddWithValue( "@messageid", NpgsqlDbType.Varchar,
                storedData.MessageId ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@duration", NpgsqlDbType.Bigint, storedData.CallDuration );
            cmd.Parameters.AddWithValue( "@ok", NpgsqlDbType.Boolean, storedData.IsOk );
            cmd.Parameters.AddWithValue( "@hasrequest", NpgsqlDbType.Boolean, storedData.HasRequest );
            cmd.Parameters.AddWithValue( "@hasresponse", NpgsqlDbType.Boolean, storedData.HasResponse );
            // A new row starts unarchived here. SetXmlIsArchivedAsync and the bulk variant set the
            // flag later.
            cmd.Parameters.AddWithValue( "@archived", NpgsqlDbType.Boolean, false );
            cmd.Parameters.AddWithValue( "@archivename", NpgsqlDbType.Varchar, storedData.ArchiveFileName );
            cmd.Parameters.AddWithValue( "@headersrq", NpgsqlDbType.Text,
                storedData.RequestHeaders ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@headersrs", NpgsqlDbType.Text,
                storedData.ResponseHeaders ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@error", NpgsqlDbType.Text, storedData.Error ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@exception", NpgsqlDbType.Text,
                storedData.ExceptionJson ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@optionalvalues", NpgsqlDbType.Text,
                storedData.OptionalValuesJson ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@requestext", NpgsqlDbType.Text,
                storedData.RequestExt ?? ( object )DBNull.Value );
            cmd.Parameters.AddWithValue( "@responseext", NpgsqlDbType.Text,
                storedData.ResponseExt ?? ( object )DBNull.Value );

            // The method takes no cancellation token, so the insert cannot be cancelled once
            // started.
            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
        }
    }

    /// <summary>
    /// Writes every column through UpdateItemSql, including IsArchived taken from the object, and
    /// returns true only when exactly one row changed. Unlike AddAsync it runs no initialization
    /// step before the command.
    /// </summary>
    public async Task<bool> UpdateAsync(DbStoredData storedData)
    {
        // CreateCommand(null) yields a command with no text; CommandText is set separately just
        // after.
        await using (var cmd = _dataSource.CreateCommand(null))
        {
            cmd.CommandText = PgSqlStatements.UpdateItemSql;

            cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, storedData.Host);
            cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, storedData.Application);
            cmd.Parameters.AddWithValue("@processid", NpgsqlDbType.Integer, storedData.ProcessId);
            cmd.Parameters.AddWithValue("@accesstime", NpgsqlDbType.TimestampTz, storedData.AccessTime.SetKind(DateTimeKind.Utc));
            cmd.Parameters.AddWithValue("@appendage", NpgsqlDbType.Integer, storedData.Appendage);
            cmd.Parameters.AddWithValue("@requestid", NpgsqlDbType.Varchar, storedData.RequestId?.ToString("N") ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@traceidentifier", NpgsqlDbType.Varchar, storedData.TraceIdentifier ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@shelfdate", NpgsqlDbType.TimestampTz, storedData.ShelfDate?.SetKind(DateTimeKind.Utc) as object ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@url", NpgsqlDbType.Varchar, storedData.Url ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@functionname", NpgsqlDbType.Varchar, storedData.FunctionName ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@callcontextid", NpgsqlDbType.Varchar, storedData.CallContextId ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@action", NpgsqlDbType.Varchar, storedData.SoapAction ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@sessionid", NpgsqlDbType.Varchar, storedData.SessionId ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@sequence", NpgsqlDbType.Integer, storedData.Sequence);
            cmd.Parameters.AddWithValue("@messageid", NpgsqlDbType.Varchar, storedData.MessageId ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@duration", NpgsqlDbType.Bigint, storedData.CallDuration);
            cmd.Parameters.AddWithValue("@ok", NpgsqlDbType.Boolean, storedData.IsOk);
            cmd.Parameters.AddWithValue("@hasrequest", NpgsqlDbType.Boolean, storedData.HasRequest);
            cmd.Parameters.AddWithValue("@hasresponse", NpgsqlDbType.Boolean, storedData.HasResponse);
            cmd.Parameters.AddWithValue("@archived", NpgsqlDbType.Boolean, storedData.IsArchived);
            cmd.Parameters.AddWithValue("@archivename", NpgsqlDbType.Varchar, storedData.ArchiveFileName);
            cmd.Parameters.AddWithValue("@headersrq", NpgsqlDbType.Text, storedData.RequestHeaders ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@headersrs", NpgsqlDbType.Text, storedData.ResponseHeaders ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@error", NpgsqlDbType.Text, storedData.Error ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@exception", NpgsqlDbType.Text, storedData.ExceptionJson ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@optionalvalues", NpgsqlDbType.Text, storedData.OptionalValuesJson ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@requestext", NpgsqlDbType.Text, storedData.RequestExt ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@responseext", NpgsqlDbType.Text, storedData.ResponseExt ?? (object)DBNull.Value);

            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
        }
    }

    /// <summary>
    /// Passes host, application, processid, accesstime and appendage plus the archive name to
    /// SetArchivedSql after initialization. It returns true only when exactly one row changed, so
    /// false covers both no match and several matches.
    /// </summary>
    public async Task<bool> SetXmlIsArchivedAsync(DbStoredData storedData,CancellationToken ct)
    {
        await EnsureInitializedAsync(ct).ConfigureAwait(false);

        await using (var cmd = _dataSource.CreateCommand(null))
        {
            cmd.CommandText = PgSqlStatements.SetArchivedSql;

            cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, storedData.Host);
            cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, storedData.Application);
            cmd.Parameters.AddWithValue("@processid", NpgsqlDbType.Integer, storedData.ProcessId);
            cmd.Parameters.AddWithValue("@accesstime", NpgsqlDbType.TimestampTz, storedData.AccessTime.SetKind(DateTimeKind.Utc));
            cmd.Parameters.AddWithValue("@appendage", NpgsqlDbType.Integer, storedData.Appendage);
            cmd.Parameters.AddWithValue("@archivename", NpgsqlDbType.Varchar, storedData.ArchiveFileName);

            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
    }

    /// <summary>
    /// Empty input returns 0 before initialization or opening any connection. Otherwise, in one
    /// transaction on a dedicated connection, it loads the keys into a temporary table with binary
    /// COPY and runs a single joined UPDATE. The result is the number of table rows updated, which
    /// can differ from items.Count when keys match no row or several rows.
    /// </summary>
    public async Task<int> SetXmlIsArchivedBulkCopyAsync(
        IReadOnlyCollection<DbStoredData> items,
        CancellationToken ct)
    {
        if (items.Count == 0)
            return 0;

        await EnsureInitializedAsync(ct).ConfigureAwait(false);

        await using var connection = _dataSource.CreateConnection();
        await connection.OpenAsync(ct).ConfigureAwait(false);

        await using var transaction = await connection.BeginTransactionAsync(ct);

        try
        {
            // The GUID in "N" form gives each call its own temp table. The name contains only a
            // fixed prefix and hex digits, so the quoted identifier needs no escaping.
            var tempTableName = "temp_archive_keys_" + Guid.NewGuid().ToString("N");

            await using (var setupCmd = connection.CreateCommand())
            {
                // ON COMMIT DROP removes the temp table at commit. Because the table is created
                // inside the transaction, a rollback discards it as well.
                setupCmd.CommandText = $"CREATE TEMP TABLE \"{tempTableName}\" (\n" +
                                       "       host VARCHAR,\n" +
                                       "       application VARCHAR,\n" +
                                       "       processid INTEGER,\n" +
                                       "       accesstime TIMESTAMPTZ,\n" +
                                       "       appendage INTEGER,\n" +
                                       "       archivename VARCHAR\n" +
                                       " ) ON COMMIT DROP";

                await setupCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }

            await using (var importer = await connection.BeginBinaryImportAsync(
                                            $@"COPY ""{tempTableName}"" (host, application, processid, accesstime, appendage, archivename) FROM STDIN (FORMAT BINARY)",
                                            ct)
                                        .ConfigureAwait(false))
            {
                // Values must be written in the exact order of the COPY column list. Adding a
                // column means changing the temp table definition, the COPY list and these writes
                // together.
                foreach (var item in items)
                {
                    await importer.StartRowAsync(ct).ConfigureAwait(false);
                    await importer.WriteAsync(item.Host, ct).ConfigureAwait(false);
                    await importer.WriteAsync(item.Application, ct).ConfigureAwait(false);
                    await importer.WriteAsync(item.ProcessId, ct).ConfigureAwait(false);
                    await importer.WriteAsync(item.AccessTime.SetKind(DateTimeKind.Utc), ct)
                                 .ConfigureAwait(false);
                    await importer.WriteAsync(item.Appendage, ct).ConfigureAwait(false);
                    await importer.WriteAsync(item.ArchiveFileName, ct).ConfigureAwait(false);
                }

                // CompleteAsync finalizes the import. Disposing an importer without it cancels the
                // COPY, and no rows reach the temp table.
                await importer.CompleteAsync(ct).ConfigureAwait(false);
            }

            await using (var updateCmd = connection.CreateCommand())
            {
                // A timeout of 0 disables the command timeout for this UPDATE.
                updateCmd.CommandTimeout = 0;
                // Rows are matched on host, application, processid, accesstime and appendage. Each
                // match gets archived=true and the archive name from the temp table.
                updateCmd.CommandText = "UPDATE wslog t\n" +
                                        "SET archived=true, archivename=k.archivename\n" +
                                        $"FROM \"{tempTableName}\" k\n" +
                                        "WHERE t.host = k.host\n" +
                                        "AND t.application = k.application\n" +
                                        "AND t.processid = k.processid\n" +
                                        "AND t.accesstime = k.accesstime\n" +
                                        "AND t.appendage = k.appendage";

                var updatedRows = await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

                // The commit happens before returning and also drops the temp table.
                await transaction.CommitAsync(ct);

                return updatedRows;
            }
        }
        catch
        {
            // Any failure in setup, COPY, UPDATE or commit triggers a rollback and a rethrow. The
            // same ct is passed to the rollback.
            await transaction.RollbackAsync(ct).ConfigureAwait(false);
            throw;
        }
    }

    /// <summary>
    /// Runs SetUnarchivedSql, or its pid-range variant, for one host and application over one day
    /// after initialization. It returns the number of affected rows.
    /// </summary>
    public async Task<int> MarkUnarchivedAsync(string machineName, string applicationName, DateTime date, int fromPid, int toPid, CancellationToken ct)
    {
        await EnsureInitializedAsync(ct).ConfigureAwait(false);

        if( date.Kind != DateTimeKind.Utc )
            date = date.SetKind( DateTimeKind.Utc );

        await using (var cmd = _dataSource.CreateCommand(null))
        {
            // The pid filter is dropped only when both bounds are zero or negative. If either is
            // positive, both parameters are bound as given: fromPid 0 with toPid 500 selects the
            // pid variant with @frompid 0.
            if (fromPid <= 0 && toPid <= 0)
            {
                cmd.CommandText = PgSqlStatements.SetUnarchivedSql;
            }
            else
            {
                cmd.CommandText = PgSqlStatements.SetUnarchivedWithPidsSql;

                cmd.Parameters.AddWithValue("@frompid", NpgsqlDbType.Integer, fromPid);
                cmd.Parameters.AddWithValue("@topid", NpgsqlDbType.Integer, toPid);
            }

            cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, machineName);
            cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, applicationName);
            // @from is midnight at the start of the date and @to is midnight of the next day. A
            // date at 15:30 therefore covers that whole day as a half-open range.
            cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, date.Date);
            cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, date.Date.AddDays(1));

            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Updates the shelf date of rows for this machine, taken from Environment.MachineName rather
    /// than a parameter, for one application and day. It returns true when at least one row
    /// changed. Initialization uses CancellationToken.None, and the command runs without a token.
    /// </summary>
    public async Task<bool> SetArchiveShelfDateAsync(string appName, DateTime archiveDate, int fromPid, int toPid, DateTime shelfTimeUtc)
    {
        await EnsureInitializedAsync(CancellationToken.None).ConfigureAwait(false);

        if (archiveDate.Kind != DateTimeKind.Utc)
            archiveDate = archiveDate.SetKind( DateTimeKind.Utc );

        if (shelfTimeUtc.Kind != DateTimeKind.Utc)
            shelfTimeUtc = shelfTimeUtc.SetKind( DateTimeKind.Utc );

        await using (var cmd = _dataSource.CreateCommand(null))
        {
            // Here the no-pid statement is chosen only when both bounds are exactly 0, unlike the
            // <= 0 test in MarkUnarchivedAsync, so negative bounds select the pid variant.
            if (fromPid == 0 && toPid == 0)
            {
                cmd.CommandText = PgSqlStatements.SetArchiveShelfDateSql;
            }
            else
            {
                cmd.CommandText = PgSqlStatements.SetArchiveShelfDateWithPidsSql;

                cmd.Parameters.AddWithValue("@frompid", NpgsqlDbType.Integer, fromPid);
                cmd.Parameters.AddWithValue("@topid", NpgsqlDbType.Integer, toPid);
            }

            cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, Environment.MachineName);
            cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, appName);
            cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, archiveDate.Date);
            cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, archiveDate.Date.AddDays(1));
            cmd.Parameters.AddWithValue("@shelfdate", NpgsqlDbType.TimestampTz, shelfTimeUtc );

            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) > 0;
        }
    }

    /// <summary>
    /// Returns one session's rows ordered by accesstime, then appendage. The condition is appended
    /// straight after GetBaseSql, so that text must end where a condition can follow. No
    /// initialization step runs first.
    /// </summary>
    public async Task<DbStoredData[]> GetBySessionAsync(string sessionId , CancellationToken ct)
    {
        if (_settings == null)
            return [];

        await using var cmd = _dataSource.CreateCommand( null );
        cmd.CommandText = $"{PgSqlStatements.GetBaseSql}"                          +
                          "\n"                                                     +
                          "sessionid = @sessionId"                                 +
                          "\n"                                                     +
                          "ORDER BY accesstime, appendage";
        cmd.Parameters.AddWithValue( "@sessionId", NpgsqlDbType.Varchar, sessionId );

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync( ct ).ConfigureAwait( false );
        while( await reader.ReadAsync( ct ).ConfigureAwait( false ) )
            retVal.Add( new DbStoredData( reader, _settings ) );

        return retVal.ToArray();
    }

    public async Task<DbStoredData[]> GetByDataContextsAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct)
    {
        if (_settings == null)
            return [];

        // The sequence is turned into an array once so it is not enumerated twice. An empty list
        // returns before any query is built.
        var ids = dataContextIds as string[] ?? dataContextIds.ToArray();
        if (ids.Length == 0)
            return [];

        await using var cmd = _dataSource.CreateCommand(null);
        var sql = new StringBuilder(PgSqlStatements.GetBaseSql);
        sql.Append(PgSqlStatements.WhereDataContextsSql(ids));

        // Each bound is optional and independent of the other; @from is inclusive and @to
        // exclusive.
        if (from.HasValue)
        {
            sql.AppendLine(" AND accesstime >= @from");
            cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, from.Value.SetKind(DateTimeKind.Utc));
        }

        if (to.HasValue)
        {
            sql.AppendLine(" AND accesstime < @to");
            cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, to.Value.SetKind(DateTimeKind.Utc));
        }

        sql.AppendLine(" ORDER BY accesstime, appendage");
        cmd.CommandText = sql.ToString();

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal.ToArray();
    }

    /// <summary>
    /// Looks up rows by data-context ids, session ids or both, with an optional time window. It
    /// returns null without settings. When no filter applies it returns an empty array, so it never
    /// reads the table unfiltered.
    /// </summary>
    public DbStoredData[] Get(IEnumerable<string> dataContextIds,  IEnumerable<string> sessionIds,  DateTime? from,  DateTime? to )
    {
        if (_settings == null)
            return null;

        using var cmd = _dataSource.CreateCommand(null);

        // The bounds are given UTC kind here through SetKind, so the same check inside
        // PrepareGetCommand then finds nothing to change.
        if (from.HasValue && from.Value.Kind != DateTimeKind.Utc)
            from = from.Value.SetKind(DateTimeKind.Utc);

        if (to.HasValue && to.Value.Kind != DateTimeKind.Utc)
            to = to.Value.SetKind(DateTimeKind.Utc);

        var hasWhere = PrepareGetCommand(dataContextIds, sessionIds, from, to, cmd);

        if (!hasWhere)
            return [];

        var retVal = new List<DbStoredData>();

        using var reader = cmd.ExecuteReader(CommandBehavior.Default);
        while (reader.Read())
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal.ToArray();
    }

    /// <summary>
    /// Async twin of Get, with the same null result without settings and the same empty result when
    /// no filter applies.
    /// </summary>
    public async Task<DbStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct)
    {

        if (_settings == null)
            return null;

        if (from.HasValue && from.Value.Kind != DateTimeKind.Utc)
            from = from.Value.SetKind(DateTimeKind.Utc);

        if (to.HasValue && to.Value.Kind != DateTimeKind.Utc)
            to = to.Value.SetKind(DateTimeKind.Utc);

        await using var cmd = _dataSource.CreateCommand(null);
        var hasWhere = PrepareGetCommand(dataContextIds, sessionIds, from, to, cmd);

        if (!hasWhere)
        {
            return [];
        }

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal.ToArray();
    }

    /// <summary>
    /// Reads the rows for one history session between startUtc and finishUtc. It returns an empty
    /// array without settings, and the SQL is chosen in PrepareHistoryCommand.
    /// </summary>
    public DbStoredData[] GetHistoryWebLog(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc, int[] onlyHistoryEventIds)
    {
        if (_settings == null)
            return [];

        using var cmd = _dataSource.CreateCommand(null);
        PrepareHistoryCommand(historyId, startDate, startUtc, finishUtc, onlyHistoryEventIds, cmd);

        var retVal = new List<DbStoredData>();

        using var reader = cmd.ExecuteReader(CommandBehavior.Default);
        while (reader.Read())
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal.ToArray();
    }

    public async Task<DbStoredData[]> GetHistoryWebLogAsync(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc, int[] onlyHistoryEventIds, CancellationToken ct)
    {
        if (_settings == null)
            return [];

        await using var cmd = _dataSource.CreateCommand(null);
        PrepareHistoryCommand(historyId, startDate, startUtc, finishUtc, onlyHistoryEventIds, cmd);

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal.ToArray();
    }

    // Without event ids the rows are matched by the sequence range of each history event,
    // otherwise by the listed event numbers.
    private static void PrepareHistoryCommand(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc, int[] onlyHistoryEventIds, NpgsqlCommand cmd)
    {
        // A null array and an empty array both count as no event ids and select the plain history
        // statement.
        cmd.CommandText = onlyHistoryEventIds is { Length: > 0 }
            ? PgSqlStatements.GetForHistoryAndEventsSql(onlyHistoryEventIds)
            : PgSqlStatements.GetForHistorySql;
        cmd.Parameters.AddWithValue("@historysessionid", NpgsqlDbType.Bigint, historyId);
        // The DateOnly start is bound as a SQL date, while @start and @finish carry UTC-kind
        // timestamps.
        cmd.Parameters.AddWithValue("@startdate", NpgsqlDbType.Date, startDate);
        cmd.Parameters.AddWithValue("@start", NpgsqlDbType.TimestampTz, startUtc.SetKind(DateTimeKind.Utc));
        cmd.Parameters.AddWithValue("@finish", NpgsqlDbType.TimestampTz, finishUtc.SetKind(DateTimeKind.Utc));
    }

    private static bool PrepareGetCommand(IEnumerable<string> dataContextIds,  IEnumerable<string> sessionIds,  DateTime? from,  DateTime? to, NpgsqlCommand cmd)
    {
        var cmdText = PgSqlStatements.GetBaseSql;

        var hasWhere    = false;
        var dataContext = dataContextIds as string[] ?? dataContextIds?.ToArray();
        var session     = sessionIds     as string[] ?? sessionIds?.ToArray();

        if( dataContext is { Length: > 0 } )
        {
            hasWhere   = true;
            if( session is { Length: > 0 } )
                cmdText += " (";
            cmdText    += PgSqlStatements.WhereDataContextsSql(dataContext);
        }

        if( session is { Length: > 0 } )
        {
            if( hasWhere ) cmdText += " or ";

            cmdText   += PgSqlStatements.WhereSessionsSql(session);
            if( hasWhere ) cmdText += ") ";
            hasWhere   = true;
        }

        // A single bound is ignored here. GetByDataContextsAsync, by contrast, applies each bound
        // on its own.
        if( from.HasValue && to.HasValue )
        {
            if( from.Value.Kind != DateTimeKind.Utc )
                from = from.Value.SetKind( DateTimeKind.Utc );

            if( to.Value.Kind != DateTimeKind.Utc )
                to = to.Value.SetKind( DateTimeKind.Utc );

            if( hasWhere ) cmdText += " and ";

            hasWhere =  true;
            cmdText += "(accesstime >= @from and accesstime < @to)";

            cmd.Parameters.AddWithValue( "@from", NpgsqlDbType.TimestampTz, from );
            cmd.Parameters.AddWithValue( "@to",   NpgsqlDbType.TimestampTz, to );
        }

        cmd.CommandText = cmdText;

        return hasWhere;
    }

    /// <summary>
    /// Deletes data older than to.Date, one day per iteration, starting at the oldest partition's
    /// day. With an empty or whitespace appName it drops that day's partition; otherwise it runs
    /// DeleteSql for that application and day. Example: oldest day D and to at noon of D+3
    /// processes D, D+1 and D+2.
    /// </summary>
    public async Task<bool> DeleteAsync(DateTime to, string appName, CancellationToken ct)
    {
        var oldest = await GetOldestPartitionDateAsync(ct).ConfigureAwait(false);
        // With no partitions, GetOldestPartitionDateAsync gives DateTime.MaxValue, so this returns
        // true without deleting anything.
        if (oldest >= to.Date)
            return true;

        var deleteDate = oldest;

        // The token is checked before each day. Cancellation ends the loop without an error, and
        // the method still returns true.
        while (deleteDate < to.Date && !ct.IsCancellationRequested)
        {
            await using var cmd = _dataSource.CreateCommand(null);

            if (string.IsNullOrWhiteSpace(appName))
            {
                cmd.CommandText = PgSqlStatements.PrepareDropPartitionSql(deleteDate);

                try
                {
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
                catch (NpgsqlException ex)
                {
                    _logger.Warning(ex, "Drop partition for {DeleteDate}", deleteDate);

                    // PostgreSQL timeout: SocketException (0x80004005)  ---> System.TimeoutException (0x80131505): Timeout during reading attempt --- End of inner exception stack trace ---
                    if( ex.InnerException is TimeoutException )
                    {
                        // A timeout stops the whole run with false. Days not yet dropped stay for
                        // a later call.
                        return false;
                    }

                    // A missing partition (42P01) is logged and skipped. Any other database error
                    // propagates after the warning.
                    if (ex.SqlState != "42P01")
                        throw;
                }
            }
            else
            {
                // Deletes for one application go through DeleteSql with the application name and
                // the current day.
                cmd.CommandText = PgSqlStatements.DeleteSql();
                cmd.Parameter("@application", appName);
                cmd.Parameter("@deleteDate", deleteDate);

                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }

            deleteDate = deleteDate.AddDays(1);
        }

        return true;
    }

    /// <summary>
    /// Reads the oldest partition name and parses its last eight characters as yyyyMMdd. No row,
    /// DBNull or a suffix that does not parse gives DateTime.MaxValue, which DeleteAsync reads as
    /// nothing to delete. A parsed date has Unspecified kind and a midnight time.
    /// </summary>
    private async Task<DateTime> GetOldestPartitionDateAsync(CancellationToken ct)
    {
        await using var cmd = _dataSource.CreateCommand(null);
        cmd.CommandText = PgSqlStatements.GetOldestPartitionNameSql;

        var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
        if (o != null && o != DBNull.Value)
        {
            var tableName = (string)o;

            if (DateTime.TryParseExact(
                    tableName.Substring(tableName.Length - 8),
                    "yyyyMMdd",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out var dt))
            {
                return dt;
            }
        }
        return DateTime.MaxValue;
    }

    /// <summary>
    /// Checks whether any row exists, optionally within [from, to). It returns false when
    /// IsTableExists fails, meaning the table is missing or lacks a required column. It also
    /// returns false on 42P01 if the table disappears between the check and the query.
    /// </summary>
    public bool HasRecords(DateTime? from, DateTime? to)
    {
        if (!IsTableExists())
            return false;

        try
        {
            using (var cmd = _dataSource.CreateCommand(null))
            {
                var cmdText = new StringBuilder(PgSqlStatements.HasRecordsBaseSql);

                if (from.HasValue || to.HasValue)
                {
                    cmdText.Append(" WHERE ");

                    if (from.HasValue)
                    {
                        cmdText.Append("accesstime >= @from");
                        cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, from.Value.SetKind(DateTimeKind.Utc));
                    }

                    if (to.HasValue)
                    {
                        if (from.HasValue)
                            cmdText.Append(" AND ");

                        cmdText.Append("accesstime < @to");
                        cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, to.Value.SetKind(DateTimeKind.Utc));
                    }
                }

                // The closing parenthesis completes an expression opened in HasRecordsBaseSql, so
                // it is appended whether or not a WHERE clause was added.
                cmdText.Append(')');
                cmd.CommandText = cmdText.ToString();


                var res = cmd.ExecuteScalar();

                if (res == null || DBNull.Value.Equals(res) || !(bool)res)
                {
                    return false;
                }
                return true;
            }
        }
        catch (Npgsql.PostgresException ex)
        {
            // 42P01: relation "wslog" does not exist
            if (ex.SqlState == "42P01")
                return false;

            throw;
        }
    }

    /// <summary>
    /// Async twin of HasRecords, with the same table pre-check, window building and 42P01 handling.
    /// </summary>
    public async Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct)
    {
        var exists = await IsTableExistsAsync(ct).ConfigureAwait(false);
        if (!exists)
            return false;

        try
        {
            await using (var cmd = _dataSource.CreateCommand(null))
            {
                var sql = new StringBuilder(PgSqlStatements.HasRecordsBaseSql);

                if (from.HasValue || to.HasValue)
                {
                    sql.Append(" WHERE ");

                    if (from.HasValue)
                    {
                        sql.Append("accesstime >= @from");
                        cmd.Parameters.AddWithValue(
                            "@from",
                            NpgsqlDbType.TimestampTz,
                            from.Value.SetKind(DateTimeKind.Utc));
                    }

                    if (to.HasValue)
                    {
                        if (from.HasValue)
                            sql.Append(" AND ");

                        sql.Append("accesstime < @to");
                        cmd.Parameters.AddWithValue(
                            "@to",
                            NpgsqlDbType.TimestampTz,
                            to.Value.SetKind(DateTimeKind.Utc));
                    }
                }

                sql.Append(')');
                cmd.CommandText = sql.ToString();

                var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);

                return o != null
                       && !DBNull.Value.Equals(o)
                       && (bool)o;
            }
        }
        catch (PostgresException ex)
        {
            // 42P01 = undefined_table (such as wslog does not exist)
            if (ex.SqlState == "42P01")
                return false;

            throw;
        }
    }

    /// <summary>
    /// Returns true when settings are missing, the same answer as when the query finds matching
    /// rows. The cast (bool?)o == true makes a null scalar count as false.
    /// </summary>
    public async Task<bool> HasUnarchivedAsync(string host  , string applicationName, DateTime date, CancellationToken ct)
    {
        if( _settings == null )
            return true;

        await using var cmd = _dataSource.CreateCommand(null);
        var hasWhere = PrepareHasUnarchivedCommand(host, applicationName, date, cmd);

        if( !hasWhere )
        {
            return true;
        }

        var o = await cmd.ExecuteScalarAsync(ct);
        return (bool?)o == true;
    }

    /// <summary>
    /// Returns the rows selected by GetUnarchivedSql for one host, application and day as a List,
    /// or null without settings.
    /// </summary>
    public async Task<List<DbStoredData>> GetUnarchivedAsync(string host, string applicationName, DateTime date, CancellationToken ct)
    {
        if( _settings == null )
            return null;

        await using var cmd = _dataSource.CreateCommand(null);
        var hasWhere = PrepareGetUnarchivedCommand(host, applicationName, date, cmd);

        if( !hasWhere )
        {
            return [];
        }

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
            retVal.Add(new DbStoredData(reader, _settings));

        return retVal;
    }

    /// <summary>
    /// Same pattern with GetForDateSql; the collection spread turns the list into the returned
    /// array.
    /// </summary>
    public async Task<DbStoredData[]>  GetForDateAsync(string host, string applicationName, DateTime date, CancellationToken ct)
    {
        if (_settings == null)
            return null;

        await using var cmd = _dataSource.CreateCommand(null);
        var hasWhere = PrepareGetForDateCommand(host, applicationName, date, cmd); 

        if (!hasWhere)
        {
            return [];
        }

        var retVal = new List<DbStoredData>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
            retVal.Add(new DbStoredData(reader, _settings));

        return [.. retVal];
    }

    /// <summary>
    /// Turns partition names into dates. It skips the table name plus one character and parses the
    /// remainder as yyyyMMdd. The exact parse needs the whole remainder to match, so a name with
    /// anything after the eight date characters is skipped.
    /// </summary>
    public async Task<DateTime[]> GetLoggedDatesAsync(CancellationToken ct)
    {
        await using var cmd = _dataSource.CreateCommand(null);
        cmd.CommandText = PgSqlStatements.GetPartitionNamesSql;

        var retVal = new List<DateTime>();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var tableName = reader.GetString(0);
            if (DateTime.TryParseExact(
                    tableName.Substring(WlArchivedTableName.Length + 1),
                    "yyyyMMdd",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out var dt))
                retVal.Add(dt);
        }

        return retVal.ToArray();
    }

    /// <summary>
    /// Parses a key of the form host|application|processid|ticks with an optional |appendage. Fewer
    /// than four parts, or a pid or ticks that do not parse, give null. Example:
    /// "srv|app|42|1000|2" gives pid 42, an access time of 1000 UTC ticks and appendage 2. Parts
    /// after the fifth are ignored.
    /// </summary>
    public DbStoredData GetByFullKey(string fullKey)
    {
        if (_settings == null)
            return null;

        var parts = fullKey.Split('|');
        if (parts.Length < 4)
            return null;

        var machineName = parts[0];
        var application = parts[1];

        if (!int.TryParse(parts[2], out var processId))
            return null;

        if (!long.TryParse(parts[3], out var ticks))
            return null;

        var accessTime = new DateTime(ticks, DateTimeKind.Utc);

        var appendage = 0;
        if (parts.Length > 4)
        {
            // TryParse writes 0 on failure, so a missing or unparsable appendage becomes 0.
            int.TryParse(parts[4], out appendage);
        }

        using var cmd = _dataSource.CreateCommand(null);
        cmd.CommandText = PgSqlStatements.GetOneSql;

        cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, machineName);
        cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, application);
        cmd.Parameters.AddWithValue("@processid", NpgsqlDbType.Integer, processId);
        cmd.Parameters.AddWithValue("@accesstime", NpgsqlDbType.TimestampTz, accessTime);
        cmd.Parameters.AddWithValue("@appendage", NpgsqlDbType.Integer, appendage);

        // SingleRow lets the provider stop after the first row, and only that row is mapped.
        using var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

        if (!reader.Read())
            return null;

        return new DbStoredData(reader, _settings);
    }

    /// <summary>
    /// Binds host, application and the day window [date.Date, date.Date + 1 day) for
    /// HasUnarchivedSql. It returns true unconditionally.
    /// </summary>
    private static bool PrepareHasUnarchivedCommand( string host, string appName, DateTime date, NpgsqlCommand cmd)
    {
        if (date.Kind != DateTimeKind.Utc)
            date = date.SetKind( DateTimeKind.Utc);

        cmd.CommandText = PgSqlStatements.HasUnarchivedSql;
        cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, host);
        cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, appName);
        cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, date.Date);
        cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, date.Date.AddDays(1));

        return true;
    }

    /// <summary>
    /// Same window and parameters, for GetUnarchivedSql.
    /// </summary>
    private static bool PrepareGetUnarchivedCommand(string host,string appName, DateTime date, NpgsqlCommand cmd)
    {
        if (date.Kind != DateTimeKind.Utc)
            date = date.SetKind( DateTimeKind.Utc);

        cmd.CommandText = PgSqlStatements.GetUnarchivedSql;
        cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, host);
        cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, appName);
        cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, date.Date);
        cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, date.Date.AddDays(1));

        return true;
    }

    /// <summary>
    /// Same window and parameters, for GetForDateSql.
    /// </summary>
    private static bool PrepareGetForDateCommand(string host, string appName, DateTime date, NpgsqlCommand cmd)
    {
        if (date.Kind != DateTimeKind.Utc)
            date = date.SetKind( DateTimeKind.Utc);

        cmd.CommandText = PgSqlStatements.GetForDateSql;
        cmd.Parameters.AddWithValue("@host", NpgsqlDbType.Varchar, host);
        cmd.Parameters.AddWithValue("@application", NpgsqlDbType.Varchar, appName);
        cmd.Parameters.AddWithValue("@from", NpgsqlDbType.TimestampTz, date.Date);
        cmd.Parameters.AddWithValue("@to", NpgsqlDbType.TimestampTz, date.Date.AddDays(1));

        return true;
    }

    /// <summary>
    /// Process-wide map keyed by connection string. The shown code never removes entries, so each
    /// distinct connection string keeps one state object for the life of the process.
    /// </summary>
    static readonly ConcurrentDictionary<string, InitializationState> _initializationStates = new();


    /// <summary>
    /// Holds the cached initialization result for one connection string. The synchronous path is
    /// guarded by a lock and the async path by a single-slot SemaphoreSlim.
    /// </summary>
    sealed class InitializationState
    {
        private bool _isInitialized;
        /// <summary>
        /// UTC time of the last successful initialization; only its date is compared.
        /// </summary>
        private DateTime _initializedAtUtc;
        private readonly SemaphoreSlim _asyncSemaphore = new(1, 1);
        private readonly object _syncLock = new();
        /// <summary>
        /// Holds the running initializer while the semaphore is held, and is cleared in finally.
        /// </summary>
        private Task<bool> _initializationTask;

        /// <summary>
        /// Reports success only for the current UTC day: a flag set on an earlier date is cleared
        /// under the lock. Example: success at 23:50 UTC, then a read at 00:05 UTC finds the stored
        /// date earlier than today and clears the flag. The next Init then reruns initialization
        /// for the new day's partitions.
        /// </summary>
        public bool IsInitialized
        {
            get
            {
                if (_isInitialized && _initializedAtUtc.Date < DateTime.UtcNow.Date)
                {
                    lock (_syncLock)
                    {
                        // Double-check after acquiring the lock
                        if (_isInitialized && _initializedAtUtc.Date < DateTime.UtcNow.Date)
                        {
                            _isInitialized = false;
                        }
                    }
                }
                return _isInitialized;
            }
        }

        public async Task<bool> EnsureInitializedAsync(
            Func<CancellationToken, Task<bool>> initializer,
            CancellationToken ct)
        {
            // Reads the raw flag rather than IsInitialized. The daily expiry therefore applies
            // only to callers that read the property first, as Init and InitAsync do.
            if (_isInitialized)
                return true;

            // WaitAsync(ct) can throw OperationCanceledException before the semaphore is taken.
            // The try/finally that releases it starts only after the wait succeeds.
            await _asyncSemaphore.WaitAsync(ct);
            try
            {
                if (_isInitialized)
                    return true;

                // Store the task so we know initialization is in progress
                if (_initializationTask != null)
                    return await _initializationTask;
                
                _initializationTask = initializer(ct);
                // A false result leaves the flag unset, so the next caller runs the initializer
                // again. Only success records the time.
                _isInitialized = await _initializationTask;
                if (_isInitialized)
                    _initializedAtUtc = DateTime.UtcNow;
                return _isInitialized;
            }
            finally
            {
                _initializationTask = null;
                _asyncSemaphore.Release();
            }
        }

        /// <summary>
        /// Double-checked locking: the unlocked read skips the lock after success, and the read
        /// inside the lock keeps a second thread from rerunning an initializer that the first has
        /// just completed.
        /// </summary>
        public bool EnsureInitialized(Func<bool> initializer)
        {
            if (_isInitialized)
                return true;

            lock (_syncLock)
            {
                if (_isInitialized)
                    return true;

                _isInitialized = initializer();
                if (_isInitialized)
                    _initializedAtUtc = DateTime.UtcNow;
                return _isInitialized;
            }
        }
    }
}
