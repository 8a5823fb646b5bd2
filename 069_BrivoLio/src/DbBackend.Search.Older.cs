/*
 * Runs the PostgreSQL-backed read queries of DbBackend: row counts, object searches, id searches
 * and searches for distinct column values. The wrapper methods hand a lambda to
 * CallInternalFunction or CallInternalFunctionAsync, which supplies the context, connection and
 * transaction. The lambda stores its result in a captured local, and the wrapper returns an empty
 * array if nothing was stored. The retry methods call a worker up to three times. When the table
 * or a column is missing and AllowCreateTable is set, they roll back, call TryToCreateTable and
 * try again; other errors are logged and then rethrown or wrapped in ApplicationException. The
 * workers run a prepared select, read its rows and log a Fatal entry when the statement took over
 * ten seconds.
 */
using Npgsql;
using System.Data.Common;
using System.Diagnostics;

namespace BrivoLio;

public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Returns the count from InternalGetCount and retries when the table or a column is missing.
    /// The loop makes two attempts, and each failed one can end in TryToCreateTable. The call after
    /// the loop is a third attempt whose exceptions reach the caller unhandled. Every path inside
    /// the loop that gives up rolls back the context's transaction before it throws.
    /// </summary>
    public override long GetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
        // i counts the attempts. Each pass either returns, rethrows, or falls through to the
        // rollback and table creation at the bottom of the loop.
        for (int i = 0; i < 2; i++)
        {
            try
            {
                return InternalGetCount(objectType, searchParameters, context);
            }
            catch (ColumnMapNotExistsException e)
            {
                // A missing column map is never retried. It is logged, the transaction is rolled
                // back and the same exception is rethrown.
                Logger.Error(e, "GetCount");
                RollbackTransactionForContext(context);
                throw;
            }
            catch (TableMissedException e)
            {
                // A missing table is logged only at Information level here. With AllowCreateTable
                // set, control leaves the catch and goes on to the rollback and table creation
                // below.
                Logger.Information(e, "GetCount error: objectType ={ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
            }
            catch (PostgresException e)
            {
                // 42P01 is PostgreSQL's undefined_table SQLSTATE and 42703 is undefined_column.
                // Both go on to table creation when AllowCreateTable is set; otherwise they are
                // wrapped in an ApplicationException that names the type.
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
                    // Any other PostgreSQL error is wrapped with the server's message, detail,
                    // hint, schema, table, column, position and internal query joined into one
                    // text, so all of them appear in the exception message.
                    RollbackTransactionForContext(context);
                    throw new ApplicationException($"DbBackend.GetCount {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}", e);
                }
            }
            catch (Exception e)
            {
                // A non-PostgreSQL error is retried only when AllowCreateTable is set and its
                // message says a table or column is missing. For example, a message containing "no
                // such table" with AllowCreateTable true leads to table creation. The same message
                // with AllowCreateTable false is logged with every search parameter, one per line,
                // and rethrown.
                if (!AllowCreateTable || !(e.Message.Contains("no such table") || e.Message.Contains("no such column")))
                {
                    RollbackTransactionForContext(context);
                    Logger.Error(e, "GetCount error: objectType ={ClassName} searchParameters={Parameters}",
                        objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                    throw;
                }
            }

            // Reached only after a catch has chosen to retry. The rollback leaves no failed
            // transaction on the context when TryToCreateTable and the next attempt run.
            RollbackTransactionForContext(context);
            TryToCreateTable(context, objectType);
        }

        // Third and last attempt, made after two rounds of table creation. Any exception here
        // reaches the caller without logging or rollback.
        return InternalGetCount(objectType, searchParameters, context);
    }

    /// <summary>
    /// Synchronous object search. The lambda runs SearchObjects_internal with the connection and
    /// transaction from CallInternalFunction and stores the array in result. If result is still
    /// null afterwards, an empty array is returned instead of null.
    /// </summary>
    private IPersistentObject[] InternalSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, bool loadLazyFields)
    {
        IPersistentObject[]? result = null;
        CallInternalFunction(context, (ctx, conn, tran) => { result = SearchObjects_internal(ctx, objectType, searchParameters, conn, tran, editMode, loadLazyFields);});
        return result ?? Array.Empty<IPersistentObject>();
    }
    
    /// <summary>
    /// Asynchronous form of InternalSearchObjects. It takes no loadLazyFields argument. Instead it
    /// loads lazy fields when editMode is true or the context's LoadLazyFields() returns true; with
    /// editMode false and LoadLazyFields() false they are skipped.
    /// </summary>
    private async Task<IPersistentObject[]> InternalSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        IPersistentObject[]? result = null;
        await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
        {
            result = await SearchObjectsInternalAsync(ctx, objectType, searchParameters, conn, tran, editMode, editMode || ctx.LoadLazyFields(), ct).ConfigureAwait(false);
        }, ct).ConfigureAwait(false);
        return result ?? Array.Empty<IPersistentObject>();
    }

    /// <summary>
    /// Builds the column map for objectType, runs the select and turns each row into a new
    /// persistent object created with searchParameters and editMode. If FillObject throws for a
    /// row, the error is logged with that object's Id and the row is left out, so the result can
    /// hold fewer objects than rows. A null from CreatePersistentObject instead throws and ends the
    /// whole search.
    /// </summary>
    private IPersistentObject[] SearchObjects_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, 
        DbConnection conn, DbTransaction? tran, bool editMode, bool loadLazyFields)
    {
        var list = new List<IPersistentObject>();
        // The same map goes to both PrepareSelectCommand and FillObject, so the selected columns
        // and the filled fields come from one mapping.
        var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable);

        Stopwatch sw;
        using (var cmd = PrepareSelectCommand(conn, tran, map, searchParameters, loadLazyFields))
        {
            // The stopwatch starts just before execution and stops when the first row arrives, so
            // it measures time to the first row. With no rows it keeps running until the loop ends
            // and covers the whole read.
            sw = Stopwatch.StartNew();
            using (var reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        // The context's watchdog, when there is one, is told the search is alive
                        // on every row.
                        context.Watchdog?.Alive();
                        if (sw.IsRunning)
                            sw.Stop();

                        // The factory also receives searchParameters and editMode, so every object
                        // in one result is created the same way.
                        var obj = CreatePersistentObject(objectType, searchParameters, editMode) ??
                                  throw new InvalidOperationException(
                                      $"Cannot create empty object for type {objectType.Name}");
                        try
                        {
                            FillObject(map, reader, obj);
                            list.Add(obj);
                        }
                        catch (Exception e)
                        {
                            Logger.Error(e, "FillObject: {Id}", obj.Id);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // When the reading thread is aborted, this logs how long the statement had run
                    // and its SQL text with each parameter as name=value. Objects read before the
                    // abort stay in the list.
                    Logger.Warning(
                        "Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }

                if (sw.IsRunning)
                    sw.Stop();

                // A run longer than 10000 ms, measured to the first row or over the whole read
                // when no row came, is logged at Fatal level with the SQL and its parameters. The
                // results are still returned.
                if (sw.ElapsedMilliseconds > 10000)
                {
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }
            }
        }

        return list.ToArray();
    }
    
    /// <summary>
    /// Asynchronous form of SearchObjects_internal with the same row handling and the same
    /// ten-second timing. A null searchParameters is replaced by an empty list before the map and
    /// command are built.
    /// </summary>
    private async Task<IPersistentObject[]> SearchObjectsInternalAsync(DataContext context, Type objectType, List<BackendParameter> searchParameters, 
        DbConnection conn, DbTransaction? tran, bool editMode, bool loadLazyFields, CancellationToken ct)
    {
        var result = new List<IPersistentObject>();
        searchParameters ??= new List<BackendParameter>();

        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        var cmd = PrepareSelectCommand(conn, tran, map, searchParameters, loadLazyFields);
        var sw = Stopwatch.StartNew();

        // await using disposes the command and reader asynchronously. The reader's block is nested
        // inside, so the reader is disposed before the command.
        await using (cmd.ConfigureAwait(false))
        {
            var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            await using (reader.ConfigureAwait(false))
            {
                try
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                        context.Watchdog?.Alive();
                        if (sw.IsRunning) sw.Stop();

                        var obj = CreatePersistentObject(objectType, searchParameters, editMode) ??
                                  throw new InvalidOperationException($"Cannot create empty object for type {objectType.Name}");

                        // Cancellation raised while filling a row is rethrown, not logged. Without
                        // that, the catch-all below would turn a cancelled search into a partial
                        // result.
                        try
                        {
                            FillObject(map, reader, obj);
                            result.Add(obj);
                        }
                        catch (OperationCanceledException) { throw; }
                        catch (Exception ex)
                        {
                            Logger.Error(ex, "FillObject: {Id}", obj.Id);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    Logger.Warning(
                        "Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }

                if (sw.IsRunning) sw.Stop();
                if (sw.ElapsedMilliseconds > 10000)
                {
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Id search wrapper. It runs SearchIds_internal through CallInternalFunction and returns an
    /// empty array when no result was stored.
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
    /// Same wrapper pattern for distinct column values. Each returned row is an array with one slot
    /// per entry in requestedIds.
    /// </summary>
    private object[][] InternalSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds)
    {
        object[][]? result = null;
        CallInternalFunction(context, (ctx, conn, tran) =>
        {
            result = SearchDistinctIdsInternal(ctx, objectType, searchParameters, requestedIds, conn, tran);
        });
        return result ?? Array.Empty<object[]>();
    }

    /// <summary>
    /// Asynchronous id search wrapper. It calls SearchIdsInternalAsync, whose retry rules match
    /// SearchIds_internal.
    /// </summary>
    private async Task<string[]> InternalSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
    {
        string[]? result = null;
        await CallInternalFunctionAsync(context, async (ctx, conn, tran) => { result = await SearchIdsInternalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);}, ct).ConfigureAwait(false);
        return result ?? Array.Empty<string>();
    }

    /// <summary>
    /// Retry wrapper around the id search, built like GetCount except that it does not roll back
    /// before rethrowing. After a retryable failure it rolls back only when a transaction was
    /// passed in. It then sets tran to null, so every later attempt, including the final one after
    /// the loop, runs without a transaction.
    /// </summary>
    private string[] SearchIds_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran)
    {
        for (var i = 0; i < 2; i++)
        {
            try
            {
                return InternalSearchIds(context, objectType, searchParameters, conn, tran);
            }
            catch (ColumnMapNotExistsException e)
            {
                // Never retried: logged and rethrown unchanged.
                Logger.Error(e, "SearchIds_internal");
                throw;
            }
            catch (TableMissedException e)
            {
                Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable) throw;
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
                    throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}\n{e.Message}\n{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n{e.Position}\n{e.InternalQuery}", e);
                }
            }
            catch (Exception e)
            {
                // Same message-text test as GetCount. Only text about a missing table or column,
                // with AllowCreateTable set, leads to table creation.
                if (!AllowCreateTable || !(e.Message.Contains("no such table") || e.Message.Contains("no such column")))
                {
                    Logger.Warning(e, "SearchIds_internal error: objectType ={ClassName}", objectType.Name);
                    throw;
                }
            }

            // The next attempt gets null instead of the transaction that was just rolled back.
            if (tran != null) RollbackTransactionForContext(context);
            tran = null;
            TryToCreateTable(context, objectType);
        }

        // Final attempt. Its exceptions are not caught here.
        return InternalSearchIds(context, objectType, searchParameters, conn, tran);
    }
    
    /// <summary>
    /// Distinct-values counterpart of SearchIds_internal with the same retry rules. Only the worker
    /// it calls and its log and exception texts differ, and requestedIds is passed through
    /// unchanged on every attempt.
    /// </summary>
    private object[][] SearchDistinctIdsInternal(DataContext context, Type objectType, List<BackendParameter> searchParameters,
        string[] requestedIds, DbConnection conn, DbTransaction? tran)
    {
        for (var i = 0; i < 2; i++)
        {
            try
            {
                return InternalSearchDistinctIds(context, objectType, searchParameters, requestedIds, conn, tran);
            }
            catch (ColumnMapNotExistsException e)
            {
                Logger.Error(e, "SearchDistinctIdsInternal");
                throw;
            }
            catch (TableMissedException e)
            {
                Logger.Warning(e, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable) throw;
            }
            catch (PostgresException e)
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
            catch (Exception e)
            {
                if (!AllowCreateTable || !(e.Message.Contains("no such table") || e.Message.Contains("no such column")))
                {
                    Logger.Warning(e, "SearchDistinctIds_internal error: objectType ={ClassName}", objectType.Name);
                    throw;
                }
            }

            if (tran != null) RollbackTransactionForContext(context);
            tran = null;
            TryToCreateTable(context, objectType);
        }

        return InternalSearchDistinctIds(context, objectType, searchParameters, requestedIds, conn, tran);
    }

    /// <summary>
    /// Asynchronous retry wrapper with the rules of SearchIds_internal; tries counts the attempts.
    /// OperationCanceledException is rethrown before the catch-all, so a cancellation is never
    /// retried or logged as a search error.
    /// </summary>
    private async Task<string[]> SearchIds_internalAsync(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran, CancellationToken ct)
    {
        int tries = 0;
        while (tries < 2)
        {
            try
            {
                return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "SearchIds_internalAsync");
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable) throw;
            }
            catch (PostgresException ex)
            {
                if (ex.SqlState == "42P01")
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable) throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", ex);
                }
                else if (ex.SqlState == "42703")
                {
                    Logger.Warning(ex, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable) throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}", ex);
                }
                else
                {
                    throw new ApplicationException($"DbBackend.SearchIds_internal {objectType.FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}", ex);
                }
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex)
            {
                if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                {
                    Logger.Warning(ex, "SearchIds_internalAsync error: objectType ={ClassName}", objectType.Name);
                    throw;
                }
            }

            // tran is cleared only when one existed, which gives the same result as clearing it
            // every time.
            if (tran != null)
            {
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                tran = null;
            }

            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            tries++;
        }

        return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Same retry logic as SearchIds_internalAsync; this is the variant that InternalSearchIdsAsync
    /// calls. An unrecognised PostgreSQL error is wrapped with only the type name, without the
    /// server's detail fields.
    /// </summary>
    private async Task<string[]> SearchIdsInternalAsync(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran, CancellationToken ct)
    {
        int tries = 0;
        while (tries < 2)
        {
            try
            {
                return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "SearchIdsInternalAsync");
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable) throw;
            }
            catch (PostgresException ex)
            {
                if (ex.SqlState == "42P01")
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable) throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", ex);
                }
                else if (ex.SqlState == "42703")
                {
                    Logger.Warning(ex, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable) throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", ex);
                }
                else throw new ApplicationException($"DbBackend.SearchIdsInternalAsync {objectType.FullName}", ex);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex)
            {
                if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                {
                    Logger.Warning(ex, "SearchIds_internalAsync error: objectType ={ClassName}", objectType.Name);
                    throw;
                }
            }

            if (tran != null) await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
            tran = null;
            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            tries++;
        }

        return await InternalSearchIdsAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Reads the key columns chosen by PrepareSelectKeysCommand and returns each row's Id. The map
    /// is built here for FillObject, while the command is prepared from objectType and
    /// searchParameters. Rows whose fill fails are logged and skipped.
    /// </summary>
    private string[] InternalSearchIds(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction? tran)
    {
        var list = new List<string>();
        searchParameters ??= new List<BackendParameter>();
        // Building the map here, before the command runs, means a mapping failure surfaces as an
        // exception that the retry wrapper can catch.
        var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable);

        IPersistentObject? builder = null;

        Stopwatch sw;
        using (var cmd = PrepareSelectKeysCommand(context, conn, tran, objectType, searchParameters))
        {
            sw = Stopwatch.StartNew();

            using (var reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        context.Watchdog?.Alive();
                        if (sw.IsRunning)
                            sw.Stop();

                        try
                        {
                            // One builder object is created on the first row with editMode false
                            // and refilled for every later row. If its creation throws, the error
                            // is logged and the next row tries again, because builder is still
                            // null.
                            builder ??= CreatePersistentObject(objectType, searchParameters, false);
                            FillObject(map, reader, builder);
                            // The Id is copied out at once because the next row overwrites the
                            // same builder.
                            list.Add(builder.Id);
                        }
                        catch (Exception e)
                        {
                            // builder?.Id logs null when the builder itself could not be created.
                            Logger.Error(e, "FillObject: {Id}", builder?.Id);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    Logger.Warning(
                        "Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }

                if (sw.IsRunning)
                    sw.Stop();

                if (sw.ElapsedMilliseconds > 10000)
                {
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }
            }
        }

        return list.ToArray();
    }

    /// <summary>
    /// Reads the columns named in requestedIds from a distinct select and returns them by position,
    /// without an object map. For requestedIds A and B, a row of (5, NULL) becomes [5, null]. A
    /// database NULL leaves the slot at its default null instead of storing DBNull.Value.
    /// </summary>
    private object[][] InternalSearchDistinctIds(DataContext context, Type objectType, List<BackendParameter> searchParameters, string[] requestedIds, DbConnection conn, DbTransaction? tran)
    {
        var list = new List<object[]>();
        searchParameters ??= new List<BackendParameter>();

        Stopwatch sw;
        using (var cmd = PrepareSelectDistinctKeysCommand(context, conn, tran, objectType, searchParameters, requestedIds))
        {
            sw = Stopwatch.StartNew();

            using (var reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        context.Watchdog?.Alive();
                        if (sw.IsRunning)
                            sw.Stop();

                        try
                        {
                            // Create array for requested column values
                            var record = new object[requestedIds.Length];
                            // Columns are read by ordinals 0 to requestedIds.Length - 1, which
                            // assumes the command selects them in requestedIds order.
                            for (int j = 0; j < requestedIds.Length; j++)
                            {
                                if (reader.IsDBNull(j)) continue;
                                record[j] = reader.GetValue(j);
                            }
                            list.Add(record);
                        }
                        catch (Exception e)
                        {
                            // A row that fails to read is logged and dropped. The other rows are
                            // still returned.
                            Logger.Error(e, "InternalSearchDistinctIds");
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    Logger.Warning(
                        "Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }

                if (sw.IsRunning)
                    sw.Stop();

                // Same ten-second Fatal threshold as the other workers, measured to the first row
                // or over the whole read when no row came.
                if (sw.ElapsedMilliseconds > 10000)
                {
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }
            }
        }

        return list.ToArray();
    }
}
