/*
 * Provides the relational-database side of object persistence: existence checks and searches for
 * ids, whole objects and distinct id rows, in synchronous and asynchronous forms. Each public
 * operation makes at most two guarded tries. If a try fails because a table or column is missing
 * (a TableMissedException, PostgreSQL state 42P01 or 42703, or an SQLite 'no such table'/'no such
 * column' message) and AllowCreateTable is set, the operation rolls back the context's
 * transaction, tries to create the table, and then tries again. After two failed tries, one last
 * unguarded call runs, and any error it throws reaches the caller directly. Table creation is
 * serialized by CreateTableSemaphore plus a named CoreClient mutex. Statements that run longer
 * than ten seconds are logged with their SQL text and parameter values.
 */
namespace BrivoLio;

/// <summary>
///     Represents an ADO.NET database backend.
/// </summary>
public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Two minutes. The synchronous wait on CreateTableSemaphore and the acquisition of the named
    /// CoreClient mutex both use it as their timeout; the asynchronous semaphore wait has no
    /// timeout at all.
    /// </summary>
    private const int WaitLockerMs = 120000;
    /// <summary>
    /// A statement is logged at Fatal level only when it takes strictly longer than this. A 10001
    /// ms call is logged; a call of exactly 10000 ms is not.
    /// </summary>
    private const int SqlLongExecutionThresholdMilliseconds = 10000;

    /// <summary>
    /// One fixed mutex name serves every object type, so all table creation through the same
    /// CoreClient waits on a single lock, whichever table is being created.
    /// </summary>
    private const string CreateTableMutexName = "CreateTable";

    private DbDataSource _commonDbDataSource;
    private DbDataSource _superDbDataSource;
    private DbDataSource _readOnlyDbDataSource;

    /// <summary>
    ///  Use dbconnectiontrace for set connection via opentelemetry.Npgsql.
    /// </summary>
    public bool UseDbConnectionTrace { get; set; }

    /// <summary>
    ///  Name of connection for database. 
    /// </summary>
    protected string ConnectionStringName { get; set; }
    /// <summary>
    /// Gates automatic table creation. When false, every missing-table or missing-column error is
    /// rolled back and rethrown, and TryToCreateTable is never reached from the search or exists
    /// methods.
    /// </summary>
    private bool AllowCreateTable { get; set; }

    /// <summary>
    ///  Use reliable connection.
    /// </summary>
    public bool UseReliableConnection { get; set; }
    /// <summary>
    ///  Max retry count for connect to db.
    /// </summary>
    public int ReliableConnectionMaxRetry { get; set; }
    /// <summary>
    ///  Use fastRetry for connect to db.
    ///  At first retry will be no delay, at other the standard delay over time will be applied.
    /// </summary>
    public bool UseFastFirstRetry { get; set; }
    /// <summary>
    ///  Minimal delay of retry in msec for connect to db.
    /// </summary>
    public int ReliableConnectionMinDelay { get; set; }
    /// <summary>
    ///  Maximal delay of retry in msec for connect to db.
    /// </summary>
    public int ReliableConnectionMaxDelay { get; set; }
    /// <summary>
    /// Use the delta for backoff.
    /// </summary> 
    public int ReliableConnectionDeltaBackoff { get; set; }

    /// <summary>
    ///     Check if object exists in storage.
    /// </summary>
    /// <returns>true if matches to the searchParameters are found</returns>
    public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
        // The callback passed to CallInternalFunction returns nothing, so the lambda writes the
        // query outcome into this captured variable, which is read once the call completes.
        var result = false;

        // Runs at most two guarded tries. A successful try returns from inside the loop. A
        // recoverable missing-schema error falls through to the rollback and create-table step at
        // the end of the body before the next try.
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                CallInternalFunction(context, (ctx, conn, tran) =>
                {
                    result = IsExist_internal(ctx, objectType, searchParameters, conn, tran);
                });

                return result;
            }
            catch (ColumnMapNotExistsException ex)
            {
                // A column-map error cannot be cured by creating a table, so it is never retried.
                // The transaction is rolled back and the error is wrapped in an
                // ApplicationException naming the type.
                RollbackTransactionForContext(context);
                Logger.Error(ex, "IsExist");
                throw new ApplicationException($"DbBackend.IsExist {objectType.FullName}", ex);
            }
            catch (TableMissedException ex)
            {
                // With AllowCreateTable set, execution leaves this handler and continues to the
                // rollback and TryToCreateTable call below the catch blocks.
                Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException($"DbBackend.IsExist {objectType.FullName}", ex);
                }
            }
            catch (PostgresException err)
            {
                // 42P01 is PostgreSQL's undefined_table state and 42703 below is undefined_column.
                // Both lead to a create-table attempt when allowed, but TryToCreateTable returns
                // without changes when IsTableExists reports the table present, so a missing
                // column in an existing table only gets retried.
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.IsExist {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.IsExist {objectType.FullName}", err);
                    }
                }
                else
                {
                    // Any other PostgreSQL error is fatal here. The message collects the server's
                    // detail, hint, schema, table, column, position and internal query, so the log
                    // entry and the thrown exception both carry them.
                    RollbackTransactionForContext(context);
                    var message =
                        $"DbBackend.IsExist {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}";
                    Logger.Fatal("{Message}", message);
                    throw new ApplicationException(message, err);
                }
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    // Reached when creation is disabled, or when the message mentions neither 'no
                    // such table' nor 'no such column'. Because && binds tighter than ||, an
                    // SQLite missing-table message with creation allowed skips this block and goes
                    // on to table creation.
                    RollbackTransactionForContext(context);
                    Logger.Warning(ex, "IsExist error: objectType={ClassName}", objectType.FullName);
                    throw new ApplicationException($"DbBackend.IsExist {objectType.FullName}", ex);
                }
            }

            // In PostgreSQL a transaction stays aborted after a failed statement, so it must be
            // rolled back before the table is created and the query is tried again.
            RollbackTransactionForContext(context);
            // TryToCreateTable logs and swallows its own failures and returns normally, so the
            // loop moves on to the next try whether or not a table now exists.
            TryToCreateTable(context, objectType);
        }

        // Third and final attempt, reached only after both guarded tries ended in a missing-schema
        // error. It has no handler, so its exception propagates unwrapped and without the rollback
        // the loop performs.
        CallInternalFunction(context, (ctx, conn, tran) =>
        {
            result = IsExist_internal(ctx, objectType, searchParameters, conn, tran);
        });

        return result;
    }

    /// <summary>
    ///     Ansync check if object exists in storage.
    /// </summary>
    /// <returns>true if matches to the searchParameters are found</returns>
    public override async Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
    {
        // Assigned inside the asynchronous callback and returned once the awaited
        // CallInternalFunctionAsync finishes.
        var result = false;

        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                // The token is passed both to CallInternalFunctionAsync and to the query inside,
                // so cancellation can stop either the connection work or the command.
                await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
                {
                    result = await IsExist_internalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
                }, ct).ConfigureAwait(false);

                return result;
            }
            catch (ColumnMapNotExistsException ex)
            {
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                Logger.Error(ex, "IsExistAsync");
                throw new ApplicationException($"DbBackend.IsExistAsync {objectType.FullName}", ex);
            }
            catch (TableMissedException ex)
            {
                Logger.Warning(ex, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException($"DbBackend.IsExistAsync {objectType.FullName}", ex);
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.IsExistAsync {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.IsExistAsync {objectType.FullName}", err);
                    }
                }
                else
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    var msg =
                        $"DbBackend.IsExistAsync {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}";
                    Logger.Fatal("{Message}", msg);
                    throw new ApplicationException(msg, err);
                }
            }
            catch (OperationCanceledException)
            {
                // Placed before the general Exception handler so cancellation is neither mistaken
                // for a missing table nor wrapped. It propagates at once, without the rollback
                // that the other failures perform.
                throw;
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable ||
                    (!ex.Message.Contains("no such table") && !ex.Message.Contains("no such column")))
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    Logger.Warning(ex, "IsExistAsync error: objectType={ObjectType} ", objectType.FullName);
                    throw new ApplicationException($"DbBackend.IsExistAsync {objectType.FullName}", ex);
                }
            }

            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
            // TryToCreateTableAsync waits on the semaphore with ct but without the WaitLockerMs
            // timeout used by the synchronous path.
            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
        }

        // Final unguarded attempt, as in IsExist. Its exceptions, including cancellation, reach
        // the caller directly.
        await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
        {
            result = await IsExist_internalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
        }, ct).ConfigureAwait(false);

        return result;
    }

    /// <summary>
    /// Returns true only when the exists command's scalar result is neither null nor DBNull. A
    /// query that matches no row yields null from ExecuteScalar, so it gives false. The elapsed
    /// time around execution feeds the slow-statement log in finally.
    /// </summary>
    private bool IsExist_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction tran)
    {
        {
            using (var cmd = PrepareExistsCommand(context, conn, tran, objectType, searchParameters))
            {
                var sw = Stopwatch.StartNew();
                try
                {
                    var o = cmd.ExecuteScalar();
                    // Stopped right after execution so the measured time covers only the query. If
                    // ExecuteScalar throws, the finally block stops the watch instead.
                    sw.Stop();
                    if (o != null && o != DBNull.Value)
                    { return true; }

                }
                finally
                {
                    if (sw.IsRunning)
                        sw.Stop();
                    // Runs even when the query threw, so a slow failing statement is still
                    // reported. For example, a 12000 ms call logs the command text followed by
                    // each parameter as name=value, one per line.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        // Get SQL string
                        var sqlQuery = cmd.CommandText;
                        // Get bind vars
                        var bindVars = string.Join(
                            "\r\n",
                            cmd.Parameters
                                .OfType<DbParameter>()
                                .Select(p => $"{p.ParameterName}={p.Value}")
                        );
                        Logger.Fatal(
                            "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                            sw.ElapsedMilliseconds,
                            sqlQuery, bindVars);
                    }
                }
                // Reached only when the scalar was null or DBNull, meaning no match.
                return false;
            }
        }
    }

    /// <summary>
    /// Asynchronous twin of IsExist_internal with the same true/false rule and slow-statement
    /// logging. ct is passed to both command preparation and execution, and the command is disposed
    /// asynchronously.
    /// </summary>
    private async Task<bool> IsExist_internalAsync(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction tran, CancellationToken ct)
    {
        await using (var cmd = await PrepareExistsCommandAsync(context, conn, tran, objectType, searchParameters, ct).ConfigureAwait(false))
        {
            var sw = Stopwatch.StartNew();
            try
            {
                var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                sw.Stop();
         
                if (o != null && o != DBNull.Value)
                {
                    return true;
                }
            }
            finally
            {
                if (sw.IsRunning)
                    sw.Stop();
                if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                {
                    var bindVars = string.Join(
                        "\r\n",
                        cmd.Parameters
                            .OfType<DbParameter>()
                            .Select(p => $"{p.ParameterName}={p.Value}")
                    );
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText, bindVars);
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Creates the table for objectType if it is still missing and never throws. It waits on
    /// CreateTableSemaphore, opens a connection, checks again whether the table exists, takes the
    /// named CoreClient mutex, and then lets a type-supplied creation method or the generated
    /// CREATE command do the work.
    /// </summary>
    private void TryToCreateTable(DataContext context, Type objectType)
    {
        Logger.Warning("Creating table for '{ClassName}'. Getting mutex lock", objectType.FullName);
        // On timeout the method returns before entering the try, so the semaphore, which was never
        // acquired, is not released. The caller's next try then runs against an unchanged schema.
        if (!CreateTableSemaphore.Wait(WaitLockerMs))
        {
            Logger.Fatal("Timed out waiting for create table lock for '{ClassName}'", objectType.FullName);
            return;
        }
        try
        {
            // The connection obtained from Connection is disposed at the end of this block.
            // Creation therefore happens on this connection rather than the one carrying the
            // context's transaction.
            using (var connection = Connection)
            {
                // Once the semaphore is held, IsTableExists is checked again, because another
                // caller may have created the table during the wait. An early return still
                // releases the semaphore through finally.
                connection.Open();
                //If table exists, so do nothing
                if (IsTableExists(context, connection, objectType))
                    return;
                // If CoreClient is null, or WaitMutex returns null, SQLite proceeds with a null
                // lock, which using accepts. Any other dialect throws instead, and that exception
                // is caught below, logged, and ends the attempt without creating anything.
                using (context.CoreClient?.WaitMutex(CreateTableMutexName, WaitLockerMs) ??
                       (SqlDialect == SqlDialectEnum.SqLite ? null : throw new ApplicationException("No lock to create table")))
                {
                    Logger.Warning("Creating table for '{ClassName}'", objectType.FullName);
                    // A true result means the type created its table itself, so the generated
                    // command is skipped. A false result falls through to the generated CREATE.
                    if (CustomCreateTable(connection, objectType))
                        return;


                    // Prepared with a null transaction, so the CREATE runs on the connection
                    // opened above, outside any transaction.
                    using (var existsCommand = PrepareCreateTableCommand(context, connection, null, objectType))
                    {
                        existsCommand.ExecuteNonQuery();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Every failure ends here and is only logged, including the missing-lock case, a
            // failing custom method and a failing CREATE. Callers notice only when their retried
            // query fails again.
            Logger.Fatal(ex, "TryToCreateTableAsync");
        }
        finally
        {
            // Reached only after a successful wait, so each acquisition is paired with exactly one
            // release.
            CreateTableSemaphore.Release();
        }
    }

    /// <summary>
    /// Try to create table in async mode.
    /// </summary>
    public async Task TryToCreateTableAsync(DataContext context, Type objectType, CancellationToken ct)
    {
        Logger.Warning("Creating table for '{ClassName}'. Getting mutex lock", objectType.FullName);
        // A cancelled ct throws here, before the try, so the finally Release is not reached for a
        // wait that never succeeded. The exception propagates to the caller.
        await CreateTableSemaphore.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            // using var keeps the connection open until the method exits, after the create command
            // has run.
            await using var conn = Connection;
            await conn.OpenAsync(ct).ConfigureAwait(false);

            if (await IsTableExistsAsync(context, conn, objectType, ct).ConfigureAwait(false))
            {
                return;
            }

            await using var locker = context.CoreClient == null
                ? null
                : await context.CoreClient.WaitMutexAsync(CreateTableMutexName, WaitLockerMs, ct).ConfigureAwait(false);
            // A null lock is accepted only for SQLite. Otherwise the thrown exception is caught
            // below and logged like any other failure.
            if (locker == null && SqlDialect != SqlDialectEnum.SqLite)
                throw new ApplicationException("No lock to create table");

            Logger.Warning("Creating table for '{ClassName}'", objectType.FullName);

            // CustomCreateTable runs synchronously on the opened connection. When it reports true,
            // the generated command is skipped.
            if (CustomCreateTable(conn, objectType))
                return;

            await using var cmd = await PrepareCreateTableCommandAsync(context, conn, null, objectType, ct).ConfigureAwait(false);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            // Cancellation during opening, locking or the CREATE is also caught here and logged
            // rather than propagated.
            Logger.Fatal(e, "TryToCreateTableAsync");
        }
        finally
        {
            CreateTableSemaphore.Release();
        }
    }
    
    /// <summary>
    /// Scans objectType's public static methods for one marked with
    /// DbBackendCreateTableMethodAttribute. The first one the enumeration meets is invoked with the
    /// connection and this backend, and its result is cast to bool. With no marked method it
    /// returns false so the generated CREATE runs. A marked method whose parameters do not fit
    /// those two arguments, or that does not return bool, makes Invoke or the cast throw, which the
    /// callers' handlers log.
    /// </summary>
    private bool CustomCreateTable(DbConnection conn, Type objectType)
    {
        var methods = objectType.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod);

        foreach (var method in methods)
        {
            var attr = method.GetCustomAttribute<DbBackendCreateTableMethodAttribute>();

            if (attr != null)
            {
                // MethodInfo.Invoke wraps any exception thrown by the custom method in a
                // TargetInvocationException, which is what the create-table handlers see.
                return (bool)method.Invoke(null, new object[] { conn, this });
            }
        }

        return false;
    }
    
    /// <summary>
    /// Reports every type as searchable by this backend without inspecting objectType.
    /// </summary>
    public override bool CanSearch(
        Type objectType)
    {
        return true;
    }

    /// <summary>
    /// Uses the same two-try create-and-retry scheme as IsExist. However,
    /// ColumnMapNotExistsException, TableMissedException and unrecognised non-PostgreSQL errors are
    /// rethrown as they are with throw;, so only PostgreSQL errors arrive wrapped in an
    /// ApplicationException.
    /// </summary>
    protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                return InternalSearchIds(objectType, searchParameters, context);
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "OnSearchIds");
                RollbackTransactionForContext(context);
                throw;
            }
            catch (TableMissedException ex)
            {
                // Logged only at Information level. When creation is allowed, execution continues
                // to the rollback and create-table step after the handlers.
                Logger.Information(ex, "SearchIds error: objectType ={ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException(
                        $"DbBackend.OnSearchIds {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}",
                        err);
                }
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    RollbackTransactionForContext(context);
                    // Logs each search parameter's ToString on its own line next to the type name,
                    // then rethrows the original exception with its stack intact.
                    Logger.Error(ex, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                    throw;
                }
            }

            RollbackTransactionForContext(context);
            // Synchronous creation, with the same swallowed-failure behaviour as in IsExist, so
            // the next try runs regardless.
            TryToCreateTable(context, objectType);
        }


        // Final attempt after two missing-schema failures. Anything it throws reaches the caller
        // unchanged.
        return InternalSearchIds(objectType, searchParameters, context);
    }

    /// <summary>
    /// Asynchronous form of OnSearchIds. It has the same retry scheme and rethrow rules, plus a
    /// cancellation handler that propagates OperationCanceledException without a rollback.
    /// </summary>
    protected override async Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                return await InternalSearchIdsAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "OnSearchIdsAsync");
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Information(ex, "SearchIds error: objectType ={ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw;
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException(
                        $"DbBackend.OnSearchIds {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}",
                        err);
                }
            }
            catch (OperationCanceledException)
            {
                // Keeps cancellation away from the general handler below, which would otherwise
                // roll back and log it as a search error.
                throw;
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    Logger.Error(ex, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                    throw;
                }
            }

            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
        }


        // Final asynchronous attempt, unguarded like its synchronous counterpart.
        return await InternalSearchIdsAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
    }


    /// <summary>
    /// Loads whole objects under the same retry scheme as OnSearchIds. The last argument asks
    /// InternalSearchObjects to load lazy fields when editMode is true or the context's
    /// LoadLazyFields() returns true. For example, editMode false with LoadLazyFields() true still
    /// loads them.
    /// </summary>
    protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                return InternalSearchObjects(objectType, searchParameters, context, editMode, editMode || context.LoadLazyFields());
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "OnSearchObjects");
                RollbackTransactionForContext(context);
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Information(ex, "SearchObjects error: objectType = {ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchObjects {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchObjects {objectType.FullName}", err);
                    }
                }
                else
                {
                    RollbackTransactionForContext(context);
                    // Unlike the other PostgreSQL handlers, this message also appends the
                    // PostgreSQL exception's own stack trace after the internal query.
                    throw new ApplicationException(
                        $"DbBackend.OnSearchObjects {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}\n\n{err.StackTrace}",
                        err);
                }
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    RollbackTransactionForContext(context);
                    // Captures the stack at the handler with file information and logs it as
                    // calledFrom, so the code that issued the failing search can be found in the
                    // log.
                    var st = new System.Diagnostics.StackTrace(true);
                    Logger.Error(ex, "SearchObjects error: objectType ={ClassName} searchParameters={Parameters} calledFrom={Stack}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())), st.ToString());
                    throw;
                }
            }

            RollbackTransactionForContext(context);
            // Creates the table and loops back, so the next try rebuilds the object query from
            // scratch.
            TryToCreateTable(context, objectType);
        }



        // Final attempt, with the same lazy-field rule as the guarded tries.
        return InternalSearchObjects(objectType, searchParameters, context, editMode, editMode || context.LoadLazyFields());
    }

    /// <summary>
    /// Returns the object[][] produced by InternalSearchDistinctIds for the requestedIds. It uses
    /// the same two-try scheme and the same unwrapped rethrows as OnSearchIds; only PostgreSQL
    /// errors are wrapped.
    /// </summary>
    protected override object[][] OnSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds)
    {
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                return InternalSearchDistinctIds(objectType, searchParameters, context, requestedIds);
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "OnSearchDistinctIds");
                RollbackTransactionForContext(context);
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Information(ex, "SearchIds error: objectType ={ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    RollbackTransactionForContext(context);
                    throw;
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSearchIds {objectType.FullName}", err);
                    }
                }
                else
                {
                    RollbackTransactionForContext(context);
                    throw new ApplicationException(
                        $"DbBackend.OnSearchIds {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}",
                        err);
                }
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    RollbackTransactionForContext(context);
                    Logger.Error(ex, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                    throw;
                }
            }

            RollbackTransactionForContext(context);
            TryToCreateTable(context, objectType);
        }


        // Final unguarded attempt after two missing-schema failures.
        return InternalSearchDistinctIds(objectType, searchParameters, context, requestedIds);
    }

    /// <summary>
    /// Asynchronous object search under the same retry scheme. InternalSearchObjectsAsync receives
    /// editMode and ct only, without the separate lazy-field flag the synchronous path computes.
    /// </summary>
    protected override async Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        for (var tries = 0; tries < 2; tries++)
        {
            try
            {
                var ret = await InternalSearchObjectsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
                return ret;
            }
            catch (ColumnMapNotExistsException ex)
            {
                Logger.Error(ex, "OnSearchObjectsAsync");
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Information(ex, "SearchObjects error: objectType ={ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw;
                }
            }
            catch (PostgresException err)
            {
                if (err.SqlState == "42P01")
                {
                    Logger.Warning(err, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.OnSearchObjects {objectType.FullName}", err);
                    }
                }
                else if (err.SqlState == "42703")
                {
                    Logger.Warning(err, "Need column for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"DbBackend.OnSearchObjects {objectType.FullName}", err);
                    }
                }
                else
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException(
                        $"DbBackend.OnSearchObjects {objectType.FullName}\n{err.Message}\n{err.Detail}\n\n{err.Hint}\n\n{err.SchemaName}.{err.TableName}:{err.ColumnName}\n\n{err.Position}\n{err.InternalQuery}",
                        err);
                }
            }
            catch (OperationCanceledException)
            {
                // Rethrown before the general handler so a cancelled search is not logged with a
                // captured stack or rolled back.
                throw;
            }
            catch (Exception ex)
            {
                // sqlite ex.Message contains 'no such table'
                if (!AllowCreateTable || !ex.Message.Contains("no such table") && !ex.Message.Contains("no such column"))
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    // Same calledFrom stack capture as the synchronous path, taken after the
                    // asynchronous rollback has completed.
                    var st = new System.Diagnostics.StackTrace(true);
                    Logger.Error(ex, "SearchObjects error: objectType ={ClassName} searchParameters={Parameters} calledFrom={Stack}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())), st.ToString());
                    throw;
                }
            }

            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
        }



        // Final asynchronous attempt. Its exceptions, cancellation included, reach the caller
        // directly.
        return await InternalSearchObjectsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
    }
}
