/*
 * Wraps object saves and updates in per-context database transactions, and retries them when the
 * schema is missing or PostgreSQL reports a serialization failure. OnBeforeSave opens a
 * transaction for objects that ask for one. It stores the transaction and the initiating object in
 * the DataContext under keys built from this backend's Name. Nested saves reuse that transaction,
 * and OnAfterSave commits only when the same initiator finishes, or rolls everything back on a
 * false result. OnSaveObject, OnUpdateObject and OnSaveObjects run the actual writes through
 * CallInternalFunction. On a missing table or column they roll back, call TryToCreateTable and try
 * again. Both rollback methods clear the initiator entry even when no transaction is stored, so a
 * later save can start a fresh transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Collections;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Collections;
using BelbeRix;
using Newtonsoft.Json.Linq;
using Npgsql;
using NodaTime;
using BrivoLio.Interval;
using ILogger = Serilog.ILogger;
using Serilog;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        /// <summary>
        /// Ensures the context holds an open transaction for this backend and reports whether it
        /// does. When one is already stored, nothing new is opened and the stored initiator stays
        /// the owner, so only the outermost caller later commits. A new transaction records
        /// persistentObject as its initiator. Returns false when no connection is created, on
        /// cancellation (which does no rollback), or on any other error, which is logged and rolls
        /// back whatever was stored.
        /// </summary>
        private bool BeginTransactionForContext(DataContext context, object persistentObject)
        {
            try
            {
                // The key includes Name, so several backends sharing one DataContext each keep a
                // separate transaction.
                string transactionKey = DataContext.DbTransactionContextKey(Name);
                // An existing transaction is joined rather than nested, and the initiator entry is
                // left as it is, so the object that opened it remains the one that commits.
                if (context[transactionKey] is DbTransaction)
                    return true;

                // A null connection skips to the false return below without storing anything in
                // the context.
                var connection = CreateConnectionForContext(context);
                
                if (connection != null)
                {
                    DbTransaction transaction = connection.BeginTransaction();
                    // The transaction and initiator are stored before the lock query runs, so if
                    // that query throws, the catch below can still find this transaction and roll
                    // it back.
                    context[transactionKey] = transaction;
                    context[DataContext.DbTransactionInitiatorContextKey(Name)] = persistentObject;

                    // Only PostgreSQL takes an advisory lock; other dialects get the plain
                    // transaction.
                    if (connection.SqlDialect() == SqlDialectEnum.PostgreSql)
                    {
                        // The lock key is the runtime type's short name, so transactional saves of
                        // the same type in different sessions wait for each other while different
                        // types do not; same-named types in different namespaces share one lock.
                        var lockname = persistentObject.GetType().Name;
                        // SET LOCAL limits the five-second lock_timeout to this transaction, so a
                        // long wait raises an error instead of blocking; pg_advisory_xact_lock is
                        // released automatically at commit or rollback, which is why no unlock
                        // call exists.
                        using (var lockCmd = connection.Command(transaction, "SET LOCAL lock_timeout = '5s';\nSELECT pg_advisory_xact_lock(hashtext(@lockname));"))
                        {
                            // The type name goes in as a parameter, not as text spliced into the
                            // SQL.
                            var lockParam = lockCmd.CreateParameter();
                            lockParam.ParameterName = "lockname";
                            lockParam.Value = lockname;
                            lockCmd.Parameters.Add(lockParam);
                            Logger.Debug("Getting Advisory Lock: {LockName}", lockname);
                            // Blocks until the lock is granted, or throws the timeout error into
                            // the catch below.
                            lockCmd.ExecuteScalar();
                        }
                    }
                    
                    
                    return true;
                }
            }
            catch (OperationCanceledException)
            {
                
            }
            catch (Exception ex)
            {
                // FullId is logged when persistentObject implements IPersistentObject, otherwise a
                // placeholder text.
                Logger.Error(ex, "Cannot start DB transaction for {Id}", (persistentObject as IPersistentObject)?.FullId ?? "NullTransactionObject");
                // Rolls back the transaction stored above, if one got that far, and clears the
                // initiator so the context is not left holding a half-open transaction.
                RollbackTransactionForContext(context);
            }
            // Reached on a null connection, on cancellation, or after the error path above.
            return false;
        }

        /// <summary>
        /// Commits only when the caller is the object that opened the transaction; calls for nested
        /// objects that joined it return without effect, and so does a context with no stored
        /// transaction.
        /// </summary>
        private void CommitTransactionForContext(DataContext context, object persistentObject)
        {
            string transactionKey = DataContext.DbTransactionContextKey(Name);
            if (context[transactionKey] is not DbTransaction transaction)
                return;

            string transactionInitiatorKey = DataContext.DbTransactionInitiatorContextKey(Name);
            // Compared as object references, so an equal but distinct instance does not count as
            // the initiator.
            if (context[transactionInitiatorKey] != persistentObject)
                return;

            // Both entries are cleared before Commit runs, so the context no longer refers to this
            // transaction even if Commit throws.
            context[transactionKey] = null;
            context[transactionInitiatorKey] = null;
            transaction.Commit();
            transaction.Dispose();
        }

        /// <summary>
        /// Asynchronous counterpart of CommitTransactionForContext, with the same initiator check
        /// and the same order of clearing before committing.
        /// </summary>
        private async Task CommitTransactionForContextAsync(DataContext context, object persistentObject)
        {
            string tranKey = DataContext.DbTransactionContextKey(Name);
            object raw = context[tranKey];
            if (raw is not System.Data.Common.DbTransaction tran) return;

            string tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(Name);
            if (context[tranInitiatorKey] != persistentObject) return;

            context[tranKey] = null;
            context[tranInitiatorKey] = null;
            await tran.CommitAsync().ConfigureAwait(false);
            await tran.DisposeAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Rolls back no matter which object opened the transaction, so a failure in any nested
        /// save undoes the whole context transaction. With no stored transaction it only clears the
        /// initiator entry, which lets failure paths call it more than once in a row.
        /// </summary>
        private void RollbackTransactionForContext(DataContext context)
        {
            string initiatorKey = DataContext.DbTransactionInitiatorContextKey(Name);
            // Cleared even when no transaction is stored, so a failed BeginTransactionForContext
            // never leaves a stale owner behind.
            context[initiatorKey] = null;

            string transactionKey = DataContext.DbTransactionContextKey(Name);
            if (context[transactionKey] is not DbTransaction transaction)
                return;

            // Rollback also ends the advisory lock taken in BeginTransactionForContext, since that
            // lock is scoped to the transaction.
            transaction.Rollback();
            context[transactionKey] = null;
            transaction.Dispose();

            Logger.Information("Transaction cancelled");
        }

        /// <summary>
        /// Asynchronous counterpart of RollbackTransactionForContext; the initiator is cleared
        /// first here too, before checking for a stored transaction.
        /// </summary>
        private async Task RollbackTransactionForContextAsync(DataContext context)
        {
            string tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(Name);
            context[tranInitiatorKey] = null;
            string tranKey = DataContext.DbTransactionContextKey(Name);
            object raw = context[tranKey];
            if (raw is not DbTransaction tran) return;

            await tran.RollbackAsync().ConfigureAwait(false);
            context[tranKey] = null;
            await tran.DisposeAsync().ConfigureAwait(false);
            Logger.Information("Transaction cancelled");
        }

        ///<Summary>
        /// Called before object is saved in order to set transaction state
        /// and DataContext utils if needed
        /// <Summary>
        protected override bool OnBeforeSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren)
        {
            // Base hooks can veto the save; a transaction is only started after they approve it.
            var result = base.OnBeforeSave(context, persistentObject, keepEdit, saveWithoutChildren);

            if (result)
            {
                // Saves without children, or of objects whose SaveWithTransaction is false, keep
                // the base result and open nothing; otherwise failing to open the transaction
                // turns the result to false.
                if (!saveWithoutChildren && persistentObject.SaveWithTransaction)
                    return BeginTransactionForContext(context, persistentObject);
            }
            else
            {
                Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnBeforeSave));
            }
            return result;
        }

        /// <summary>
        /// Asynchronous hook with the same decisions; BeginTransactionForContext is still called
        /// synchronously, so the advisory lock wait blocks the calling thread.
        /// </summary>
        protected override async ValueTask<bool> OnBeforeSaveAsync(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            var result = await base.OnBeforeSaveAsync(context, persistentObject, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);

            if (result)
            {
                if (!saveWithoutChildren && persistentObject.SaveWithTransaction)
                    return BeginTransactionForContext(context, persistentObject);
            }
            else
            {
                Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnBeforeSaveAsync));
            }

            return result;
        }

        /// <Summary>
        /// Called after object is saved in order to set transaction state
        /// and if needed rolls back the transaction
        /// </Summary>
        protected override bool OnAfterSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, bool saveResult)
        {
            // result is the base verdict after the write, while saveResult is the outcome of the
            // write itself.
            var result = base.OnAfterSave(context, persistentObject, keepEdit, saveWithoutChildren, saveResult);

            // Commit takes effect only for the initiating object; for nested objects it returns at
            // once, leaving the parent's after-save to commit.
            if (result)
                CommitTransactionForContext(context, persistentObject);
            else
            {
                // Any false result, whether the write failed or a later hook rejected it, rolls
                // back the whole context transaction.
                RollbackTransactionForContext(context);
                // Logged only when the write itself succeeded, that is, when a hook interrupted an
                // otherwise successful save.
                if (saveResult)
                    Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnAfterSave));
            }

            return result;
        }

        /// <summary>
        /// Asynchronous counterpart of OnAfterSave with the same commit and rollback rules.
        /// </summary>
        protected override async ValueTask<bool> OnAfterSaveAsync(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, bool saveResult, CancellationToken ct)
        {
            var result = await base.OnAfterSaveAsync(context, persistentObject, keepEdit, saveWithoutChildren, saveResult, ct).ConfigureAwait(false);

            if (result)
                await CommitTransactionForContextAsync(context, persistentObject).ConfigureAwait(false);
            else
            {
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                if (saveResult)
                    Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnAfterSaveAsync));
            }

            return result;
        }

        ///<Summary>
        /// Just saving of passed object, excluding children
        ///<Summary>
        protected override bool OnSaveObject(IPersistentObject obj, DataContext context)
        {
            // Runs the write up to three times: two guarded attempts inside the loop, then a final
            // attempt after it whose exceptions reach the outer catch. If AllowCreateTable is set,
            // a missing table, column or column map leads to a rollback, TryToCreateTable and
            // another attempt; otherwise it rolls back and returns false. A PostgreSQL
            // serialization failure simply retries, and other errors roll back and return false.
            // Example: an UndefinedTable error on the first attempt creates the table, and the
            // second attempt normally succeeds and returns.
            try
            {
                // Set after a failed attempt when obj owned the context transaction, so that the
                // next attempt opens a fresh transaction in place of the rolled-back one.
                bool needToReopenTransaction = false;
                for (int tries = 0; tries < 2; tries++)
                {
                    if (needToReopenTransaction)
                    {
                        // The new transaction records obj as initiator, so obj is also the object
                        // that will later commit it.
                        if (!BeginTransactionForContext(context, obj))
                        {
                            return false;
                        }
                        needToReopenTransaction = false;
                    }

                    // Reset on each attempt; only a schema error sets it.
                    bool needToCreateTable = false;

                    try
                    {
                        // A successful write returns at once and leaves the transaction open for
                        // OnAfterSave to commit.
                        return InternalSaveObject(obj, context);
                    }
                    catch (ColumnMapNotExistsException ex)
                    {
                        // A missing column map is handled like a missing table and leads to table
                        // creation.
                        needToCreateTable = true;
                        Logger.Error(ex, "OnSaveObject {@Object}", obj);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            return false;
                        }
                    }
                    catch (TableMissedException ex)
                    {
                        needToCreateTable = true;
                        Logger.Warning(ex, "OnSaveObject: Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            return false;
                        }
                    }
                    catch (PostgresException ex)
                    {
                        // Undefined table and undefined column both go through TryToCreateTable
                        // when creation is allowed.
                        if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "OnSaveObject: Need table for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                RollbackTransactionForContext(context);
                                return false;
                            }
                        }
                        else if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "OnSaveObject: Need column for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                RollbackTransactionForContext(context);
                                return false;
                            }
                        }
                        else if (ex.SqlState == PostgresErrorCodes.SerializationFailure)
                        {
                            // needToCreateTable stays false, so below the loop only rolls back and
                            // reopens when obj owns the transaction, then tries again.
                            Logger.Warning(ex, "OnSaveObject: Need retry. Saving  '{ClassName}'", obj.GetType().FullName);
                        }
                        else
                        {
                            // Any other PostgreSQL error ends the save.
                            Logger.Fatal(ex, "OnSaveObject {@Object}", obj);
                            RollbackTransactionForContext(context);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Fatal(ex, "OnSaveObject {@Object}", obj);
                        // Providers that don't raise PostgresException are matched on their
                        // message text; without AllowCreateTable or without a match, the save
                        // fails.
                        if (AllowCreateTable && (ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                        {
                            needToCreateTable = true;
                        }
                        else
                        {
                            RollbackTransactionForContext(context);
                            Logger.Warning(ex, "SaveObject error: obj.Type={ClassName} obj.Id ={Id}\nstack: {Stack}", obj.GetType().FullName, obj.Id, DiagnosticHelper.GetCallStack());
                            return false;
                        }
                    }

                    // Computed before the rollbacks below, which clear the context's transaction
                    // and initiator entries.
                    needToReopenTransaction = IsTransactionOwner(context, obj);

                    if (needToCreateTable)
                    {
                        // The failed statement has spoiled the transaction, so it is rolled back
                        // before creating the table, whichever object opened it.
                        RollbackTransactionForContext(context);
                        TryToCreateTable(context, obj.GetType());
                    }
                    else if (needToReopenTransaction)
                        RollbackTransactionForContext(context);
                }
                // Third attempt with no per-error handling; any exception goes straight to the
                // outer catch, and the transaction is not reopened before it.
                return InternalSaveObject(obj, context);
            }
            catch (Exception ex)
            {
                // Also catches exceptions from TryToCreateTable and from reopening the transaction
                // inside the loop.
                Logger.Error(ex, "OnSaveObject {@Object}", obj);
                RollbackTransactionForContext(context);
                return false;
            }
        }

        /// <summary>
        /// Same three-attempt scheme as OnSaveObject, using asynchronous writes, rollbacks and
        /// table creation; opening a transaction remains synchronous.
        /// </summary>
        protected override async Task<bool> OnSaveObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
        {
            try
            {
                bool needToReopenTransaction = false;

                for (int tries = 0; tries < 2; tries++)
                {
                    if (needToReopenTransaction)
                    {
                        if (!BeginTransactionForContext(context, obj))
                        {
                            return false;
                        }
                        needToReopenTransaction = false;
                    }

                    bool needToCreateTable = false;

                    try
                    {
                        return await InternalSaveObjectAsync(obj, context, ct).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation returns false at once, with no rollback and no further
                        // attempt.
                        return false;
                    }
                    catch (ColumnMapNotExistsException ex)
                    {
                        needToCreateTable = true;
                        Logger.Error(ex, "OnSaveObjectAsync {@Object}", obj);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            return false;
                        }
                    }
                    catch (TableMissedException ex)
                    {
                        needToCreateTable = true;
                        Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            return false;
                        }
                    }
                    catch (PostgresException ex)
                    {
                        // SqlState 42P01 = undefined_table
                        if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                                return false;
                            }
                        }
                        else if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                                return false;
                            }
                        }
                        else if (ex.SqlState == PostgresErrorCodes.SerializationFailure)
                        {
                            Logger.Warning(ex, "OnSaveObject: Need retry. Saving  '{ClassName}'", obj.GetType().FullName);
                        }
                        else
                        {
                            Logger.Fatal(ex, "OnSaveObjectAsync {@Object}", obj);
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unmatched provider errors roll back and return false, as in the
                        // synchronous version.
                        Logger.Error(ex, "OnSaveObjectAsync {@Object}", obj);
                        if (AllowCreateTable && (ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                        {
                            needToCreateTable = true;
                        }
                        else
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            Logger.Warning(ex, "SaveObject error: obj.Type={ClassName} obj.Id ={Id}\nstack={Stack}", obj.GetType().FullName, obj.Id, DiagnosticHelper.GetCallStack());
                            return false;
                        }
                    }

                    // Read before the rollbacks below clear the initiator entry.
                    needToReopenTransaction = IsTransactionOwner(context, obj);

                    if (needToCreateTable)
                    {
                        // The transaction is rolled back before table creation because the failed
                        // statement has spoiled it.
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
                    }
                    else if (needToReopenTransaction)
                        await RollbackTransactionForContextAsync(context);
                }
                // Final attempt; exceptions here go to the outer catch, which rolls back and
                // returns false.
                return await InternalSaveObjectAsync(obj, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Also covers failures from TryToCreateTableAsync and from reopening the
                // transaction.
                Logger.Error(ex, "OnSaveObjectAsync {@Object}", obj);
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                return false;
            }
        }

        ///<Summary>
        /// Update passed object only, excluding children
        ///<Summary>
        protected override bool OnUpdateObject(IPersistentObject obj, DataContext context, string[] columnNames)
        {

            // Same up-to-three-attempt scheme as OnSaveObject, but failures throw
            // ApplicationException instead of returning false. A missing column map is never
            // retried, and a serialization failure falls into the generic PostgreSQL branch and is
            // thrown. No transaction is reopened between attempts, so retries run after the
            // context's transaction entries have been cleared.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // Success returns immediately; the transaction, if any, stays open for the
                    // after-save hook.
                    return UpdateObjectInternal(obj, context, columnNames);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    // Rolled back before throwing so that the caller is not left with an open
                    // context transaction.
                    RollbackTransactionForContext(context);
                    Logger.Error(ex, "OnUpdateObject");
                    throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    // With creation allowed, the catch ends without throwing and control reaches
                    // the rollback and table creation after it.
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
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
                            throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                        }
                    }
                    else if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                    {
                        Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        // The message carries PostgreSQL's detail, hint, schema, table, column,
                        // position and internal query, so the thrown exception holds the server
                        // diagnostics.
                        string msg = $"DbBackend.OnUpdateObject {obj.GetType().FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}";
                        Logger.Fatal("{Message}", msg);
                        throw new ApplicationException(msg, ex);
                    }
                }
                catch (Exception ex)
                {
                    // Rolled back before deciding whether to retry; the rollback after the catches
                    // then only clears the initiator entry again.
                    RollbackTransactionForContext(context);
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")) )
                    {
                        Logger.Warning(ex, "OnUpdateObject error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                    }
                }
                // Reached only when AllowCreateTable is set and the error concerned a missing
                // table or column.
                RollbackTransactionForContext(context);

                TryToCreateTable(context, obj.GetType());
            }

            // Final attempt outside any catch; its exceptions reach the caller unwrapped and
            // without a rollback here.
            return UpdateObjectInternal(obj, context, columnNames);
        }

        /// <summary>
        /// Asynchronous update with the same flow; here the generic catch rolls back only when it
        /// throws, and cancellation rolls back and returns false instead of throwing.
        /// </summary>
        protected override async Task<bool> OnUpdateObjectAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct)
        {
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    return await UpdateObjectInternalAsync(obj, context, columnNames, ct).ConfigureAwait(false);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "OnUpdateObjectAsync {FullId}", obj.FullId);
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                    }
                }
                catch (PostgresException ex)
                {
                    if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                        }
                    }
                    else if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                    {
                        Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                        }
                    }
                    else
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        string msg = $"DbBackend.OnUpdateObjectAsync {obj.FullId}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}";
                        Logger.Fatal("{Message}", msg);
                        throw new ApplicationException(msg, ex);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Rolling back on cancellation keeps a half-done update from being committed
                    // later by the after-save hook.
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    return false;
                }
                catch (Exception ex)
                {
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        Logger.Warning(ex, "OnUpdateObject error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                    }
                }
                // Clears the spoiled transaction before table creation; after an earlier rollback
                // it only clears the initiator entry.
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
            }

            // Final attempt; exceptions propagate to the caller as they are.
            return await UpdateObjectInternalAsync(obj, context, columnNames, ct).ConfigureAwait(false);
        }

        ///<Summary>
        /// Just saving of passed objects, excluding children
        ///<Summary>
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            // Materialized once so that Any, First and the save loop all see the same items
            // without enumerating the source again.
            var enumerable = persistentObjects as T[] ?? persistentObjects.ToArray();
            // An empty batch counts as success and does not touch the database.
            if (!enumerable.Any()) return true;

            // The first item's runtime type names the batch in messages and is the only type
            // passed to TryToCreateTable, so a mixed batch gets a table created only for that
            // type.
            var type = enumerable.First().GetType();

            // Two guarded attempts, then one whose exceptions reach the caller, as in
            // OnUpdateObject.
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    // On a retry the whole batch is written again, including the items that
                    // succeeded before the error.
                    return InternalSaveObjects(enumerable, context);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "OnSaveObjects<T>");
                    RollbackTransactionForContext(context);
                    throw new ApplicationException(String.Format("DbBackend.OnSaveObject {0}", type.FullName), ex);
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", type.FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext( context );
                        throw new ApplicationException(String.Format("DbBackend.OnSaveObject {0}", type.FullName), ex);
                    }
                }
                catch (PostgresException ex)
                {
                    if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", type.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException(String.Format("DbBackend.OnSaveObject {0}", type.FullName), ex);
                        }
                    }
                    else if (ex.SqlState == PostgresErrorCodes.UndefinedColumn)
                    {
                        Logger.Warning(ex, "Need column for '{ClassName}'", type.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException(String.Format("DbBackend.OnSaveObject {0}", type.FullName), ex);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSaveObject {type.FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}", ex);
                    }
                }
                catch (Exception ex)
                {
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")) )
                    {
                        RollbackTransactionForContext( context );
                        Logger.Warning(ex, "SaveObjects error: obj.Type={ClassName}", type.FullName);
                        throw new ApplicationException(String.Format("DbBackend.OnSaveObjects {0}", type.FullName), ex);
                    }
                }

                // Reached only after a table or column error that AllowCreateTable permits fixing.
                RollbackTransactionForContext(context);

                TryToCreateTable(context, type);
            }

            // Final batch attempt with no error handling of its own.
            return InternalSaveObjects(enumerable, context);
        }

        /// <summary>
        /// Runs InternalSaveObjectCore inside CallInternalFunction, which supplies the context,
        /// connection and transaction; the closure carries the core result out, and false is
        /// returned if the callback never assigns it.
        /// </summary>
        private bool InternalSaveObject( IPersistentObject obj, DataContext context )
        {
            bool result = false;
            CallInternalFunction(context, (ctx, conn, tran) => { result = InternalSaveObjectCore( ctx, obj, conn, tran); } );
            
            return result;
        }

        /// <summary>
        /// Asynchronous version; the awaited callback assigns result before
        /// CallInternalFunctionAsync completes.
        /// </summary>
        private async Task<bool> InternalSaveObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
        {
            bool result = false;
            await CallInternalFunctionAsync(context, async (ctx, conn, tran) => { result = await InternalSaveObjectCoreAsync(ctx, obj, conn, tran, ct).ConfigureAwait(false); }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Passes columnNames through to InternalUpdateObjectCore; the result stays false unless
        /// the callback assigns it.
        /// </summary>
        private bool UpdateObjectInternal(IPersistentObject obj, DataContext context, string[] columnNames)
        {
            bool result = false;
            CallInternalFunction( context, (ctx, conn, tran) => { result = InternalUpdateObjectCore( ctx, obj, columnNames, conn, tran); });

            return result;
        }

        /// <summary>
        /// Asynchronous version of UpdateObjectInternal with the same result capture.
        /// </summary>
        private async Task<bool> UpdateObjectInternalAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct)
        {
            bool result = false;
            await CallInternalFunctionAsync(context, async (ctx, conn, tran) => { result = await InternalUpdateObjectCoreAsync(ctx, obj, columnNames, conn, tran, ct).ConfigureAwait(false); }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Public single-field update that passes oldValue and newValue to
        /// InternalSafeUpdateObjectFieldCore and returns what it returns. Returns default(T) when
        /// the callback never assigns a result. Unlike OnUpdateObject it does no retry and no table
        /// creation.
        /// </summary>
        public override T SafeUpdateObjectField<T>(IPersistentObject obj, DataContext context, string columnName, T oldValue, T newValue)
        {
            T result = default(T);

            CallInternalFunction(context, (ctx, conn, tran) => { result = InternalSafeUpdateObjectFieldCore<T>(ctx, obj, columnName, oldValue, newValue, conn, tran); });

            return result;
        }

        /// <summary>
        /// All objects are written inside one CallInternalFunction call, so they share the
        /// connection and transaction that it supplies.
        /// </summary>
        private bool InternalSaveObjects<T>( IEnumerable<T> persistentObjects, DataContext context) where T : IPersistentObject
        {
            bool result = false;
            CallInternalFunction(context, (ctx, conn, tran) =>
                {
                    bool errorOccured = false;
                    foreach (T obj in persistentObjects)
                    {
                        // The core save runs for every object even after a failure, because the
                        // right side of |= is always evaluated; only the combined flag records the
                        // error. Example: with three objects where the second fails, all three are
                        // written and the result is false.
                        errorOccured |= !InternalSaveObjectCore( ctx, obj, conn, tran);
                    }
                    // A sequence with no items leaves errorOccured false, so the result is true.
                    result = !errorOccured;
                });

            return result;
        }
    }
}
