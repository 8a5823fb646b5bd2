/*
 * Loads, counts, lists and deletes persistent objects in PostgreSQL through Npgsql. It also
 * supplies the per-context connections all of these run on. Connections are cached in the
 * DataContext under a key built from Name. CallInternalFunction and CallInternalFunctionAsync
 * fetch that connection and the context's transaction, run a delegate with them, and close only a
 * connection they opened themselves. The fill paths catch a missing table and, when
 * AllowCreateTable is set, roll back, create the table and retry for up to two rounds before a
 * final unguarded attempt. Every SQL execution is timed and logged at Fatal, with its text and
 * parameters, when it exceeds SqlLongExecutionThresholdMilliseconds.
 */
using System.Data;
using System.Diagnostics;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;
using System.Data.Common;
using Npgsql;
using Serilog;
using ILogger = Serilog.ILogger;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        /// <summary>
        /// Runs the select-keys command and fills one object per row from the map, returning the
        /// collected Ids in row order. The explicit checks on ct return the Ids gathered so far
        /// instead of throwing.
        /// </summary>
        private async Task<string[]> InternalSearchIdsAsync(DataContext context, Type objectType, List<BackendParameter>? searchParameters, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            var result = new List<string>();

            // A null parameter list becomes an empty one, so PrepareSelectKeysCommandAsync and
            // CreatePersistentObject never receive null.
            searchParameters = searchParameters != null ? searchParameters : new List<BackendParameter>();

            // The map links the type's members to table columns and is handed to FillObject for
            // every row read below.
            var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, ct: ct).ConfigureAwait(false);

            // Created lazily on the first row and reused for every later row. Only its Id is read
            // after each fill.
            IPersistentObject obj = null;

            if (ct.IsCancellationRequested)
            {
                return result.ToArray();
            }

            await using (var fillCmd = await PrepareSelectKeysCommandAsync(context, conn, tran, objectType, searchParameters, ct).ConfigureAwait(false))
            {
                // Measures the time until the first row arrives, or until the reader finishes when
                // there are no rows. It is stopped at the first row.
                var sw = Stopwatch.StartNew();
                await using (var reader = await fillCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                {
                    try
                    {
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Stopping here keeps the time spent in FillObject out of the
                            // long-execution measurement.
                            if (sw.IsRunning)
                                sw.Stop();

                            if (ct.IsCancellationRequested)
                            {
                                return result.ToArray();
                            }

                            // A row that fails to create or fill is logged and skipped, so the
                            // result can hold fewer Ids than rows. If CreatePersistentObject
                            // yields null, obj stays null and creation is tried again on the next
                            // row.
                            try
                            {
                                if (obj == null)
                                    obj = CreatePersistentObject(objectType, searchParameters, false) ??
                                          throw new InvalidOperationException("Cannot create empty object for type " + objectType.Name);
                                FillObject(map, reader, obj);
                                result.Add(obj.Id);
                            }
                            catch (Exception e)
                            {
                                // obj may still carry values from an earlier row, so the logged Id
                                // is not necessarily the failing row's.
                                Logger.Error(e,"FillObject: {Id}", obj?.Id);
                            }
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, fillCmd.CommandText, string.Join("\r\n", fillCmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }

                    if (sw.IsRunning)
                        sw.Stop();
                    // For example, with a threshold of 1000 and a first row after 1500 ms, the
                    // statement is logged with each parameter on its own line as name=value.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, fillCmd.CommandText, string.Join("\r\n", fillCmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Reuses the cached connection only when it is Open. If it is an Npgsql connection, its
        /// FullState must also be exactly Open, which rejects one that is busy or broken. Otherwise
        /// it makes up to ten attempts to open a new one, storing each successful connection in the
        /// context. It never returns null: it throws once all attempts fail.
        /// </summary>
        public DbConnection CreateConnectionForContext(DataContext context)
        {
            string key = DataContext.DbConnectionContextKey(Name);
            var conn = context.GetObject(key, searchInParentContexts: true) as DbConnection;
            if (conn != null && conn.State == ConnectionState.Open)
            {
                // The stricter check runs on the object RealConnection returns, and is skipped
                // when that is not an NpgsqlConnection.
                var cn = conn.RealConnection() as NpgsqlConnection;
                if (cn != null && cn.FullState != ConnectionState.Open)
                    conn = null;
            }
            else
                conn = null;

            // Ten attempts at most. A success stores the connection and ends the loop, and a
            // failure leaves conn null so the next attempt runs.
            int tryCount = 10;
            Exception lastException = null;
            while ((conn == null || conn.State == ConnectionState.Closed) && tryCount-- > 0)
            {
                try
                {
                    if(conn != null)
                        conn.Dispose();

                    conn = Connection;

                    conn.Open();
                    context[key] = conn;
                }
                catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.TooManyConnections)
                {
                    Logger.Warning(ex, "CreateConnectionForContextAsync create connection");
                    conn = null;
                    // Clearing the key keeps the failed connection from being returned by a later
                    // lookup in this context.
                    context[key] = null;
                    lastException = ex;
                    ReportPgConnectionsTrigger.Default.SignalReportCollection();
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "CreateConnectionForContext create connection");
                    conn = null;
                    context[key] = null;
                    lastException = ex;
                }
            }

            // The inner exception is the last failure seen, so the caller can tell why all ten
            // attempts failed.
            return conn ?? throw new InvalidOperationException("Could not create database connection.", lastException);
        }

        /// <summary>
        /// Same reuse check and ten-attempt loop as the synchronous version. The loop continues
        /// while the connection is not Open rather than only while it is Closed. Cancellation is
        /// not retried: it clears the key and rethrows at once.
        /// </summary>
        public async Task<DbConnection> CreateConnectionForContextAsync(DataContext context, CancellationToken ct)
        {
            string key = DataContext.DbConnectionContextKey(Name);
            var conn = context.GetObject(key, searchInParentContexts: true) as DbConnection;
            if (conn != null && conn.State == ConnectionState.Open)
            {
                var cn = conn.RealConnection() as NpgsqlConnection;
                if (cn != null && cn.FullState != ConnectionState.Open)
                    conn = null;
            }
            else
                conn = null;

            int tryCount = 10;
            Exception lastException = null;
            // As in the synchronous version, a successful OpenAsync ends the loop, and the result
            // is never null.
            while ((conn == null || conn.State != ConnectionState.Open) && tryCount-- > 0)
            {
                try
                {
                    conn = Connection;
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                    context[key] = conn;
                }
                catch (OperationCanceledException)
                {
                    context[key] = null;
                    throw;
                }
                catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.TooManyConnections)
                {
                    Logger.Warning(ex, "CreateConnectionForContextAsync create connection");
                    conn = null;
                    context[key] = null;
                    lastException = ex;
                    ReportPgConnectionsTrigger.Default.SignalReportCollection();
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "CreateConnectionForContextAsync create connection");
                    conn = null;
                    context[key] = null;
                    lastException = ex;
                }
            }

            return conn ?? throw new InvalidOperationException("Could not create database connection.", lastException);
        }

        /// <summary>
        /// Works like the read-write version but under its own context key, using
        /// CreateReadOnlyConnection. It differs in failure: when that method returns null, or all
        /// ten attempts fail, the result is null rather than an exception. Callers must handle
        /// null.
        /// </summary>
        public async Task<DbConnection?> CreateReadOnlyConnectionForContextAsync(DataContext context, CancellationToken ct)
        {
            string key = DataContext.DbReadOnlyConnectionContextKey(Name);
            var conn = context.GetObject(key, searchInParentContexts: true) as DbConnection;
            if (conn != null && conn.State == ConnectionState.Open)
            {
                var cn = conn.RealConnection() as NpgsqlConnection;
                if (cn != null && cn.FullState != ConnectionState.Open)
                    conn = null;
            }
            else
                conn = null;

            int tryCount = 10;
            // The failure count is only used to stop the loop. No exception is kept, since this
            // method does not throw on exhaustion.
            while ((conn == null || conn.State != ConnectionState.Open) && tryCount-- > 0)
            {
                try
                {
                    conn = CreateReadOnlyConnection();
                    // A null from CreateReadOnlyConnection leaves conn null, so the loop calls it
                    // again until the ten attempts are used up.
                    if(conn != null)
                    {
                        await conn.OpenAsync(ct).ConfigureAwait(false);
                        context[key] = conn;
                    }
                }
                catch (OperationCanceledException)
                {
                    context[key] = null;
                    throw;
                }
                catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.TooManyConnections)
                {
                    Logger.Warning(ex, "CreateConnectionForContextAsync create connection");
                    conn = null;
                    context[key] = null;
                    ReportPgConnectionsTrigger.Default.SignalReportCollection();
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "CreateReadOnlyConnectionForContextAsync create connection");
                    conn = null;
                    context[key] = null;
                }
            }

            // Null when no read-only connection could be created or opened in ten attempts.
            return conn;
        }

        #region Count
        /// <summary>
        /// Runs the count inside CallInternalFunction, so it uses the context's connection and
        /// transaction. The result is passed out through the captured variable.
        /// </summary>
        private long InternalGetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            long result = 0;
            // открываем транзакцию
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = GetCount_internal(ctx, objectType, searchParameters, conn, tran);
            });
            return result;
        }

        private long GetCount_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction tran)
        {
            long result = 0;
            // Null parameters mean no filtering, so PrepareCountCommand always gets a list.
            searchParameters = searchParameters != null ? searchParameters : new List<BackendParameter>();

            using (var cmd = PrepareCountCommand(context, conn, tran, objectType, searchParameters))
            {
                var sw = Stopwatch.StartNew();
                var count = cmd.ExecuteScalar();
                sw.Stop();
                // A null or DBNull scalar gives 0. Otherwise Convert.ToInt64 accepts whatever
                // numeric type the provider returns, so a boxed long 42 becomes 42.
                if (count != null && !object.ReferenceEquals(count, DBNull.Value))
                    result = Convert.ToInt64(count);
                if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));

                return result;
            }
        }

        #endregion

        #region FillData
        /// <summary>
        /// Loads the object's row through FillData_internal on the context's connection.
        /// Missing-table errors, whether TableMissedException, UndefinedTable or a "no such table"
        /// message, fall through to rollback, table creation and a retry when AllowCreateTable is
        /// set. Up to two such rounds run before a final attempt. Every other error rolls back the
        /// context transaction before it is rethrown.
        /// </summary>
        protected override FillDataResult OnFillData(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters)
        {
            ArgumentNullException.ThrowIfNull(obj, nameof(obj));

            int tries = 0;
            while (tries < 2)
            {
                try
                {
                    // CallInternalFunction returns nothing, so the delegate hands its result out
                    // through this variable.
                    FillDataResult result = null;
                    // открываем соединение и транзакцию
                    CallInternalFunction(context, (ctx, conn, tran) =>
                    {
                        result = FillData_internal(ctx, obj, conn, tran, forEdit);
                    });
                    return result;
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "OnFillData");
                    RollbackTransactionForContext(context);
                    throw;
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw;
                    }
                }
                catch (PostgresException ex)
                {
                    if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw;
                        }
                    }
                    else
                    if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                    {
                        Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
                        RollbackTransactionForContext(context);
                        throw;
                    }
                    else
                    if (ex.SqlState == PostgresErrorCodes.TooManyConnections)
                    {
                        RollbackTransactionForContext(context);
                        Logger.Fatal(ex, "DbBackend.OnFillData {ObjTypeFullName} Shutdown!", obj.GetType().FullName);
                        ReportPgConnectionsTrigger.Default.SignalReportCollection();
                        ShutdownToken.Signal(5000);
                        throw;
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        // Gathers the server's detail, hint, schema, table, column, position and
                        // internal query into one Fatal log entry.
                        var error_message = $"DbBackend.OnFillData {obj.GetType().FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}\n";
                        Logger.Fatal("{Message}", error_message);
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    // Any other exception is swallowed only when AllowCreateTable is set and its
                    // message literally contains "no such table". Everything else is rolled back,
                    // logged and rethrown.
                    if (!AllowCreateTable || !ex.Message.Contains("no such table"))
                    {
                        RollbackTransactionForContext(context);
                        Logger.Warning(ex, "OnFillData error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw;
                    }
                }
                // Reached only after a swallowed missing-table error. The rollback comes first, so
                // the table is created outside the failed transaction.
                RollbackTransactionForContext(context);
                TryToCreateTable(context, obj.GetType());
                tries++;
            }
            // After two create-and-retry rounds one final attempt is made, whose exceptions are
            // not caught. The context transaction was already rolled back in the last round.
            FillDataResult lastResult = null;
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                lastResult = FillData_internal(ctx, obj, conn, tran, forEdit);
            });
            return lastResult;
        }

        /// <summary>
        /// Uses a context connection unless the context is disposed. In that case it opens its own
        /// connection and closes it in finally. CreateConnectionForContextAsync never returns null,
        /// so the null branch runs only for a disposed context.
        /// </summary>
        protected async override Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters,
            CancellationToken ct)
        {
            bool ownConnection = context.IsDisposed;
            DbConnection conn = null;
            try
            {
                if (!ownConnection)
                    conn = await CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
                if (conn == null)
                {
                    ownConnection = true;
                    conn = Connection;
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                }
                // Whatever the context holds is passed on, and FillDataInternalAsync accepts a
                // null transaction.
                var tran = GetDbTransactionFromContext(context);

                return await FillDataInternalAsync(context, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
            }
            finally
            {
                // Only a connection opened here is closed. The context's cached connection stays
                // open for later calls.
                if (ownConnection && conn != null)
                {
                    await conn.CloseAsync().ConfigureAwait(false);
                    conn.Dispose();
                }
            }
        }

        #endregion

          #region Delete
        /// <summary>
        /// Work that runs on a context's connection and the transaction taken from that context.
        /// </summary>
        private delegate void InternalFunctionBase(
            DataContext context,
            DbConnection conn,
            DbTransaction? tran
        );

        private delegate Task InternalFunctionBaseAsync(
            DataContext context,
            DbConnection conn,
            DbTransaction? tran
        );

        /// <summary>
        /// Obtains the context's cached connection, or opens its own when the context is disposed.
        /// It passes that connection and GetDbTransactionFromContext's result to action. No
        /// transaction is begun here. Exceptions from action propagate after finally has closed an
        /// own connection.
        /// </summary>
        private void CallInternalFunction(DataContext context, InternalFunctionBase action)
        {
            bool ownConnection = context.IsDisposed;
            DbConnection conn = null;
            try
            {
                if (!ownConnection)
                    conn = CreateConnectionForContext(context);
                if (conn == null)
                {
                    ownConnection = true;
                    conn = Connection;
                    conn.Open();
                }
                var tran = GetDbTransactionFromContext(context);

                action.Invoke(context, conn, tran);
            }
            finally
            {
                // Closing only own connections keeps a context connection usable by later calls in
                // the same context.
                if (ownConnection && conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }


        }

        /// <summary>
        /// Async twin of CallInternalFunction. Cancellation in CreateConnectionForContextAsync or
        /// OpenAsync propagates to the caller.
        /// </summary>
        private async Task CallInternalFunctionAsync(DataContext context, InternalFunctionBaseAsync action, CancellationToken ct)
        {
            bool ownConnection = context.IsDisposed;
            DbConnection conn = null;
            try
            {
                if (!ownConnection)
                    conn = await CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
                if (conn == null)
                {
                    ownConnection = true;
                    conn = Connection;
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                }
                var tran = GetDbTransactionFromContext(context);

                await action.Invoke(context, conn, tran).ConfigureAwait(false);
            }
            finally
            {
                if (ownConnection && conn != null)
                {
                    await conn.CloseAsync().ConfigureAwait(false);
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true when a row was deleted or the table does not exist, and false when no row
        /// matched.
        /// </summary>
        public override bool OnDeleteObject(IPersistentObject obj, DataContext context)
        {
            ArgumentNullException.ThrowIfNull(obj, nameof(obj));

            bool result = false;
            // открываем транзакцию
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = DeleteObject_internal(ctx, obj, conn, tran);
            });
            return result;
        }

        public async override Task<bool> OnDeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(obj, nameof(obj));

            bool result = false;
            // открываем транзакцию
            await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
            {
                result = await DeleteObjectInternalAsync(ctx, obj, conn, tran, ct).ConfigureAwait(false);
            }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Deletes by type and id without loading the object. The true and false results have the
        /// same meaning as in OnDeleteObject.
        /// </summary>
        protected override bool OnDeleteSearchObjectId(Type objectType, string objectId, DataContext context)
        {
            bool result = false;
            // открываем транзакцию
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = DbDeleteSearchObjectId(ctx, objectType, objectId, conn, tran);
            });
            return result;
        }

        protected async override Task<bool> OnDeleteSearchObjectIdAsync(Type objectType, string objectId, DataContext context, CancellationToken ct)
        {
            bool result = false;
            // открываем транзакцию
            await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
            {
                result = await DbDeleteSearchObjectIdAsync(ctx, objectType, objectId, conn, tran, ct).ConfigureAwait(false);
            }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Builds a temporary object from the id only to derive its exact select parameters, then
        /// runs the delete command. The affected-row count decides the result: 0 gives false, while
        /// 1 or 3 give true. A missing table counts as deleted, since no row can exist.
        /// </summary>
        private bool DbDeleteSearchObjectId(DataContext context, Type objectType, string objectId, DbConnection conn, DbTransaction tran)
        {
            try
            {
                var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable);
                var obj = CreatePersistentObject(objectType, objectId, false);
                if (map.TableName == null)
                    throw new InvalidOperationException("map.TableName should not be null");

                // The by-id delete uses GetExactSelectParameters, while the object delete uses
                // GetSelectParameters.
                var searchParameters = obj.GetExactSelectParameters(map.TableName);
                using (var cmd = PrepareDeleteCommand(context, conn, tran, objectType, searchParameters))
                {
                    var sw = Stopwatch.StartNew();
                    var count = cmd.ExecuteNonQuery();
                    sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    return count != 0;
                }
            }
            catch (TableMissedException)
            {
                return true;
            }
            catch (PostgresException ex)
            {
                // Any other server error propagates to the caller.
                if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    return true;
                throw;
            }
        }


        /// <summary>
        /// Async twin of DbDeleteSearchObjectId with the same result rules. Cancellation is not
        /// caught here.
        /// </summary>
        private async Task<bool> DbDeleteSearchObjectIdAsync(DataContext context, Type objectType, string objectId, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            try
            {
                var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable,
                    ct: ct).ConfigureAwait(false);
                var obj = CreatePersistentObject(objectType, objectId, false);
                if (map.TableName == null)
                    throw new InvalidOperationException("map.TableName should not be null");

                var searchParameters = obj.GetExactSelectParameters(map.TableName);
                await using (var cmd = PrepareDeleteCommand(context, conn, tran, objectType, searchParameters))
                {
                    var sw = Stopwatch.StartNew();
                    var count = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    return count != 0;
                }
            }
            catch (TableMissedException)
            {
                return true;
            }
            catch (PostgresException ex)
            {
                if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    return true;
                throw;
            }
        }



        /// <summary>
        /// Same flow as the by-id delete, but the filter comes from the object's own
        /// GetSelectParameters, and the map is built for obj's runtime type.
        /// </summary>
        private bool DeleteObject_internal(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction? tran)
        {
            try
            {
                var map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable);
                if (map.TableName == null)
                    throw new InvalidOperationException("map.TableName should not be null");

                var searchParameters = obj.GetSelectParameters(map.TableName);
                using (var cmd = PrepareDeleteCommand(context, conn, tran, obj.GetType(), searchParameters))
                {
                    var sw = Stopwatch.StartNew();
                    var count = cmd.ExecuteNonQuery();
                    sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    return count != 0;
                }
            }
            catch (TableMissedException)
            {
                return true;
            }
            catch (PostgresException ex)
            {
                if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    return true;
                throw;
            }
        }

        /// <summary>
        /// Async twin of DeleteObject_internal. A missing table returns true, and other server
        /// errors are rethrown.
        /// </summary>
        private async Task<bool> DeleteObjectInternalAsync(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            try
            {
                var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, AllowCreateTable,
                    ct: ct).ConfigureAwait(false);
                if (map.TableName == null)
                    throw new InvalidOperationException("map.TableName should not be null");

                var searchParameters = obj.GetSelectParameters(map.TableName);
                await using (var cmd = PrepareDeleteCommand(context, conn, tran, obj.GetType(), searchParameters))
                {
                    var sw = Stopwatch.StartNew();
                    var count =await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    return count != 0;
                }
            }
            catch (TableMissedException)
            {
                return true;
            }
            catch (PostgresException ex)
            {
                if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    return true;
                throw;
            }
        }
        #endregion

        #region FillData


        /// <summary>
        /// Async counterpart of the FillData_internal retry loop. Cancellation during an attempt is
        /// reported as a TemporaryError result rather than thrown. Only TableMissedException, and
        /// only with AllowCreateTable set, leads to table creation and a retry. Any other
        /// exception, including a PostgresException, is logged and rethrown. The final attempt
        /// after two rounds is not guarded, so its exceptions, cancellation included, reach the
        /// caller.
        /// </summary>
        private async Task<FillDataResult> FillDataInternalAsync(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction? tran, bool forEdit, CancellationToken ct)
        {
            int tries = 0;
            while (tries < 2)
            {
                try
                {
                    return await InternalFillDataAsync(context, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    // Caught before the general handler, so cancellation is not logged as an
                    // error.
                    return new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancelled.");
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "FillDataInternalAsync");
                    throw;
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "FillDataInternalAsync error: object.Id ={Id}", obj.Id);
                    throw;
                }
                // The failed read aborted the transaction, so it is rolled back and cleared from
                // the context, and later attempts and the table creation run without it.
                if (tran != null)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    tran = null;
                }
                await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
                // Checked after table creation, so a cancelled call skips the next read.
                if(ct.IsCancellationRequested)
                    return new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancellation is requested.");
                tries++;
            }
            return await InternalFillDataAsync(context, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads at most one row with the select built from the object's parameters and forEdit. A
        /// row fills obj and returns a success result. No row gives an Error result, and exceptions
        /// propagate to FillDataInternalAsync.
        /// </summary>
        private async Task<FillDataResult> InternalFillDataAsync(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction? tran, bool forEdit, CancellationToken ct)
        {
            Type objType = obj.GetType();
            var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, ct: ct).ConfigureAwait(false);

            if (map.TableName == null)
                throw new InvalidOperationException("map.TableName should not be null");

            await using (var cmd = PrepareSelectCommand(conn, tran, map, obj.GetSelectParameters(map.TableName), forEdit))
            {
                var sw = Stopwatch.StartNew();
                try
                {
                    await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        if (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Stopped before FillObject, so the long-execution check measures the
                            // query and not the fill.
                            sw.Stop();
                            FillObject(map, reader, obj);
                            return new FillDataResult(obj);
                        }
                    }
                }
                finally
                {
                    // Runs in finally, so a slow statement is logged even when reading throws or
                    // returns no row.
                    if(sw.IsRunning)
                        sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                }
            }
            return new FillDataResult(FillDataResultStatusEnum.Error, "Cannot fill object data.");
        }

        /// <summary>
        /// Synchronous counterpart of FillDataInternalAsync, without cancellation. It is called
        /// from OnFillData's own retry loop, so a missing table can lead to table creation here and
        /// again there.
        /// </summary>
        private FillDataResult FillData_internal(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction tran, bool forEdit)
        {
            int tries = 0;

            while (tries < 2)
            {
                try
                {
                    return InternalFillData(context, obj, conn, tran, forEdit);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "FillData_internal");
                    throw;
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "FillData_internal error: object.Id ={Id}", obj.Id);
                    throw;
                }
                // The rollback runs only when a transaction was supplied.
                if (tran != null)
                    RollbackTransactionForContext(context);
                // Later attempts and the table creation run without the rolled-back transaction,
                // which is cleared from the context too.
                tran = null;
                TryToCreateTable(context, obj.GetType());
                tries++;
            }

            // Final attempt after two creation rounds. Its exceptions, including a still-missing
            // table, reach OnFillData's handlers.
            return InternalFillData(context, obj, conn, tran, forEdit);
        }
        #endregion
    }
}
