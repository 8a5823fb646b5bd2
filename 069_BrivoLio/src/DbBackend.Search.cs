/*
 * Runs count and search queries for persistent object types against the database, each in sync and
 * async form. GetCount and the private Internal* wrappers pass work through
 * CallInternalFunction(Async), which supplies the context, connection and transaction to a
 * callback. The retry layers run a query and, when AllowCreateTable is set and the error signals a
 * missing table or column, roll back, call TryToCreateTable and try again. They retry twice inside
 * a loop, then make one last unguarded attempt. The innermost methods run a prepared select and
 * turn each row into an object, an id or a value array. They report to the context's watchdog on
 * every row and log statements whose time to first row exceeds
 * SqlLongExecutionThresholdMilliseconds.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using NodaTime.TimeZones;
using Npgsql;
using Serilog;
using BelbeRix;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        /// <summary>
        /// Counts matching rows through InternalGetCount, retrying after table creation when a
        /// failure is recoverable. A failure counts as recoverable only if AllowCreateTable is set
        /// and it is a TableMissedException, a PostgreSQL missing-table or missing-column error, or
        /// an exception whose message mentions a missing table or column. Every path that gives up
        /// rolls back the context's transaction before throwing, so the caller never inherits a
        /// transaction left open by the failed statement.
        /// </summary>
        public override long GetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            // Counts completed create-and-retry rounds; two rounds are made inside the loop, so
            // there can be three attempts in total.
            int tryingCounter = 0;
            while(tryingCounter < 2)
            {
                try
                {
                    return InternalGetCount(objectType, searchParameters, context);
                }
                catch(ColumnMapNotExistsException e)
                {
                    // A missing column map is never retried, even when AllowCreateTable is set.
                    Logger.Error(e, "GetCount");
                    RollbackTransactionForContext(context);
                    throw;
                }
                catch(TableMissedException e)
                {
                    Logger.Information(e,"GetCount error: objectType ={ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw;
                    }
                }
                catch(PostgresException e)
                {
                    // 42P01 is PostgreSQL's undefined_table state and 42703 is undefined_column.
                    // With AllowCreateTable set, both fall out of the catch and reach the
                    // create-and-retry step below.
                    if (e.SqlState == "42P01")
                    {
                        Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"DbBackend.GetCount {objectType.FullName}", e);
                        }
                    }
                    else if (e.SqlState == "42703")
                    {
                        Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"DbBackend.GetCount {objectType.FullName}", e);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        // Any other PostgreSQL error is wrapped with its detail, hint,
                        // schema/table/column, position and internal query joined into the
                        // message, so the log shows where the statement failed.
                        throw new ApplicationException($"DbBackend.GetCount {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}", e);
                    }
                }
                catch(Exception e)
                {
                    // Generic exceptions are matched on message text alone. Anything not
                    // mentioning a missing table or column is logged with every search parameter
                    // and rethrown unchanged.
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);
                        Logger.Error(e,"GetCount error: objectType ={ClassName} searchParameters={Parameters}",
                            objectType.Name, string.Join("\r\n", searchParameters.Select(p=>p.ToString())));
                        throw;
                    }
                }
                // Reached only after a recoverable failure. In PostgreSQL a failed statement
                // leaves the transaction aborted, so it is rolled back before the table is created
                // and the count is retried.
                RollbackTransactionForContext(context);
                TryToCreateTable(context, objectType);
                tryingCounter++;
            }
            // After two create-and-retry rounds, this final call has no handler, and any error
            // goes straight to the caller.
            return InternalGetCount(objectType, searchParameters, context);
        }

        /// <summary>
        /// Runs SearchObjects_internal inside CallInternalFunction, which provides the connection
        /// and transaction. The result is captured by the callback, and if it was never assigned an
        /// empty array is returned instead of null.
        /// </summary>
        private IPersistentObject[] InternalSearchObjects(
            Type objectType, List<BackendParameter> searchParameters, DataContext context,
            bool editMode, bool loadLazyFields)
        {
            IPersistentObject[]? result = null;
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = SearchObjects_internal(ctx, objectType, searchParameters, conn, tran, editMode, loadLazyFields);
            });
            return result ?? Array.Empty<IPersistentObject>();
        }

        /// <summary>
        /// Async counterpart of InternalSearchObjects. Instead of taking loadLazyFields from the
        /// caller, it works the value out from editMode and the context.
        /// </summary>
        private async Task<IPersistentObject[]> InternalSearchObjectsAsync(
            Type objectType, List<BackendParameter> searchParameters, DataContext context,
            bool editMode, CancellationToken ct)
        {
            IPersistentObject[]? result = null;

            await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
            {
                // Lazy fields are always loaded in edit mode. Otherwise ctx.LoadLazyFields()
                // decides, so editMode=false with a context returning false selects without lazy
                // columns.
                result = await SearchObjectsInternalAsync(
                                           ctx, objectType, searchParameters, conn, tran, editMode,
                                           editMode || ctx.LoadLazyFields(),
                                           ct
                                        )
                                        .ConfigureAwait (false);
            }, ct)
            .ConfigureAwait (false);

            return result ?? Array.Empty<IPersistentObject>();
        }

        /// <summary>
        /// Executes one select for objectType and turns every row into a new persistent object.
        /// There is no retry here, so table or column errors propagate to the caller.
        /// </summary>
        private IPersistentObject[] SearchObjects_internal(DataContext context,
            Type objectType, List<BackendParameter> searchParameters,
            DbConnection conn, DbTransaction? tran,
            bool editMode, bool loadLazyFields)
        {
            var result = new List<IPersistentObject>();
            var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable);
            using (var cmd = PrepareSelectCommand(conn, tran, map, searchParameters, loadLazyFields))
            {
                // The stopwatch starts before ExecuteReader and stops at the first row read. The
                // logged time therefore covers statement execution up to the first row, not the
                // time spent filling objects. With zero rows it stops after the loop.
                var sw = Stopwatch.StartNew();
                using (var reader = cmd.ExecuteReader())
                {
                    try
                    {
                        while(reader.Read())
                        {
                            // Signals the context's watchdog once per row, so a long result set
                            // keeps reporting progress.
                            context.Watchdog?.Alive();
                            if (sw.IsRunning) sw.Stop();
                            // A null from CreatePersistentObject aborts the whole search. This
                            // differs from fill errors, which only drop one row.
                            var obj = CreatePersistentObject(objectType, searchParameters, editMode) ??
                                throw new InvalidOperationException("Cannot create empty object for type " + objectType.Name);
                            try
                            {
                                FillObject(map, reader, obj);
                                result.Add(obj);
                            }
                            catch (Exception e)
                            {
                                Logger.Error(e, "FillObject: {Id}", obj.Id);
                            }
                        }
                    }
                    catch(System.Threading.ThreadAbortException)
                    {
                        // Logs how long the statement had run and its SQL with every parameter as
                        // name=value.
                        Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                    if (sw.IsRunning) sw.Stop();

                    // Statements over the threshold are logged at Fatal level with their SQL and
                    // parameters, so slow queries stand out in the log.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p=>$"{p.ParameterName}={p.Value}")));
                    }
                }
            }
            var res = result.ToArray();
            return res;
        }

        /// <summary>
        /// Async counterpart of SearchObjects_internal. A null parameter list becomes an empty one
        /// before it reaches PrepareSelectCommand and CreatePersistentObject.
        /// </summary>
        private async Task<IPersistentObject[]> SearchObjectsInternalAsync(
            DataContext context,
            Type objectType, List<BackendParameter> searchParameters,
            DbConnection conn, DbTransaction? tran,
            bool editMode, bool loadLazyFields, CancellationToken ct)
        {
            var result = new List<IPersistentObject>();
            searchParameters = searchParameters ?? new List<BackendParameter>();
            var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, ct: ct)
                                    .ConfigureAwait(false);

            await using (var cmd = PrepareSelectCommand(conn, tran, map, searchParameters, loadLazyFields))
            {
                var sw = Stopwatch.StartNew();
                await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                {
                    try
                    {
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            context.Watchdog?.Alive();
                            if (sw.IsRunning) sw.Stop();

                            var obj = CreatePersistentObject(objectType, searchParameters, editMode)
                                      ?? throw new InvalidOperationException("Cannot create empty object for type " + objectType.Name);

                            try
                            {
                                FillObject(map, reader, obj);
                                result.Add(obj);
                            }
                            catch (OperationCanceledException)
                            {
                                throw;
                            }
                            catch (Exception e)
                            {
                                Logger.Error(e, "FillObject: {Id}", obj.Id);
                            }
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }

                    if (sw.IsRunning) sw.Stop();

                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }

            return result.ToArray();
        }
        /// <summary>
        /// Runs SearchIds_internal through CallInternalFunction, and returns an empty array if the
        /// callback left the result unassigned.
        /// </summary>
        private string[] InternalSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            string[]? result = null;
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = SearchIds_internal(ctx, objectType, searchParameters, conn, tran);
            });
            return result ?? Array.Empty<string>();
        }

        /// <summary>
        /// Runs SearchDistinctIdsInternal through CallInternalFunction, passing requestedIds
        /// through unchanged. Returns an empty array when no result was assigned.
        /// </summary>
        private object?[][] InternalSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds)
        {
            object?[][]? result = null;
            CallInternalFunction(context, (ctx, conn, tran) =>
            {
                result = SearchDistinctIdsInternal(ctx, objectType, searchParameters, requestedIds, conn, tran);
            });
            return result ?? Array.Empty<object[]>();
        }


        /// <summary>
        /// Async wrapper that runs SearchIdsInternalAsync through CallInternalFunctionAsync, with
        /// the same empty-array fallback.
        /// </summary>
        private async Task<string[]> InternalSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
        {
            string[]? result = null;

            await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
            {
                result = await SearchIdsInternalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait (false);
            }, ct)
            .ConfigureAwait (false);

            return result ?? Array.Empty<string>();
        }

        /// <summary>
        /// Retry wrapper around the id query, with the same error classification as GetCount.
        /// Unlike GetCount, it does not roll back when it gives up and rethrows. Its retries run
        /// with tran set to null rather than the caller's transaction.
        /// </summary>
        private string[] SearchIds_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran)
        {
            int tryingCounter = 0;
            while(tryingCounter < 2)
            {
                try
                {
                    return InternalSearchIds(context, objectType, searchParameters, conn, tran);
                }
                catch(ColumnMapNotExistsException e)
                {
                    Logger.Error(e, "SearchIds_internal");
                    throw;
                }
                catch(TableMissedException e)
                {
                    Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch(PostgresException e)
                {
                    if (e.SqlState == "42P01")
                    {
                        Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", e);
                    }
                    else if (e.SqlState == "42703")
                    {
                        Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", e);
                    }
                    else
                    {
                        // Unrecoverable PostgreSQL errors are wrapped with the full diagnostic
                        // fields in the message.
                        throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}", e);
                    }
                }
                catch(Exception e)
                {
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        Logger.Warning(e,"SearchIds_internal error: objectType ={ClassName}", objectType.Name);
                        throw;
                    }
                }
                // The caller's transaction is rolled back only if one was passed in. Clearing tran
                // means the created table and the later attempts run without a transaction.
                if (tran != null) RollbackTransactionForContext(context);
                tran = null;
                TryToCreateTable(context, objectType);
                tryingCounter++;
            }
            return InternalSearchIds(context, objectType, searchParameters, conn, tran);
        }

        /// <summary>
        /// Same create-and-retry pattern as SearchIds_internal, wrapped around the distinct-values
        /// query for requestedIds.
        /// </summary>
        private object?[][] SearchDistinctIdsInternal(DataContext context, Type objectType,
                                                      List<BackendParameter> searchParameters, string[] requestedIds,
                                                      DbConnection conn, DbTransaction? tran)
        {
            int tryingCounter = 0;
            while(tryingCounter < 2)
            {
                try
                {
                    return InternalSearchDistinctIds(context, objectType, searchParameters, requestedIds, conn, tran);
                }
                catch(ColumnMapNotExistsException e)
                {
                    Logger.Error(e, "SearchDistinctIdsInternal");
                    throw;
                }
                catch(TableMissedException e)
                {
                    Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch(PostgresException e)
                {
                    if (e.SqlState == "42P01")
                    {
                        Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchDistinctIds_internal {objectType.FullName}", e);
                    }
                    else if (e.SqlState == "42703")
                    {
                        Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchDistinctIds_internal {objectType.FullName}", e);
                    }
                    else
                    {
                        throw new ApplicationException($"DbBackend.SearchDistinctIds_internal {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}", e);
                    }
                }
                catch(Exception e)
                {
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        Logger.Warning(e,"SearchDistinctIds_internal error: objectType ={ClassName}", objectType.Name);
                        throw;
                    }
                }
                // As in SearchIds_internal, rolls back any transaction and continues without one
                // after the table is created.
                if (tran != null) RollbackTransactionForContext(context);
                tran = null;
                TryToCreateTable(context, objectType);
                tryingCounter++;
            }
            return InternalSearchDistinctIds(context, objectType, searchParameters, requestedIds, conn, tran);
        }

        /// <summary>
        /// Async retry wrapper for the id query. It follows SearchIds_internal, but lets
        /// OperationCanceledException through before the generic handler.
        /// </summary>
        private async Task<string[]> SearchIds_internalAsync(DataContext context, Type objectType,
            List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            int tryingCounter = 0;

            while (tryingCounter < 2)
            {
                try
                {
                    return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
                }
                catch (ColumnMapNotExistsException e)
                {
                    Logger.Error(e, "SearchIds_internalAsync");
                    throw;
                }
                catch (TableMissedException e)
                {
                    Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch (PostgresException e)
                {
                    if (e.SqlState == "42P01")
                    {
                        Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", e);
                    }
                    else if (e.SqlState == "42703")
                    {
                        Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", e);
                    }
                    else
                    {
                        throw new ApplicationException(
                            $"DbBackend.SearchIds_internal {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}",
                            e);
                    }
                }
                catch(OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    if (!AllowCreateTable || !(e.Message.Contains("no such table") == true || e.Message.Contains("no such column") == true))
                    {
                        Logger.Warning(e, "SearchIds_internalAsync error: objectType ={ClassName}", objectType.Name);
                        throw;
                    }
                }

                // Rolls back asynchronously only when a transaction was passed, then drops it for
                // the remaining attempts.
                if (tran != null)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    tran = null;
                }

                await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
                tryingCounter++;
            }

            return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Async retry wrapper that InternalSearchIdsAsync's caller uses. It matches
        /// SearchIds_internalAsync, except that other PostgreSQL errors are wrapped without the
        /// detailed diagnostic text.
        /// </summary>
        private async Task<string[]> SearchIdsInternalAsync(DataContext context, Type objectType,
                                                            List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            int tryingCounter = 0;

            while (tryingCounter < 2)
            {
                try
                {
                    return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
                }
                catch (ColumnMapNotExistsException e)
                {
                    Logger.Error(e, "SearchIdsInternalAsync");
                    throw;
                }
                catch (TableMissedException e)
                {
                    Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                catch (PostgresException e)
                {
                    if (e.SqlState == "42P01")
                    {
                        Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", e);
                    }
                    else if (e.SqlState == "42703")
                    {
                        Logger.Warning(e, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                            throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", e);
                    }
                    else
                    {
                        throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", e);
                    }
                }
                catch(OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    if (!AllowCreateTable || !(e.Message.Contains("no such table") == true || e.Message.Contains("no such column") == true))
                    {
                        Logger.Warning(e, "SearchIds_internalAsync error: objectType ={ClassName}", objectType.Name);
                        throw;
                    }
                }

                if (tran != null)
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                tran = null;

                await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
                tryingCounter++;
            }

            return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the keys-only select and collects each row's Id as a string. The map is built here
        /// because FillObject needs it to read the row into an object.
        /// </summary>
        private string[] InternalSearchIds(DataContext context, Type objectType, List<BackendParameter> searchParameters,
                                           DbConnection conn, DbTransaction? tran )
        {
            var result = new List<string>();
            searchParameters = searchParameters ?? new List<BackendParameter>();
            var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable);
            IPersistentObject? obj = null;

            using (var cmd = PrepareSelectKeysCommand(context, conn, tran, objectType, searchParameters))
            {
                var sw = Stopwatch.StartNew();
                using (var reader = cmd.ExecuteReader())
                {
                    try
                    {
                        while (reader.Read())
                        {
                            context.Watchdog?.Alive();
                            if (sw.IsRunning) sw.Stop();
                            try
                            {
                                // One object is created on the first row and refilled on every
                                // later row. Only its Id is kept, so the instance itself never
                                // leaves this method.
                                if (obj == null)
                                {
                                    obj = CreatePersistentObject(objectType, searchParameters, false);
                                }
                                FillObject(map, reader, obj);
                                result.Add(obj.Id);
                            }
                            catch (Exception e)
                            {
                                // obj may still be null if creation failed on the first row, hence
                                // the null-conditional Id.
                                Logger.Error(e, "FillObject: {Id}", obj?.Id);
                            }
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }

                    if (sw.IsRunning) sw.Stop();
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p=>$"{p.ParameterName}={p.Value}")));
                    }
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Runs a distinct select over the requested columns and returns one object?[] per row,
        /// with values in the same order as requestedIds.
        /// </summary>
        private object?[][] InternalSearchDistinctIds(DataContext context, Type objectType,
                                                      List<BackendParameter> searchParameters,
                                                      string[] requestedIds,
                                                      DbConnection conn, DbTransaction? tran)
        {
            var result = new List<object?[]>();
            searchParameters = searchParameters ?? new List<BackendParameter>();

            using (var cmd = PrepareSelectDistinctKeysCommand(context, conn, tran, objectType, searchParameters, requestedIds))
            {
                var sw = Stopwatch.StartNew();
                using (var reader = cmd.ExecuteReader())
                {
                    try
                    {
                        while (reader.Read())
                        {
                            context.Watchdog?.Alive();
                            if (sw.IsRunning) sw.Stop();
                            try
                            {
                                // Column i of the reader is matched to requestedIds[i] by
                                // position. For requestedIds of length 2 and a row (5, NULL), the
                                // line becomes [5, null].
                                var line = new object?[requestedIds.Length];
                                for (int i = 0; i < requestedIds.Length; i++)
                                {
                                    // Database NULLs are skipped, leaving the slot at its default
                                    // null rather than DBNull.Value.
                                    if (reader.IsDBNull(i)) continue;
                                    line[i] = reader.GetValue(i);
                                }
                                result.Add(line);
                            }
                            catch (Exception e)
                            {
                                // A row that fails to read is logged and left out of the result,
                                // and reading continues with the next row.
                                Logger.Error(e, "InternalSearchDistinctIds");
                            }
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText,
                            String.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }

                    if (sw.IsRunning) sw.Stop();
                    // Same slow-statement check as the other readers: time to first row is
                    // compared with the threshold and logged at Fatal level with SQL and
                    // parameters.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds, cmd.CommandText, 
                            string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p=>$"{p.ParameterName}={p.Value}")));
                    }
                }
            }
            return result.ToArray();
        }

    }

}
