/*
 * Runs existence checks and searches for persistent objects against a relational database, and
 * creates a missing table on demand before repeating the query. Each lookup method first runs its
 * query. If the failure means a missing table or column and AllowCreateTable is set, it calls
 * RollbackTransactionForContext, creates the table with TryToCreateTable(Async) and loops. Missing
 * table or column means PostgreSQL SQL state 42P01 or 42703, a TableMissedException, or a message
 * containing "no such table" or "no such column". Each lookup makes two guarded attempts and then
 * one unguarded attempt, whose errors reach the caller unchanged. Table creation is serialized by
 * an in-process semaphore and, when the context has a CoreClient, a named mutex. It runs on its
 * own connection and prefers a static creation method supplied by the type over the generated
 * CREATE command.
 */
using Npgsql;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BelbeRix;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        /// <summary>
        /// Shared timeout for the sync semaphore wait and for both CoreClient mutex waits during
        /// table creation; the async semaphore wait uses no timeout.
        /// </summary>
        const int WaitLockerMs = 120000; // ждем блокировку 2 минуты
        /// <summary>
        /// Any exists query slower than this is logged at Fatal level with its SQL text and
        /// parameters, whether it returned or threw.
        /// </summary>
        private const int SqlLongExecutionThresholdMilliseconds = 10000; // 10 seconds
        /// <summary>
        /// One mutex name for every object type, so creating a table for one type also waits on a
        /// creation in progress for any other type that holds the same mutex.
        /// </summary>
        private const string CreateTableMutexName = "CreateTable";

        public bool UseDbConnectionTrace { get; set; } = false;

        protected string ConnectionStringName { get; set; }
        /// <summary>
        /// Private and true by default; when false, missing-table and missing-column failures are
        /// rethrown at once instead of leading to TryToCreateTable.
        /// </summary>
        bool AllowCreateTable { get; set; } = true;
        private DbDataSource _commonDbDataSource;
        private DbDataSource _superDbDataSource;
        private DbDataSource _readOnlyDbDataSource;
        public bool UseReliableConnection { get; set; } = false;
        public int ReliableConnectionMaxRetry { get; set; } = 5;
        public bool UseFastFirstRetry { get; set; } = false;
        public int ReliableConnectionMinDelay { get; set; } = 100;
        public int ReliableConnectionMaxDelay { get; set; } = 500;
        public int ReliableConnectionDeltaBackoff { get; set; } = 3;

        /// <summary>
        /// Returns whether any row matches searchParameters for objectType. Example with
        /// AllowCreateTable true: attempt 1 fails with 42P01, the table is created, attempt 2
        /// succeeds and its result is returned. If attempt 2 fails the same way, a second creation
        /// runs and the call after the loop executes with no catch around it.
        /// </summary>
        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            // Written by the lambda passed to CallInternalFunction and read once that call
            // returns.
            bool result = false;

            // Two guarded attempts; a recoverable failure in either ends in a table creation
            // before control moves on.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // The lambda receives the context's connection and transaction from
                    // CallInternalFunction and hands them to IsExist_internal.
                    CallInternalFunction(context, (ctx, conn, tran) => result = IsExist_internal(ctx, objectType, searchParameters, conn, tran));
                    return result;
                }
                catch (ColumnMapNotExistsException exception)
                {
                    // A missing column mapping can't be repaired by creating a table, so the
                    // context transaction is rolled back and the error is wrapped and rethrown.
                    RollbackTransactionForContext(context);
                    Logger.Error(exception, "IsExist");
                    throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}", exception);
                }
                catch (TableMissedException exception)
                {
                    // With creation allowed, control leaves this catch and reaches the rollback
                    // and TryToCreateTable after the try.
                    Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}", exception);
                    }
                }
                catch (PostgresException exception)
                {
                    // 42P01 is PostgreSQL's undefined_table state and 42703 its undefined_column
                    // state; both go to table creation when it is allowed.
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!this.AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!this.AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        // Any other PostgreSQL error ends the call. The message joins detail,
                        // hint, schema, table, column, position and internal query for both the
                        // Fatal log and the wrapping exception.
                        RollbackTransactionForContext(context);
                        string message = $"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}";
                        Logger.Fatal("{Message}", message);
                        throw new ApplicationException(message, exception);
                    }
                }
                catch (Exception exception)
                {
                    // Catch-all for other exception types. The message text decides: only "no such
                    // table" or "no such column" with creation allowed leads to creation, and
                    // everything else is rolled back, logged and wrapped.
                    if (!this.AllowCreateTable || (!exception.Message.Contains("no such table") && !exception.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);                 
                        Logger.Warning(exception, "IsExist error: objectType={ClassName}", objectType.FullName);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExist)} {objectType.FullName}", exception);
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                RollbackTransactionForContext(context);

                // Runs on a separate connection under its own locks and swallows its own failures,
                // so a failed creation only shows as the same error on the next attempt.
                TryToCreateTable(context, objectType);
            }

            // Third and last attempt, outside any catch: a failure that persists escapes as
            // raised, with no rollback or wrapping by this method.
            CallInternalFunction(context, (ctx, conn, tran) => result = IsExist_internal(ctx, objectType, searchParameters, conn, tran));
            return result;
        }

        /// <summary>
        /// Async twin of IsExist with the same attempts and creation steps; ct flows into the query
        /// and into table creation.
        /// </summary>
        public override async Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
        {
            bool result = false;

            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // The async lambda assigns the captured result only after
                    // IsExist_internalAsync completes.
                    await CallInternalFunctionAsync(context, async (ctx, conn, tran) => result = await IsExist_internalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
                    return result;
                }
                catch (ColumnMapNotExistsException exception)
                {
                    // Same rule as the sync version: a mapping error is rolled back, logged and
                    // wrapped, never retried.
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    Logger.Error(exception, nameof(IsExistAsync));
                    throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}", exception);
                }
                catch (TableMissedException exception)
                {
                    Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                    if (!this.AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}", exception);
                    }
                }
                catch (PostgresException exception)
                {
                    if (exception.SqlState == "42P01")
                    {
                        // Missing table with creation allowed falls through to rollback and
                        // creation below.
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!this.AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!this.AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        // Other PostgreSQL states are fatal; the detailed message is built after
                        // the rollback completes.
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        string message = $"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}";
                        Logger.Fatal("{Message}", message);
                        throw new ApplicationException(message, exception);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Placed before the catch-all so that a cancelled query is neither wrapped nor
                    // mistaken for a missing table, and no rollback is done for it.
                    throw;
                }
                catch (Exception exception)
                {
                    if (!this.AllowCreateTable || (!exception.Message.Contains("no such table") && !exception.Message.Contains("no such column")))
                    {
                        // The rollback is awaited before logging and wrapping, so the context
                        // holds no transaction when the exception reaches the caller.
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        Logger.Warning(exception, "IsExistAsync error: objectType={ObjectType} ", objectType.FullName);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(IsExistAsync)} {objectType.FullName}", exception);
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);

                // A cancellation of ct while waiting for the creation semaphore escapes from here
                // to the caller.
                await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            }

            // Final unguarded async attempt; its exceptions, cancellation included, propagate
            // unchanged.
            await CallInternalFunctionAsync(context, async (ctx, conn, tran) => result = await IsExist_internalAsync(ctx, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Runs the prepared exists command as a scalar. Any value that is neither null nor DBNull
        /// means a match, so an empty result (null) or a NULL first cell returns false.
        /// </summary>
        private bool IsExist_internal(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction tran)
        {
            using (var cmd = this.PrepareExistsCommand(context, conn, tran, objectType, searchParameters))
            {
                Stopwatch sw = Stopwatch.StartNew();
                try
                {
                    object obj = cmd.ExecuteScalar();
                    // Stopped right after the query so the timing covers only the database call;
                    // on an exception the finally stops it instead.
                    sw.Stop();
                    if (obj != null && obj != DBNull.Value)
                        return true;
                }
                finally
                {
                    if (sw.IsRunning) sw.Stop();
                    // Checked in finally so slow statements are reported even when they throw.
                    // Example: 12500 ms exceeds 10000, so the SQL and each parameter as name=value
                    // on its own line are logged.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Async twin of IsExist_internal; the command is disposed asynchronously and ct can cancel
        /// the scalar query.
        /// </summary>
        private async Task<bool> IsExist_internalAsync(DataContext context, Type objectType, List<BackendParameter> searchParameters, DbConnection conn, DbTransaction tran, CancellationToken ct)
        {
            await using (var cmd = await this.PrepareExistsCommandAsync(context, conn, tran, objectType, searchParameters, ct).ConfigureAwait(false))
            {
                Stopwatch sw = Stopwatch.StartNew();
                try
                {
                    // Same scalar rule as the sync version: null or DBNull gives false.
                    object obj = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                    sw.Stop();
                    if (obj != null && obj != DBNull.Value)
                        return true;
                }
                finally
                {
                    if (sw.IsRunning) sw.Stop();
                    // Timing and long-query logging match the sync version and also apply when the
                    // query was cancelled or failed.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }

                }

                return false;
            }
        }

        /// <summary>
        /// Creates the table for objectType unless it already exists, under the in-process
        /// semaphore and, when a CoreClient is present, the named mutex. It uses its own connection
        /// and passes no transaction, so callers clear their context transaction first. Every
        /// exception after the semaphore is taken is logged and not rethrown.
        /// </summary>
        private void TryToCreateTable(DataContext context, Type objectType)
        {
            Logger.Warning("Creating table for '{ClassName}'. Getting mutex lock", objectType.FullName);

            // On timeout it returns before the try, so Release is never called for a semaphore it
            // did not get; the caller then simply retries its query.
            if (!CreateTableSemaphore.Wait(WaitLockerMs))
            {
                Logger.Fatal("Timed out waiting to create table for '{ClassName}'", objectType.FullName);
                return;
            }
            try
            {
                // The connection is opened and disposed inside this block; the create statement
                // runs without the context's transaction.
                using (DbConnection conn = Connection)
                {
                    conn.Open();
                    // Rechecked under the semaphore, so a thread that waited while another created
                    // the table returns here instead of creating it twice.
                    if (IsTableExists(context, conn, objectType)) return;

                    // With a null CoreClient no mutex is requested and creatLocker stays null; a
                    // using on null disposes nothing.
                    using (MutexLock creatLocker = context.CoreClient?.WaitMutex(CreateTableMutexName, WaitLockerMs))
                    {
                        // PostgreSQL не имеет поддержку именованных мютексов
                        // https://www.postgresql.org/message-id/flat/add74ac766c95dd2ac833a0d5e99bfcf%40postgrespro.ru//201004090931171056033%40postgrespro.ru
                        // поэтому используем центральный механизм из ControlCore
                        if (creatLocker == null && SqlDialect != SqlDialectEnum.PostgreSQL)
                            throw new ApplicationException("No lock to create table");
                        // Reached with a null lock only for PostgreSQL; other dialects threw just
                        // above.
                        Logger.Warning("Creating table for '{ClassName}'", objectType.FullName);

                        // A creation method supplied by the type wins; the generated CREATE
                        // command runs only when CustomCreateTable returns false.
                        if (!this.CustomCreateTable(conn, objectType))
                        {
                            // A null transaction makes the statement run directly on this
                            // connection, outside any transaction.
                            using (var cmd = PrepareCreateTableCommand(context, conn, null, objectType))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logged at Fatal and swallowed, so the caller's retry loop goes on to its next
                // query attempt, which surfaces the problem if the table is still missing.
                Logger.Fatal(e, nameof(TryToCreateTableAsync));
            }
            finally
            {
                // Runs on every path after a successful wait, including the early return when the
                // table already exists.
                CreateTableSemaphore.Release();
            }
        }

        /// <summary>
        /// Public async counterpart of TryToCreateTable. Its semaphore wait has no timeout and
        /// lasts until the semaphore is acquired or ct is cancelled.
        /// </summary>
        public async Task TryToCreateTableAsync(DataContext context, Type objectType, CancellationToken ct)
        {
            Logger.Warning("Creating table for '{ClassName}'. Getting mutex lock", objectType.FullName);

            // Awaited outside the try, so a cancellation here throws to the caller and skips
            // Release, since nothing was acquired.
            await CreateTableSemaphore.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                await using (DbConnection conn = Connection)
                {
                    // The fresh connection is opened with ct; a failure here is caught below and
                    // only logged.
                    await conn.OpenAsync(ct).ConfigureAwait(false);

                    // Same recheck as the sync version, so concurrent waiters don't repeat a
                    // finished creation.
                    if (await IsTableExistsAsync(context, conn, objectType, ct).ConfigureAwait(false)) return;

                    // A null CoreClient yields a null locker with no wait; await using accepts
                    // null.
                    await using (MutexLock locker = context.CoreClient == null ? null : await context.CoreClient.WaitMutexAsync(CreateTableMutexName, WaitLockerMs, ct).ConfigureAwait(false))
                    {
                        // PostgreSQL не имеет поддержку именованных мютексов
                        // https://www.postgresql.org/message-id/flat/add74ac766c95dd2ac833a0d5e99bfcf%40postgrespro.ru//201004090931171056033%40postgrespro.ru
                        // поэтому используем центральный механизм из ControlCore
                        if (locker == null && SqlDialect != SqlDialectEnum.PostgreSQL)
                            throw new ApplicationException("No lock to create table");
                        Logger.Warning("Creating table for '{ClassName}'", objectType.FullName);

                        // The custom creation method is invoked synchronously even in this async
                        // path.
                        if (!CustomCreateTable(conn, objectType))
                        {
                            // The generated command also gets a null transaction and is disposed
                            // asynchronously.
                            await using (var cmd = await PrepareCreateTableCommandAsync(context, conn, null, objectType, ct).ConfigureAwait(false))
                            { 
                                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception after the semaphore is taken, including one from CustomCreateTable
                // or the command, is logged and not rethrown.
                Logger.Fatal(e, nameof(TryToCreateTableAsync));
            }
            finally
            {
                // Released on every path that got past the awaited wait.
                CreateTableSemaphore.Release();
            }
        }

        /// <summary>
        /// Searches the public static methods of objectType for one marked with
        /// DbBackendCreateTableMethodAttribute and invokes the first one found with (conn, this),
        /// returning its bool. GetMethods returns methods in no fixed order, so if several carry
        /// the attribute, which one runs is unspecified. Returns false when none is marked.
        /// </summary>
        private bool CustomCreateTable(DbConnection conn, Type objectType)
        {
            MethodInfo[] methods = objectType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
            foreach (MethodInfo methodInfo in methods)
            {
                DbBackendCreateTableMethodAttribute customAttribute = methodInfo.GetCustomAttribute<DbBackendCreateTableMethodAttribute>();
                if (customAttribute != null)
                {
                    // The cast requires a bool return; an exception thrown inside the method
                    // arrives wrapped in TargetInvocationException and is caught by the creating
                    // caller.
                    bool result = (bool)methodInfo.Invoke(null, new object[] { conn, this });
                    return result;
                }
            }
            // далее базовый механизм создание таблицы
            return false;
        }

        public override bool CanSearch(Type objectType)
        {
            // Every object type is reported as searchable by this backend.
            return true;
        }

        // ReSharper disable once RedundantAssignment
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            // Returns the ids matching searchParameters with the same two guarded attempts plus a
            // final one as IsExist. Mapping errors and TableMissedException are rethrown unwrapped
            // here, while PostgreSQL errors are wrapped in ApplicationException; editMode is not
            // used.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // A successful search on either attempt returns at once and ends the loop.
                    return InternalSearchIds(objectType, searchParameters, context);
                }
                catch (ColumnMapNotExistsException exception)
                {
                    Logger.Error(exception, nameof(OnSearchIds));
                    // The context transaction is rolled back before the original exception is
                    // rethrown.
                    RollbackTransactionForContext(context);
                    throw;
                }
                catch (TableMissedException exception)
                {
                    // Logged at Information level only; creation proceeds when allowed.
                    Logger.Information(exception, "SearchIds error: objectType ={ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw;
                    }
                }
                catch (PostgresException exception)
                {
                    // Missing table or column states lead to creation; every other state is rolled
                    // back and wrapped with full detail.
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}", exception);
                    }
                }
                catch (Exception e)
                {
                    // Non-recoverable errors are logged with all search parameters, one per line,
                    // then rethrown unchanged.
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);
                        Logger.Error(e, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                        throw;
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                RollbackTransactionForContext(context);

                // Creation failures stay inside TryToCreateTable; the next search attempt shows
                // whether it worked.
                TryToCreateTable(context, objectType);
            }

            // Final search with no handler; its exception goes to the caller as raised.
            return InternalSearchIds(objectType, searchParameters, context);
        }

        // ReSharper disable once RedundantAssignment
        protected override async Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            // Async twin of OnSearchIds: cancellation passes through untouched and every other
            // case matches the sync handling.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // ct reaches InternalSearchIdsAsync so a long search can be cancelled.
                    return await InternalSearchIdsAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
                }
                catch (ColumnMapNotExistsException exception)
                {
                    Logger.Error(exception, nameof(OnSearchIdsAsync));
                    // The rollback is awaited before the mapping error is rethrown.
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw;
                }
                catch (TableMissedException exception)
                {
                    Logger.Information(exception, "SearchIds error: objectType ={ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        // With creation disabled, the missing-table exception is rethrown
                        // unwrapped after the rollback.
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw;
                    }
                }
                catch (PostgresException exception)
                {
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        // Other PostgreSQL errors are wrapped with schema, table, column and query
                        // detail.
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}", exception);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Rethrown ahead of the catch-all so a cancelled search is never taken for a
                    // missing table.
                    throw;
                }
                catch (Exception exception)
                {
                    if (!AllowCreateTable || (!exception.Message.Contains("no such table") && !exception.Message.Contains("no such column")))
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        // Search parameters are joined one per line into the log entry before the
                        // error is rethrown.
                        Logger.Error(exception, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                        throw;
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);

                // Creates the table on its own connection; a cancellation while waiting for the
                // semaphore escapes here.
                await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            }

            // Last unguarded async attempt after two creation tries.
            return await InternalSearchIdsAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
        }

        // ReSharper disable once RedundantAssignment
        protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            // Loads the full objects matching searchParameters with the same attempt and creation
            // sequence. The last argument requests lazy fields: true whenever editMode is true,
            // otherwise the value of context.LoadLazyFields(); with editMode false and
            // LoadLazyFields() false, lazy fields are not requested.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // editMode is passed twice: as is, and folded into the lazy-fields flag.
                    return InternalSearchObjects(objectType, searchParameters, context, editMode, editMode || context.LoadLazyFields());
                }
                catch (ColumnMapNotExistsException exception)
                {
                    Logger.Error(exception, "OnSearchObjects");
                    // Mapping errors are rolled back and rethrown unchanged, with no retry.
                    RollbackTransactionForContext(context);
                    throw;
                }
                catch (TableMissedException exception)
                {
                    // Creation disabled rethrows unwrapped; otherwise control falls through to
                    // creation.
                    Logger.Information(exception, "SearchObjects error: objectType = {ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw;
                    }
                }
                catch (PostgresException exception)
                {
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            // A missing table with creation disabled is wrapped with the method
                            // and type name.
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        // This message also appends the PostgreSQL exception's own stack trace
                        // after the query detail.
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}\n\n{exception.StackTrace}", exception);
                    }
                }
                catch (Exception e)
                {
                    // Only message text marks a non-PostgreSQL failure as a missing table or
                    // column.
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);
                        // A new StackTrace with file information is taken here, so the log shows
                        // the path of calls that reached this search and not only the exception's
                        // throw site.
                        StackTrace st = new StackTrace(true);
                        Logger.Error(e, "SearchObjects error: objectType ={ClassName} searchParameters={Parameters} calledFrom={Stack}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())), st.ToString());
                        throw;
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                RollbackTransactionForContext(context);

                // Creation happens after the context transaction has been cleared just above.
                TryToCreateTable(context, objectType);
            }

            // Third attempt uses the same lazy-fields rule as the guarded ones.
            return InternalSearchObjects(objectType, searchParameters, context, editMode, editMode || context.LoadLazyFields());
        }

        // ReSharper disable once RedundantAssignment
        protected override object[][] OnSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds)
        {
            // Same attempt and creation sequence for distinct-value lookups; requestedIds is
            // passed unchanged to InternalSearchDistinctIds, whose jagged array is returned as is.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // Returns on the first successful attempt.
                    return InternalSearchDistinctIds(objectType, searchParameters, context, requestedIds);
                }
                catch (ColumnMapNotExistsException exception)
                {
                    Logger.Error(exception, "OnSearchDistinctIds");
                    RollbackTransactionForContext(context);
                    throw;
                }
                catch (TableMissedException exception)
                {
                    // Logged at Information level; creation follows when allowed.
                    Logger.Information(exception, "SearchIds error: objectType ={ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw;
                    }
                }
                catch (PostgresException exception)
                {
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        // Other PostgreSQL states are rolled back and wrapped with full diagnostic
                        // detail.
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchIds)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}", exception);
                    }
                }
                catch (Exception e)
                {
                    // Errors that don't name a missing table or column are logged with the
                    // parameters and rethrown.
                    if (!AllowCreateTable || (!e.Message.Contains("no such table") && !e.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);
                        Logger.Error(e, "SearchIds error: objectType ={ClassName} searchParameters={Parameters}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())));
                        throw;
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTable выполняется свой транзакция в нарушении правил транзакций)
                RollbackTransactionForContext(context);

                // Creation runs between the guarded attempts on its own connection.
                TryToCreateTable(context, objectType);
            }

            // Unguarded final attempt after two creation tries.
            return InternalSearchDistinctIds(objectType, searchParameters, context, requestedIds);
        }

        /// <summary>
        /// Async twin of OnSearchObjects. It passes editMode to InternalSearchObjectsAsync without
        /// the separate lazy-fields argument that the sync version computes.
        /// </summary>
        protected override async Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // The result of either guarded attempt is returned directly.
                    var ret = await InternalSearchObjectsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
                    return ret;
                }
                catch (ColumnMapNotExistsException exception)
                {
                    Logger.Error(exception, nameof(OnSearchObjectsAsync));
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw;
                }
                catch (TableMissedException exception)
                {
                    // Missing-table signal from the internal search; rethrown unwrapped only when
                    // creation is disabled.
                    Logger.Information(exception, "SearchObjects error: objectType ={ClassName}", objectType.Name);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw;
                    }
                }
                catch (PostgresException exception)
                {
                    if (exception.SqlState == "42P01")
                    {
                        Logger.Warning(exception, "Need table for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}", exception);
                        }
                    }
                    else if (exception.SqlState == "42703")
                    {
                        Logger.Warning(exception, "Need column for '{ClassName}'", objectType.FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}", exception);
                        }
                    }
                    else
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        // Any other PostgreSQL error is rolled back and wrapped with query detail.
                        throw new ApplicationException($"{nameof(DbBackend)}.{nameof(OnSearchObjects)} {objectType.FullName}\n{exception.Message}\n{exception.Detail}\n\n{exception.Hint}\n\n{exception.SchemaName}.{exception.TableName}:{exception.ColumnName}\n\n{exception.Position}\n{exception.InternalQuery}", exception);
                    }
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception exception)
                {
                    // Non-PostgreSQL failures count as recoverable only by message text and only
                    // when creation is allowed.
                    if (!AllowCreateTable || (!exception.Message.Contains("no such table") && !exception.Message.Contains("no such column")))
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        // The caller's stack is captured after the rollback and logged alongside
                        // the search parameters.
                        StackTrace st = new StackTrace(true);
                        Logger.Error(exception, "SearchObjects error: objectType ={ClassName} searchParameters={Parameters} calledFrom={Stack}", objectType.Name, string.Join("\r\n", searchParameters.Select(p => p.ToString())), st.ToString());
                        throw;
                    }
                }

                // очищаем кэшируемый внутри context выполняемик транзакции. 
                // Внутри TryCreateTableAsync выполняется свой транзакция в нарушении правил транзакций)
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);

                // Creates the table on a separate connection after the awaited rollback above.
                await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            }

            // Final unguarded attempt; any exception, cancellation included, reaches the caller
            // unchanged.
            return await InternalSearchObjectsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
        }
    }
}
