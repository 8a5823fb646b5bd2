/*
 * Hands out database connections for the backend's common, super-user and read-only data sources
 * and for named connection strings, and builds the commands that read and write persistent
 * objects. Most Prepare methods create a command bound to the given transaction, build an
 * Obj2DbMap for the object type under this backend's Name, and let the map write both the SQL text
 * and its parameters into that command. Synchronous and asynchronous variants follow the same
 * steps. Shared state is the static DbDataSources dictionary, the binary COPY caches and the
 * TableExists set guarded by TableExistsLock. Aggregated id lookups retry after attempting table
 * creation.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Common;
using EVDEFEN.Configuration;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.Reliable;
using Tracing;

// ReSharper disable once CheckNamespace
namespace BrivoLio;

public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Return connection to db. This connection has previous opened status and previously assigned connection string.
    /// </summary>
    public DbConnection Connection
    {
        get
        {
            // Unlike SuperConnection and CreateReadOnlyConnection, a missing common data source is
            // an error rather than a null result. The retry wrapper is applied first and the
            // tracing wrapper goes around it, so tracing sees the calls made to the reliable
            // connection. Callers such as GetCreateTableSqlAsync open the connection themselves.
            if (_commonDbDataSource == null) throw new InvalidOperationException("DataSource is null");
            DbConnection result = _commonDbDataSource.CreateConnection();
            if (UseReliableConnection) result = new DbReliableConnection(result, ReliableConnectionMaxRetry, UseFastFirstRetry, ReliableConnectionMinDelay, ReliableConnectionMaxDelay, ReliableConnectionDeltaBackoff);
            if (UseDbConnectionTrace) result = new TracedDbConnection(result);
            return result;
        }
    }

    public DbConnection SuperConnection
    {
        get
        {
            // Returns null rather than throwing when no super-user connection string is configured
            // or its data source was not created, so callers must null-check. Otherwise the same
            // wrapping as Connection applies.
            if (string.IsNullOrWhiteSpace(SuperUserConnectionString))
                return null;
            DbConnection result = _superDbDataSource?.CreateConnection();
            if (result == null) return null;
            if (UseReliableConnection) result = new DbReliableConnection(result, ReliableConnectionMaxRetry, UseFastFirstRetry, ReliableConnectionMinDelay, ReliableConnectionMaxDelay, ReliableConnectionDeltaBackoff);
            if (UseDbConnectionTrace) result = new TracedDbConnection(result);
            return result;
        }
    }

    public DbConnection CreateReadOnlyConnection()
    {
        // With no read-only connection string configured, this falls back to the common
        // Connection, so read-only callers then share the primary database. A configured string
        // with no data source yields null instead.
        if (string.IsNullOrWhiteSpace(ReadOnlyConnectionString))
            return Connection;
        DbConnection result = _readOnlyDbDataSource?.CreateConnection();
        if (result == null) return null;
        if (UseReliableConnection) result = new DbReliableConnection(result, ReliableConnectionMaxRetry, UseFastFirstRetry, ReliableConnectionMinDelay, ReliableConnectionMaxDelay, ReliableConnectionDeltaBackoff);
        if (UseDbConnectionTrace) result = new TracedDbConnection(result);
        return result;
    }

    /// <summary>
    /// Static helper that resolves a named connection string to a cached data source. The result is
    /// a plain provider connection without the retry or tracing wrappers; CreateReliableConnection
    /// adds the retry wrapper.
    /// </summary>
    public static DbConnection CreateConnection(string connectionStringName)
    {
        // Double-checked lookup: the first TryGetValue runs without the lock for the common cached
        // case. The second, inside the lock, stops two threads from both building a data source
        // for the same name.
        if (!DbDataSources.TryGetValue(connectionStringName, out var dbDataSource))
        {
            lock (DbDataSources)
            {
                if (!DbDataSources.TryGetValue(connectionStringName, out dbDataSource))
                {
                    ConnectionStringConfiguration csConfig = Manager.Default.GetConnectionString(connectionStringName);
                    if (csConfig == null)
                    {
                        Logger.Warning("No Connection string config {Name}", connectionStringName);
                        // Null is cached for an invalid configuration, so later calls for this
                        // name return null straight from the dictionary without reading the
                        // configuration or logging the warning again.
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }
                    if (csConfig.ProviderName == null)
                    {
                        Logger.Warning("No Provider name for Connection string config {Name}", connectionStringName);
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }
                    if (csConfig.ConnectionString == null)
                    {
                        Logger.Warning("No ConnectionString for Connection string config {Name}", connectionStringName);
                        DbDataSources[connectionStringName] = null;
                        return null;
                    }
                    var dbFactory = DbProviderFactories.GetFactory(csConfig.ProviderName);
                    // A provider that yields no factory raises an exception instead of caching a
                    // null, so the next call for this name tries again.
                    if (dbFactory == null)
                        throw new InvalidOperationException("Cannot get factory for provider '" + csConfig.ProviderName + "'");

                    dbDataSource = dbFactory.CreateDataSource(csConfig.ConnectionString);

                    DbDataSources[connectionStringName] = dbDataSource;
                }
            }
        }

        // A cached null data source makes this null, which callers such as
        // CreateReliableConnection pass on.
        var result = dbDataSource?.CreateConnection(); 
        if (result == null) return null;
        return result;
    }

    public static DbConnection CreateReliableConnection(string connectionStringName, int maxRetry, bool useFastFirstRetry, int minDelayMilliseconds, int maxDelayMilliseconds,
        int deltaBackoffMilliseconds)
    {
        DbConnection connection = CreateConnection(connectionStringName);
        // Passes on the null result for a missing or invalid connection string rather than
        // wrapping it.
        if (connection == null) return null;
        return new DbReliableConnection(connection, maxRetry, useFastFirstRetry, minDelayMilliseconds, maxDelayMilliseconds, deltaBackoffMilliseconds);
    }
    
    public async Task<BinaryCopyCommandDescriptor> GetBinaryCopyCommandTextAsync(DataContext context, Npgsql.NpgsqlConnection conn, Type objType, string[] parameterNames, CancellationToken ct)
    {
        if (conn == null) throw new ArgumentNullException(nameof(conn));
        // The cache key is the type's short name plus the parameter names in the order given. For
        // example, type Order with ["Id","Total"] gives "Order:Id,Total", and the same names in
        // another order produce a separate entry.
        var key = objType.Name + ":" + string.Join(",", parameterNames);
        var descriptorCached = _binCopyCommands.TryGetValue(key, out var cachedText);
        var fieldTypesCached = _binCopyFieldTypes.TryGetValue(key, out var fieldTypes);

        // The two caches are filled separately, so a hit is used only when both text and field
        // types are present for the key. Otherwise both are rebuilt.
        if (descriptorCached && fieldTypesCached)
            return new BinaryCopyCommandDescriptor(cachedText, fieldTypes);

        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        var mapMembersMap = map.MembersMap;
        // Columns keep the map's member order, not the order of parameterNames, and names that
        // match no member are dropped without error. fieldTypes follows the same order, so a
        // binary writer must emit values in map order to match the COPY column list.
        var mapForInsert = mapMembersMap.Where(i => parameterNames.Any(p => i.ObjMember.Name == p)).ToArray();
        fieldTypes = mapForInsert.Select(c => c.PostgresqlNativeType).ToArray();
        // PostgreSQL COPY FROM STDIN in binary format, listing only the selected columns.
        var text = $"COPY {map.TableName}\n({string.Join(", ", mapForInsert.Select(c => c.ColumnName))})\nFROM STDIN (FORMAT BINARY)";
        // TryAdd leaves an entry added by a concurrent caller in place; this call still returns
        // its own freshly built text and types.
        _binCopyCommands.TryAdd(key, text);
        _binCopyFieldTypes.TryAdd(key, fieldTypes);
        return new BinaryCopyCommandDescriptor(text, fieldTypes);
    }

    public async Task<DbCommand> PrepareUpdateCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        // The update SQL needs a table name, so a map without one fails here before any SQL is
        // built.
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        List<BackendParameter> whereParams = obj.GetSelectParameters(map.TableName);
        // GetUpdateSql both returns the statement and adds its parameters to cmd. Its where clause
        // uses the object's own select parameters for this table.
        cmd.CommandText = map.GetUpdateSql(obj, whereParams, cmd) ?? string.Empty;
        // A null or empty statement leaves nothing to execute: the command is disposed here and
        // null is returned, so callers must check for null before executing.
        if (string.IsNullOrEmpty(cmd.CommandText))
        {
            await cmd.DisposeAsync().ConfigureAwait(false);
            return null;
        }
        return cmd;
    }

    public DbCommand PrepareUpdateCommand(DataContext context, DbConnection conn, DbTransaction tran, IPersistentObject obj)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable, null);
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        List<BackendParameter> whereParams = obj.GetSelectParameters(map.TableName);
        cmd.CommandText = map.GetUpdateSql(obj, whereParams, cmd) ?? string.Empty;
        // Same null contract as PrepareUpdateCommandAsync, with synchronous disposal.
        if (string.IsNullOrEmpty(cmd.CommandText))
        {
            cmd.Dispose();
            return null;
        }
        return cmd;
    }

    private DbCommand PrepareDeleteCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);
        // Unlike the update path, the delete SQL is assigned without checking for an empty result.
        cmd.CommandText = map.GetDeleteSql(searchParameters, cmd);
        return cmd;
    }

    /// <summary>
    /// Uses the caller's prebuilt map instead of building one, and selects by the object itself;
    /// forEdit is passed through to the map.
    /// </summary>
    public DbCommand PrepareSelectCommand(DbConnection conn, DbTransaction tran, Obj2DbMap map, IPersistentObject obj, bool forEdit)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        cmd.CommandText = map.GetObjectSelectSql(obj, false, forEdit, cmd);
        return cmd;
    }

    /// <summary>
    /// Uses the caller's map; loadLazyFields tells the map whether to include lazily loaded
    /// columns.
    /// </summary>
    public DbCommand PrepareSelectCommand(DbConnection conn, DbTransaction tran, Obj2DbMap map, List<BackendParameter> searchParameters, bool loadLazyFields)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        cmd.CommandText = map.GetSelectSql(searchParameters, loadLazyFields, cmd);
        return cmd;
    }

    public async Task<DbCommand> PrepareSelectCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        bool loadLazyFields, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        cmd.CommandText = map.GetSelectSql(searchParameters, loadLazyFields, cmd);
        return cmd;
    }

    public async Task<DbCommand> PrepareSelectKeysCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        // The map adds parameters for searchParameters to cmd while producing the key-only SELECT.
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

    public async Task<DbCommand> PrepareSelectDistinctKeysCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        string[] requestedKeys, CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        // requestedKeys is handed to the map together with the search filter.
        cmd.CommandText = map.GetSelectDistinctKeysSql(searchParameters, requestedKeys, cmd);
        return cmd;
    }

    public DbCommand PrepareSelectDistinctKeysCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        string[] requestedKeys)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, AllowCreateTable, null);
        cmd.CommandText = map.GetSelectDistinctKeysSql(searchParameters, requestedKeys, cmd);
        return cmd;
    }

    public async Task<DbCommand> PrepareCountCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        CancellationToken ct)
    {
        DbCommand cmd = conn.CreateBaseCommand(tran);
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

    public async Task<DbCommand> PrepareExistsCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objType, List<BackendParameter> searchParameters,
        CancellationToken ct)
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

    private async Task<bool> IsTableExistsAsync(DataContext context, DbConnection conn, Type objectType, CancellationToken ct)
    {

        // Only positive results are cached in TableExists, so a type whose table is missing is
        // checked against the database again on every call. The unlocked check serves the cached
        // case, and the repeat after acquiring TableExistsLock catches a type added by another
        // caller in the meantime.
        if (TableExists.Contains(objectType)) return true;
        // Cancellation while waiting throws before the try, so Release in the finally block runs
        // only once the lock is held.
        await TableExistsLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (TableExists.Contains(objectType)) return true;

            // Any failure inside is logged at verbose level and turns into false instead of
            // propagating. This includes map creation, query errors and cancellation during the
            // query.
            try
            {
                if (SqlDialect == SqlDialectEnum.PostgreSql)
                {
                    // On PostgreSQL the map is built with AllowCreateTable for both flags, unlike
                    // the other branch, which passes false as the first.
                    Obj2DbMap map = await Obj2DbMap
                        .CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
                    // Looks up the map's table name in pg_class with ilike, so the match ignores
                    // case. A row found means the table exists; no row falls through to false.
                    await using var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName")
                        .Parameter("@relName", map.TableName);
                    object o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                    if (o != null && o != DBNull.Value)
                    {
                        TableExists.Add(objectType);
                        return true;
                    }
                }
                else
                {
                    Obj2DbMap map = await Obj2DbMap
                        .CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
                    // Other dialects probe with a query that returns no rows. It succeeds only if
                    // the table can be queried; a failure lands in the catch and yields false.
                    await using (var cmd = conn.Command("SELECT * FROM " + map.TableName + " WHERE 1=0"))
                    {
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }
                    TableExists.Add(objectType);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Verbose(ex, "IsTableExistsAsync");
            }
        }
        finally { TableExistsLock.Release(); }
        return false;
    }

    private bool IsTableExists(DataContext context, DbConnection conn, Type objectType)
    {
        // Synchronous twin of IsTableExistsAsync, with the same caching, locking and
        // exception-to-false rules.
        if (TableExists.Contains(objectType)) return true;
        TableExistsLock.Wait();
        try
        {
            if (TableExists.Contains(objectType)) return true;
            try
            {
                if (SqlDialect == SqlDialectEnum.PostgreSql)
                {
                    Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null);
                    using (DbCommand cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName").Parameter("@relName", map.TableName))
                    {
                        var o = cmd.ExecuteScalar();
                        if (o != null && o != DBNull.Value)
                        {
                            TableExists.Add(objectType);
                            return true;
                        }
                    }
                }
                else
                {
                    Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable, null);
                    using (DbCommand cmd = conn.Command("SELECT * FROM " + map.TableName + " WHERE 1=0"))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    TableExists.Add(objectType);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Verbose(ex, "IsTableExists");
            }
        }
        finally { TableExistsLock.Release(); }
        return false;
    }

    public async Task<DbCommand> PrepareCreateTableCommandAsync(DataContext context, DbConnection conn, DbTransaction tran, Type objectType, CancellationToken ct)
    {
        DbCommand result = conn.CreateBaseCommand(tran);
        // The map is built with AllowCreateTable for both flags; the command carries the table's
        // CREATE statement, and the caller executes it.
        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
        result.CommandText = map.GetCreateTableSql();
        return result;
    }

    public DbCommand PrepareCreateTableCommand(DataContext context, DbConnection conn, DbTransaction tran, Type objectType)
    {
        DbCommand result = conn.CreateBaseCommand(tran);
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null);
        result.CommandText = map.GetCreateTableSql();
        return result;
    }

    public async Task<string> GetCreateTableSqlAsync(DataContext context, Type objectType, CancellationToken ct)
    {
        // Opens and disposes its own common connection, so the SQL can be produced without a
        // caller-supplied connection or transaction.
        await using var conn = Connection;
        await conn.OpenAsync(ct).ConfigureAwait(false);
        Obj2DbMap map = await Obj2DbMap
            .CreateObj2DbMapAsync(context, conn, objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
        return map.GetCreateTableSql();
    }

    private static void FillObject(Obj2DbMap map, DbDataReader reader, IPersistentObject obj)
    {
        // Matches reader columns to mapped members by column name. Columns that match no member
        // are ignored, and members without a column are left untouched.
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string columnName = reader.GetName(i);
            // An "isn_" column carries the has-value flag of a lazily loaded member; for example,
            // "isn_Photo" refers to member "Photo". It is consumed only when that member
            // implements lazy loading and has a has-value member; otherwise the full column name
            // is looked up as an ordinary member below.
            if (columnName.StartsWith("isn_"))
            {
                ObjMember2DbColumn lazyColumn = map.MemberMap(columnName[4..]);
                if (lazyColumn is { LazyLoadImplemented: true, LazyLoadHasDbValueMember: not null })
                {
                    object hasValue = reader[i];
                    if (hasValue == DBNull.Value) hasValue = null;
                    lazyColumn.SetLazyHasValue(obj, hasValue);
                    continue;
                }
            }
            ObjMember2DbColumn column = map.MemberMap(columnName);
            if (column != null)
            {
                object value = reader[i];
                // DBNull becomes null before any setter sees it.
                if (value == DBNull.Value) value = null;
                // For SQLite, a date is taken as local time and converted to UTC in Local
                // processing mode, or in ConvertToLocalIfNotBeginDate mode when its time is not
                // midnight. For example, 14:30 read in a UTC+3 zone becomes 11:30 UTC; a midnight
                // value in the latter mode is kept unchanged.
                if (map.SqlDialect == SqlDialectEnum.Sqlite && value is DateTime)
                {
                    DateTime dtValue = (DateTime)value;
                    if (column.DateTimeKindProcessing == DateTimeKindProcessingEnum.Local
                        || column.DateTimeKindProcessing == DateTimeKindProcessingEnum.ConvertToLocalIfNotBeginDate && dtValue.TimeOfDay != TimeSpan.Zero)
                    {
                        value = DateTime.SpecifyKind(dtValue, DateTimeKind.Local).ToUniversalTime();
                    }
                }
                column.SetValue(obj, value);
            }
        }
    }

    public override bool FillDelayed(IPersistentObject obj, string propertyName, DataContext context)
    {
        bool result = false;
        // CallInternalFunction supplies the connection and transaction. The result comes back
        // through the captured variable, so it stays false if the callback never runs.
        CallInternalFunction(context, (ctx, conn, tran) => { result = FillDelayed_internal(ctx, obj, propertyName, conn, tran); });
        return result;
    }

    private bool FillDelayed_internal(DataContext context, IPersistentObject persistentObject, string propertyName, DbConnection conn, DbTransaction tran)
    {
        // A map is built here as well as inside PrepareSelectCommand, so the property's column can
        // be looked up after the query.
        Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, persistentObject.GetType(), Name, false, AllowCreateTable, null);
        using (DbCommand cmd = PrepareSelectCommand(context, conn, tran, persistentObject, propertyName))
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                // ExecuteScalar returns only the first column of the first row; a null from an
                // empty result is stored as null, the same as DBNull.
                object o = cmd.ExecuteScalar();
                sw.Stop();
                ObjMember2DbColumn column = map.PropertyMap(propertyName);
                // Returns false when the property has no mapped column, even though the query ran.
                if (column != null)
                {
                    if (o == DBNull.Value) o = null;
                    column.SetValue(persistentObject, o);
                    return true;
                }
            }
            finally
            {
                // Runs on both success and exception, so a query that takes more than 10,000 ms is
                // logged even if it fails, with its SQL and each parameter as name=value.
                if (sw.IsRunning) sw.Stop();
                if (sw.ElapsedMilliseconds > 10_000)
                {
                    Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p=>$"{p.ParameterName}={p.Value}")));
                }
            }
        }

        return false;
    }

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

    private DbTransaction GetDbTransactionFromContext(DataContext context)
    {
        // Without a context there is no transaction, and a stored value that is not a
        // DbTransaction also yields null through the as cast. The key is per backend Name, so
        // several backends keep separate transactions in one context.
        if (context == null) return null;
        DbTransaction tran = context[DataContext.DbTransactionContextKey(Name)] as DbTransaction;
        return tran;
    }

    protected override string[] OnGetAggregatedObjectIds(DataContext context, Type objectType, PersistentObject parentObj, bool editMode)
    {
        // Makes up to two guarded attempts; each recoverable failure rolls back the context's
        // transaction and calls TryToCreateTable before the next attempt. For example, if the
        // first attempt fails with PostgreSQL 42P01 while AllowCreateTable is true, table creation
        // runs, the second attempt succeeds, and the loop breaks.
        const int tryCount = 2;
        string[] result = null;
        for (var n = 0; n < tryCount; n++)
        {
            try
            {
                // A null from the internal lookup is turned into an empty array, which also marks
                // success for the check after the loop.
                result = GetAggregatedObjectIdsInternal(context, objectType, parentObj) ?? Array.Empty<string>();
                break;
            }
            catch (ColumnMapNotExistsException ex)
            {
                // A missing column map is never retried: the transaction is rolled back, the error
                // logged and the exception rethrown.
                RollbackTransactionForContext(context);
                Logger.Error(ex, "OnGetAggregatedObjectIds");
                throw;
            }
            catch (TableMissedException ex1)
            {
                Logger.Information(ex1, "OnGetAggregatedObjectIds error: objectType = {ClassName}", 
                    objectType.Name);
                // A missing table is recoverable only when table creation is allowed; otherwise
                // the exception propagates after rollback.
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
            }
            catch (Npgsql.PostgresException ex)
            {
                // 42P01 is PostgreSQL's undefined-table code and 42703 its undefined-column code.
                // Both fall through to table creation when it is allowed; any other PostgreSQL
                // error is wrapped with its detail, hint, position and location fields.
                if (ex.SqlState == "42P01")
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", ex);
                    }
                }
                else if (ex.SqlState == "42703")
                {
                    Logger.Warning(ex, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", ex);
                    }
                }
                else
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}\n{ex.Message}\n{ex.Detail}\n\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}\n\n{ex.StackTrace}", ex);
                }
            }
            catch (Exception ex)
            {
                // Matches SQLite-style messages for missing tables or columns, which fall through
                // to table creation when AllowCreateTable is set. All other errors are logged with
                // the current stack trace and rethrown. This catch sees only exceptions the more
                // specific catches above did not handle.
                if (AllowCreateTable && (ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                {
                }
                else
                {
                    RollbackTransactionForContext(context);
                    var stackTrace = new System.Diagnostics.StackTrace(true);
                    Logger.Error(ex, "OnGetAggregatedObjectIds error: objectType ={ClassName} parentObj={Id} calledFrom={Stack}",
                        objectType.Name, parentObj.Id, stackTrace.ToString());
                    throw;
                }
            }
            // Reached only after a handled failure, since success breaks out of the loop; the
            // rollback comes before the table creation attempt.
            RollbackTransactionForContext(context);
            TryToCreateTable(context, objectType);
        }
        // After two failed attempts, a third call is made outside any catch, so its exceptions
        // reach the caller unchanged.
        result ??= GetAggregatedObjectIdsInternal(context, objectType, parentObj) ?? Array.Empty<string>();
        return result;
    }

    private string[] GetAggregatedObjectIdsInternal(DataContext context, Type objectType, PersistentObject parentObj)
    {
        string[] result = null;
        // Runs the lookup through CallInternalFunction, which supplies the connection and
        // transaction. The result stays null if the callback does not run, and the caller then
        // turns it into an empty array.
        CallInternalFunction(context, (ctx, conn, tran) => { result = GetAggregatedObjectIds_internal(ctx, conn, tran, objectType, parentObj); });
        return result;
    }
}
