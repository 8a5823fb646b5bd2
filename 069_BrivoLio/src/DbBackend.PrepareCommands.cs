/*
 * Hands out database connections and builds the SQL commands that load, count, update, delete and
 * bulk-copy persistent objects. Every Prepare* method follows one pattern: create a command bound
 * to the caller's transaction, obtain an Obj2DbMap for the object type, then let that map write
 * the SQL text. Connections are created from cached data sources and may be wrapped with retry and
 * tracing layers according to instance settings. Table-existence checks cache only positive
 * answers in a set shared under one lock. The aggregated-id lookup retries once after creating a
 * missing table or column when table creation is allowed.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using Npgsql;
using NpgsqlTypes;
using Serilog;
using ConnectionStringConfiguration = EVDEFEN.Configuration.ConnectionStringConfiguration;
using Manager = EVDEFEN.Configuration.Manager;
using BelbeRix;
using BelbeRix.Reliable;

namespace BrivoLio;

public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Each read creates a new connection, so every caller owns the returned object and must
    /// dispose it; it throws when the common data source was never set.
    /// </summary>
    public DbConnection Connection
    {
        get
        {
            if (_commonDbDataSource == null)
                throw new InvalidOperationException("DataSource is null");
            DbConnection result = _commonDbDataSource.CreateConnection();
            // The retry wrapper goes on first and the tracing wrapper last, so with both settings
            // on, tracing encloses the retrying connection rather than the reverse.
            if (UseReliableConnection)
                result = new DbReliableConnection(result,
                    ReliableConnectionMaxRetry, UseFastFirstRetry,
                    ReliableConnectionMinDelay, ReliableConnectionMaxDelay,
              ReliableConnectionDeltaBackoff);

            if (UseDbConnectionTrace)
                result = new TracedDbConnection(result);

            return result;
        }
    }

    /// <summary>
    /// Returns null, not an exception, when no superuser connection string is configured or its
    /// data source is missing, so callers must check for null before use.
    /// </summary>
    public DbConnection SuperConnection
    {
        get
        {
            if (string.IsNullOrWhiteSpace(SuperUserConnectionString)) return null;

            DbConnection result = _superDbDataSource?.CreateConnection();
            if (result == null) 
                return null;
            if (UseReliableConnection)
                result = new DbReliableConnection(result,
                    ReliableConnectionMaxRetry, UseFastFirstRetry,
                    ReliableConnectionMinDelay, ReliableConnectionMaxDelay,
              ReliableConnectionDeltaBackoff);

            if (UseDbConnectionTrace)
                result = new TracedDbConnection(result);

            return result;
        }
    }

    public DbConnection CreateReadOnlyConnection()
    {
        // With no read-only connection string, this falls back to the ordinary connection, which
        // throws if the common data source is null.
        if (string.IsNullOrWhiteSpace(ReadOnlyConnectionString))
            return Connection;
        // A configured read-only string but no data source gives null rather than a fallback.
        DbConnection result = _readOnlyDbDataSource?.CreateConnection();
        if (result == null) 
            return null;
        if (UseReliableConnection)
            result = new DbReliableConnection(result,
                ReliableConnectionMaxRetry, UseFastFirstRetry,
                ReliableConnectionMinDelay, ReliableConnectionMaxDelay,
                ReliableConnectionDeltaBackoff);

        if (UseDbConnectionTrace)
            result = new TracedDbConnection(result);

        return result;
    }

    // ReSharper disable once UnusedMember.Global
    public static DbConnection CreateConnection(string connectionStringName)
    {
        // Double-checked lookup: the first TryGetValue skips the lock on the common path, and the
        // second one under the lock stops two threads from both building a data source for the
        // same name.
        if (!DbDataSources.TryGetValue(connectionStringName, out DbDataSource dataSource))
        {
            lock (DbDataSources)
            {
                if (!DbDataSources.TryGetValue(connectionStringName, out dataSource))
                {
                    ConnectionStringConfiguration connectionStringConfiguration =
                        Manager.Default.GetConnectionString(connectionStringName);

                    // A null entry is stored on every failed configuration check, so later calls
                    // with that name find it in the first TryGetValue and return null through the
                    // null-conditional below without reading configuration again.
                    if (connectionStringConfiguration == null)
                    {
                        Logger.Warning("No Connection string config {Name}", connectionStringName);
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }

                    if (connectionStringConfiguration.ProviderName == null)
                    {
                        Logger.Warning("No Provider name for Connection string config {Name}",
                            connectionStringName);
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }

                    if (connectionStringConfiguration.ConnectionString == null)
                    {
                        Logger.Warning("No ConnectionString for Connection string config {Name}",
                            connectionStringName);
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }

                    // The provider name from configuration selects the factory, and that factory
                    // then builds the data source that is cached for later calls.
                    DbProviderFactory databaseProviderFactory =
                        DbProviderFactories.GetFactory(connectionStringConfiguration.ProviderName);
                    if (databaseProviderFactory == null)
                        throw new InvalidOperationException("Cannot get factory for provider '" +
                                                            connectionStringConfiguration.ProviderName + "'");
                    dataSource = databaseProviderFactory.CreateDataSource(connectionStringConfiguration
                        .ConnectionString);
                    DbDataSources[connectionStringName] = dataSource;
                }
            }
        }

        // dataSource is null here whenever a cached null entry was found, giving a null
        // connection.
        var conn = dataSource?.CreateConnection();
        return conn;
    }

    // ReSharper disable once UnusedMember.Global
    public static DbConnection CreateReliableConnection(string connectionStringName, int maxRetry,
        bool useFastFirstRetry, int minDelayMilliseconds, int maxDelayMilliseconds,
        int deltaBackoffMilliseconds)
    {
        // Only the retry wrapper is applied here; no tracing wrapper is added, since this static
        // method has no instance settings to consult.
        var unreliableConnection = CreateConnection(connectionStringName);
        if (unreliableConnection == null) return null;
        return new DbReliableConnection(unreliableConnection, maxRetry, useFastFirstRetry,
            minDelayMilliseconds, maxDelayMilliseconds, deltaBackoffMilliseconds);
    }

    /// <summary>
    /// Builds a binary COPY ... FROM STDIN statement plus the column types in matching order,
    /// cached per type and parameter list so the map is built only on the first request.
    /// </summary>
    public async Task<BinaryCopyCommandDescriptor> GetBinaryCopyCommandTextAsync(DataContext context, NpgsqlConnection conn,
        Type objType, string[] parameterNames, CancellationToken ct)
    {
        if (conn == null) throw new ArgumentNullException("conn");

        // For example, type Order with parameter names Id and Total gives the key
        // "Order:Id,Total"; the same names in another order make a separate key.
        string key = objType.Name + ":" + string.Join(",", parameterNames);
        if (!_binCopyCommands.TryGetValue(key, out string commandText) ||
            !_binCopyFieldTypes.TryGetValue(key, out NpgsqlDbType[] fieldTypes))
        {
            Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
            // Columns come out in the map's member order, not in the order of parameterNames, and
            // names that match no member are dropped silently.
            var loaded = map.MembersMap.Where(i => parameterNames.Any(p => i.ObjMember.Name == p)).ToArray();
            // fieldTypes lines up index by index with the column list in the COPY text, which
            // binary writers depend on to send each value with the right type.
            fieldTypes = loaded.Select(c => c.PostgresqlNativeType).ToArray();
            commandText =
                $"COPY {map.TableName}\n({string.Join(", ", loaded.Select(c => c.ColumnName))})\nFROM STDIN (FORMAT BINARY)";

            // TryAdd keeps whichever entry arrived first; a caller that built its own copy still
            // returns the text and types it just computed.
            _binCopyCommands.TryAdd(key, commandText);
            _binCopyFieldTypes.TryAdd(key, fieldTypes);
        }

        return new BinaryCopyCommandDescriptor(commandText, fieldTypes);
    }

    /// <summary>
    /// Returns null when the map produces no update SQL, disposing the unused command first;
    /// callers treat null as nothing to execute.
    /// </summary>
    public async Task<DbCommand> PrepareUpdateCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj, CancellationToken ct)
    {
        var cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        // The select parameters built for the table name supply the WHERE part that picks out this
        // object's row.
        var whereParams = obj.GetSelectParameters(map.TableName);
        // A null from the map becomes an empty string so the single emptiness check below covers
        // both cases.
        cmd.CommandText = map.GetUpdateSql(obj, whereParams, cmd) ?? string.Empty;
        if (string.IsNullOrEmpty(cmd.CommandText))
        {
            await cmd.DisposeAsync().ConfigureAwait(false);
            return null;
        }

        return cmd;
    }

    /// <summary>
    /// Synchronous twin of PrepareUpdateCommandAsync with the same null-on-empty contract.
    /// </summary>
    public DbCommand PrepareUpdateCommand(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj)
    {
        var cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable, null);
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        var whereParams = obj.GetSelectParameters(map.TableName);
        cmd.CommandText = map.GetUpdateSql(obj, whereParams, cmd) ?? string.Empty;
        if (string.IsNullOrEmpty(cmd.CommandText))
        {
            cmd.Dispose();

            return null;
        }

        return cmd;
    }

    /// <summary>
    /// Unlike the update methods, this returns the command even when the map yields empty text.
    /// </summary>
    private DbCommand PrepareDeleteCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);
        cmd.CommandText = map.GetDeleteSql(searchParameters, cmd);

        return cmd;
    }

    /// <summary>
    /// Uses a map the caller already holds, so no map lookup happens here; the false argument and
    /// forEdit are passed to the map's SQL builder as given.
    /// </summary>
    public DbCommand PrepareSelectCommand(DbConnection conn, DbTransaction tran, Obj2DbMap map, IPersistentObject obj, bool forEdit)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        cmd.CommandText = map.GetObjectSelectSql(obj, false, forEdit, cmd);

        return cmd;
    }

    /// <summary>
    /// loadLazyFields is forwarded to the map, which decides whether lazily loaded columns appear
    /// in the select list.
    /// </summary>
    public DbCommand PrepareSelectCommand(DbConnection conn, DbTransaction tran, Obj2DbMap map, List<BackendParameter> searchParameters, bool loadLazyFields)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        cmd.CommandText = map.GetSelectSql(searchParameters, loadLazyFields, cmd);

        return cmd;
    }

    /// <summary>
    /// The command is created before the awaited map lookup; if that lookup throws, the command is
    /// not disposed here.
    /// </summary>
    public async Task<DbCommand> PrepareSelectCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, bool loadLazyFields, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);

        cmd.CommandText = map.GetSelectSql(searchParameters, loadLazyFields, cmd);

        return cmd;
    }

    /// <summary>
    /// Builds a query for key values only, using the same search parameters as the full select.
    /// </summary>
    public async Task<DbCommand> PrepareSelectKeysCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);

        cmd.CommandText = map.GetSelectKeysSql(searchParameters, cmd);

        return cmd;
    }

    public DbCommand PrepareSelectKeysCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);

        cmd.CommandText = map.GetSelectKeysSql(searchParameters, cmd);

        return cmd;
    }

    /// <summary>
    /// requestedKeys is handed to the map to choose which key columns the distinct query returns.
    /// </summary>
    public async Task<DbCommand> PrepareSelectDistinctKeysCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, string[] requestedKeys, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);


        cmd.CommandText = map.GetSelectDistinctKeysSql(searchParameters, requestedKeys, cmd);

        return cmd;
    }

    public DbCommand PrepareSelectDistinctKeysCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, string[] requestedKeys)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);

        cmd.CommandText = map.GetSelectDistinctKeysSql(searchParameters, requestedKeys, cmd);

        return cmd;
    }

    /// <summary>
    /// The map writes the count query text from the search parameters; the command carries the
    /// caller's transaction.
    /// </summary>
    public async Task<DbCommand> PrepareCountCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, CancellationToken ct)
    {
        var cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);


        cmd.CommandText = map.GetCountSql(searchParameters, cmd);

        return cmd;
    }

    public DbCommand PrepareCountCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);

        cmd.CommandText = map.GetCountSql(searchParameters, cmd);

        return cmd;
    }

    /// <summary>
    /// Same preparation as the count command, but the map writes an existence query instead.
    /// </summary>
    public async Task<DbCommand> PrepareExistsCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);


        cmd.CommandText = map.GetExistsSql(searchParameters, cmd);

        return cmd;
    }

    public DbCommand PrepareExistsCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);

        cmd.CommandText = map.GetExistsSql(searchParameters, cmd);

        return cmd;
    }

    /// <summary>
    /// Reports whether the table for a type exists; true answers are cached in TableExists, false
    /// answers are looked up again on each call.
    /// </summary>
    private async Task<bool> IsTableExistsAsync(DataContext context, DbConnection conn, Type objectType,
        CancellationToken ct)
    {
        // Lock-free fast path; the check is repeated after taking the lock because another caller
        // may have added the type in between.
        if (TableExists.Contains(objectType)) return true;
        // The wait sits outside the try, so a cancellation before the lock is taken propagates and
        // the finally never releases a lock that was not acquired.
        await TableExistsLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (TableExists.Contains(objectType)) return true;
            try
            {
                // This branch passes AllowCreateTable as the fifth map argument, while the other
                // dialect branch passes false.
                if (SqlDialect == SqlDialectEnum.PostgreSql)
                {
                    var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
                    // The catalog query matches the map's table name with ilike, so the comparison
                    // ignores letter case.
                    var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName")
                        .Parameter("@relName", map.TableName);
                    await using (cmd.ConfigureAwait(false))
                    {
                        var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                        // A null or DBNull scalar means no matching catalog row; the method then
                        // leaves the try and returns false without caching.
                        if (!(o == null || o == DBNull.Value))
                        {
                            TableExists.Add(objectType);
                            return true;
                        }
                    }
                }
                else
                {
                    var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
                    // WHERE 1=0 returns no rows, so the statement only tests that the table name
                    // resolves; a missing table throws and lands in the catch.
                    var cmd = conn.Command("SELECT * FROM " + map.TableName + " WHERE 1=0");
                    await using (cmd.ConfigureAwait(false))
                    {
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }
                    TableExists.Add(objectType);
                    return true;
                }
            }
            catch (Exception e)
            {
                // ignored
                Logger.Verbose(e, "IsTableExistsAsync");
            }
        }
        finally
        {
            TableExistsLock.Release();
        }

        return false;
    }

    /// <summary>
    /// Synchronous twin of IsTableExistsAsync sharing the same TableExists set and lock, so sync
    /// and async callers serialize against each other.
    /// </summary>
    private bool IsTableExists(DataContext context, DbConnection conn, Type objectType)
    {
        if (TableExists.Contains(objectType)) return true;
        // Any exception inside, including a failed map lookup, is logged at verbose level and
        // turned into false.
        TableExistsLock.Wait();
        try
        {
            if (TableExists.Contains(objectType)) return true;
            try
            {
                if (SqlDialect == SqlDialectEnum.PostgreSql)
                {
                    var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null);
                    using var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName")
                        .Parameter("@relName", map.TableName);
                    object o = cmd.ExecuteScalar();
                    if (!(o == null || o == DBNull.Value))
                    {
                        TableExists.Add(objectType);
                        return true;
                    }
                }
                else
                {
                    var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable, null);
                    using (var cmd = conn.Command("SELECT * FROM " + map.TableName + " WHERE 1=0"))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    TableExists.Add(objectType);
                    return true;
                }
            }
            catch (Exception e)
            {
                // ignored
                Logger.Verbose(e, "IsTableExists");
            }
        }
        finally
        {
            TableExistsLock.Release();
        }

        return false;
    }

    /// <summary>
    /// Builds the CREATE TABLE text from a map created with AllowCreateTable in both flag
    /// positions; the command is returned unexecuted.
    /// </summary>
    public async Task<DbCommand> PrepareCreateTableCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objectType, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
        cmd.CommandText = map.GetCreateTableSql();
        return cmd;
    }

    public DbCommand PrepareCreateTableCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objectType)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null);

        cmd.CommandText = map.GetCreateTableSql();
        return cmd;
    }

    /// <summary>
    /// Opens its own connection only to build the map, returns the CREATE TABLE text and disposes
    /// the connection on exit.
    /// </summary>
    public async Task<string> GetCreateTableSqlAsync(DataContext context, Type objectType, CancellationToken ct)
    {
        var conn = Connection;
        await using (conn.ConfigureAwait(false))
        {
            await conn.OpenAsync(ct).ConfigureAwait(false);
            var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);

            return map.GetCreateTableSql();
        }
    }

    /// <summary>
    /// Copies one reader row into obj by column name; columns without a mapped member are skipped.
    /// </summary>
    private static void FillObject(Obj2DbMap map, DbDataReader reader, IPersistentObject obj)
    {
        // dt is assigned only in the DateTime branch, and needToUtc can be true only in that same
        // branch, so a stale value is never used.
        DateTime dt = default;

        for (var i = 0; i < reader.FieldCount; i++)
        {
            string fieldName = reader.GetName(i);

            // try to load has value for lazy loaded fields
            if (fieldName.StartsWith("isn_"))
            {
                // For example, column isn_Photo looks up member Photo; a member that does not
                // qualify for the check below makes the column fall through to the ordinary lookup
                // under its full name.
                ObjMember2DbColumn member2DbColumn = map.MemberMap(fieldName[4..]);

                // Only members with lazy loading and a has-value member receive the flag; the
                // column's own value is not set on the object in this path.
                if (member2DbColumn != null && member2DbColumn.LazyLoadImplemented && member2DbColumn.LazyLoadHasDbValueMember != null)
                {
                    var val = reader[i];
                    if (val == DBNull.Value) val = null;

                    member2DbColumn.SetLazyHasValue(obj, val);
                    continue;
                }
            }

            ObjMember2DbColumn objectMemberMap = map.MemberMap(fieldName);
            if (objectMemberMap != null)
            {
                object val = reader[i];
                // Database nulls are passed to SetValue as null rather than DBNull.
                if (val == DBNull.Value) val = null;
                // для Локалтайм надо указать UTC 
                var needToUtc = false;
                // Conversion applies only to PostgreSQL DateTime values; other dialects and other
                // value types are stored as read.
                if (map.SqlDialect == SqlDialectEnum.PostgreSql && val is DateTime)
                {
                    dt = (DateTime)val;
                    // Local always converts, and UtcZeroTimeAsUnspecified converts only when the
                    // time of day is nonzero: 00:00 stays as read, while 14:30 on a machine at
                    // UTC+3 becomes 11:30 UTC.
                    needToUtc = objectMemberMap.DateTimeKindProcessing ==
                                DateTimeKindProcessingEnum.Local ||
                                (objectMemberMap.DateTimeKindProcessing ==
                                 DateTimeKindProcessingEnum.UtcZeroTimeAsUnspecified
                                 && dt.TimeOfDay != TimeSpan.Zero);
                }
                // SpecifyKind marks the stored value as local time so ToUniversalTime shifts it by
                // the machine's offset instead of leaving it unchanged.
                if (needToUtc)
                    val = DateTime.SpecifyKind(dt, DateTimeKind.Local).ToUniversalTime();

                objectMemberMap.SetValue(obj, val);
            }
        }
    }

    /// <summary>
    /// Runs the load inside CallInternalFunction, which supplies the connection and transaction,
    /// and passes the result out through the captured variable.
    /// </summary>
    public override bool FillDelayed(IPersistentObject obj, string propertyName, DataContext context)
    {
        var result = false;
        CallInternalFunction(context,
            (ctx, conn, tran) =>
            {
                result = FillDelayed_internal(ctx, obj, propertyName, conn, tran);
            });
        return result;
    }

    /// <summary>
    /// Loads a single deferred property by scalar query and returns true only when the property is
    /// mapped.
    /// </summary>
    private bool FillDelayed_internal(DataContext context, IPersistentObject persistentObject, string propertyName, DbConnection conn, DbTransaction tran)
    {
        // This map is used only to find the property's member; PrepareSelectCommand builds its own
        // map for the query text.
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, persistentObject.GetType(), Name, false, AllowCreateTable, null);

        using DbCommand cmd = PrepareSelectCommand(context, conn, tran, persistentObject, propertyName);
        Stopwatch sw = Stopwatch.StartNew();
        try
        {
            // ExecuteScalar reads the first column of the first row; with no rows it returns null,
            // which is then set on the member.
            object result = cmd.ExecuteScalar();
            sw.Stop();
            // If the property has no mapped member, nothing is set and the method returns false
            // after the query has already run.
            ObjMember2DbColumn member = map.PropertyMap(propertyName);

            if (member != null)
            {
                if (result == DBNull.Value)
                    result = null;
                member.SetValue(persistentObject, result);
                return true;
            }
        }
        finally
        {
            // Timing is checked in finally so slow statements are logged even when the query or
            // SetValue throws.
            if (sw.IsRunning) sw.Stop();
            // The limit is 10*1000 = 10000 ms; for example a 12000 ms query is logged at Fatal
            // level with its SQL and every parameter as name=value.
            if (sw.ElapsedMilliseconds > 10*1000)
            {
                Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, 
                    string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
            }
        }

        return false;
    }


    /// <summary>
    /// Builds a query that selects only propertyName for this object's row, letting the map write
    /// the text.
    /// </summary>
    private async Task<DbCommand> PrepareSelectCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj, string propertyName, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        cmd.CommandText = map.GetSelectSql(obj, propertyName, cmd);
        return cmd;
    }

    private DbCommand PrepareSelectCommand(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj, string propertyName)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);

        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable, null);

        cmd.CommandText = map.GetSelectSql(obj, propertyName, cmd);

        return cmd;
    }

    /// <summary>
    /// Finds the transaction stored in the context under a key derived from this backend's Name; a
    /// missing entry or one of another type gives null.
    /// </summary>
    private DbTransaction GetDbTransactionFromContext(DataContext context)
    {
        // ReSharper disable once ConditionIsAlwaysTrueOrFalse
        if (context == null) return null;
        var result = context[DataContext.DbTransactionContextKey(Name)] as DbTransaction;
        return result;
    }


    /// <summary>
    /// Up to two attempts are made; a recoverable missing-table or missing-column error rolls back,
    /// creates the table and loops, and every other error rolls back and throws.
    /// </summary>
    protected override string[] OnGetAggregatedObjectIds(DataContext context, Type objectType, PersistentObject parentObj,
        bool editMode)
    {
        // Example: attempt 0 hits an undefined table, the table is created, and attempt 1 returns
        // the ids; if both attempts end in recoverable errors, the final call after the loop runs
        // without any handler.
        for (int i = 0; i < 2; i++)
        {
            try
            {
                // A null result becomes an empty array, so callers never receive null.
                var result = GetAggregatedObjectIdsInternal(context, objectType, parentObj) ?? Array.Empty<string>();

                return result;
            }
            catch (ColumnMapNotExistsException e)
            {
                // A missing column map is never retried, even when table creation is allowed.
                RollbackTransactionForContext(context);
                Logger.Error(e, "OnGetAggregatedObjectIds");
                throw;
            }
            catch (TableMissedException e)
            {
                Logger.Information(e, "OnGetAggregatedObjectIds error: objectType = {ClassName}", objectType.Name);
                // Rollback happens before either throwing or creating the table, so the failed
                // transaction is not reused.
                if (!this.AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
                RollbackTransactionForContext(context);
                TryToCreateTable(context, objectType);
            }
            catch (PostgresException e) when (e.SqlState == "42P01") // 42P01: UndefinedTable
            {
                // SQL state 42P01 is PostgreSQL's undefined-table error; PostgreSQL refuses
                // further statements in a transaction after an error, which is why the rollback
                // comes before TryToCreateTable.
                Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                if (!this.AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", e);
                }
                RollbackTransactionForContext(context);
                TryToCreateTable(context, objectType);
            }
            catch (PostgresException e) when (e.SqlState == "42703") // 42703: UndefinedColumn
            {
                // SQL state 42703 (undefined column) is handled exactly like a missing table:
                // TryToCreateTable is called for the whole type.
                Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                if (!this.AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", e);
                }
                RollbackTransactionForContext(context);
                TryToCreateTable(context, objectType);
            }
            catch (PostgresException e)
            {
                // Any other PostgreSQL error is wrapped with its message, detail, hint, schema,
                // table, column, position, internal query and stack trace folded into the new
                // exception's text.
                RollbackTransactionForContext(context);
                throw new ApplicationException(
                    $"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}\n" +
                    $"{e.Message}\n" +
                    $"{e.Detail}\n" + "\n\n" +
                    $"{e.Hint}\n" + "\n" +
                    $"{e.SchemaName}.{e.TableName}:{e.ColumnName}\n" + "\n" +
                    $"{e.Position}\n" +
                    $"{e.InternalQuery}\n" + "\n" +
                    $"{e.StackTrace}",
                    e);
            }
            catch (Exception e)
            {
                // For errors not surfaced as PostgresException, a missing table or column is
                // recognized only by the words in the message text.
                if (this.AllowCreateTable && (e.Message.Contains("no such table") || e.Message.Contains("no such column")))
                {
                    RollbackTransactionForContext(context);
                    TryToCreateTable(context, objectType);
                }
                else
                {
                    RollbackTransactionForContext(context);
                    // The captured stack trace records where this call came from, since the
                    // rethrown exception carries only the failing query's stack.
                    StackTrace st = new StackTrace(true);
                    Logger.Error(e, "OnGetAggregatedObjectIds error: objectType ={ClassName} parentObj={Id} calledFrom={Stack}",
                        objectType.Name, parentObj.Id, st.ToString());
                    throw;
                }
            }
        }

        // Reached only after two recoverable failures; any exception from this last try reaches
        // the caller unhandled.
        return GetAggregatedObjectIdsInternal(context, objectType, parentObj) ?? Array.Empty<string>();
    }

    /// <summary>
    /// Runs the id lookup inside CallInternalFunction and hands back whatever the delegate stored;
    /// result stays null if the delegate never assigns it.
    /// </summary>
    private string[] GetAggregatedObjectIdsInternal(DataContext context, Type objectType, PersistentObject parentObj)
    {
        string[] result = null;
        CallInternalFunction(context, (ctx, conn, tran) =>
        {
            result = GetAggregatedObjectIds_internal(ctx, conn, tran, objectType, parentObj);

        });

        return result;
    }

}
