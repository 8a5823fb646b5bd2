/*
 * Persists objects through a database connection held in a DataContext. Saves are wrapped in a
 * per-backend transaction stored in the context under keys derived from the backend Name. The
 * before-save hook copies parent values into mapped columns and may begin a transaction whose
 * initiator is the object being saved. The after-save hook commits only when that same initiator
 * finishes, or rolls back on failure, so nested saves share one outer transaction. On a missing
 * table or column, the save and update entry points roll back, try to create the table when
 * AllowCreateTable is set, and retry; synchronous and async variants follow the same steps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using System.Reflection;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        #region Private Members

        /// <summary>
        /// Reads one row for obj through the type's map and fills obj from it, timing the query so
        /// slow statements are logged.
        /// </summary>
        private FillDataResult InternalFillData(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction tran, bool forEdit)
        {
            // The map is built for the runtime type of obj, so a subclass is read through its own
            // map.
            Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(
                context, conn, obj.GetType(), this.Name, false, AllowCreateTable, null);

            using (var cmd = PrepareSelectCommand(conn, tran, map, obj, forEdit))
            {
                // Times the query from just before execution; it is stopped as soon as a first row
                // is read, so FillObject's work is not counted.
                Stopwatch sw = Stopwatch.StartNew();
                try
                {
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first row is used; any further rows are ignored.
                        if (reader.Read())
                        {
                            sw.Stop();
                            FillObject(map, reader, obj);
                            return new FillDataResult(obj);
                        }
                    }
                }
                finally
                {
                    // Stops the watch when no row came back or the read threw, so the check below
                    // sees the full time in those cases.
                    if (sw.IsRunning) sw.Stop();
                    // Logs the SQL text and the parameter name=value pairs when the threshold is
                    // exceeded, e.g. with a threshold of 500 a query taking 730 ms is logged; this
                    // also runs when ExecuteReader throws, before the exception propagates.
                    if (sw.ElapsedMilliseconds > SqlLongExecutionThresholdMilliseconds)
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                }
            }
            // Reached when the reader has no row; obj is left unchanged.
            return new FillDataResult(true, "No data");
        }
        #endregion

        #region Tran Helpers

        /// <summary>
        /// Starts a transaction not tied to any saved object, using NullTransactionObject as the
        /// initiator; if one already exists in the context it is reused and true is returned
        /// without changing its initiator.
        /// </summary>
        public bool BeginTransaction(DataContext context)
        {
            return BeginTransactionForContext(context, NullTransactionObject);
        }

        /// <summary>
        /// Commits only when the stored initiator is NullTransactionObject, so a transaction
        /// started by a save hook is left for that hook to finish.
        /// </summary>
        public Task CommitTransactionAsync(DataContext context)
        {
            return CommitTransactionForContextAsync(context, NullTransactionObject);
        }

        /// <summary>
        /// Rolls back whatever transaction the context holds, regardless of who began it.
        /// </summary>
        public Task RollbackTransactionAsync(DataContext context)
        {
            return RollbackTransactionForContextAsync(context);
        }

        /// <summary>
        /// True when a transaction is present and the stored initiator is this exact object by ==
        /// comparison; the save retry loops use it to decide whether to begin the transaction again
        /// after rolling it back.
        /// </summary>
        private bool IsTransactionOwner(DataContext context, IPersistentObject persistentObject)
        {
            return context[DataContext.DbTransactionContextKey(this.Name)] is DbTransaction
                && context[DataContext.DbTransactionInitiatorContextKey(this.Name)] == persistentObject;
        }

        /// <summary>
        /// Returns true when a transaction is open afterwards, and false when no connection was
        /// created, the start failed, or the lock wait was cancelled.
        /// </summary>
        private bool BeginTransactionForContext(DataContext context, object persistentObject)
        {
            try
            {
                var tranKey = DataContext.DbTransactionContextKey(this.Name);
                // An existing transaction makes this call join it: the initiator is not
                // overwritten, so only the first caller commits it.
                if (context[tranKey] is DbTransaction) return true;

                var conn = CreateConnectionForContext(context);

                if (conn != null)
                {
                    var tran = conn.BeginTransaction();
                    // Transaction and initiator are stored before the lock query, so the catch
                    // below can roll back and clear them if locking fails.
                    context[tranKey] = tran;
                    context[DataContext.DbTransactionInitiatorContextKey(this.Name)] = persistentObject;
                    if (conn.SqlDialect() == SqlDialectEnum.PostgreSql)
                    {
                        // The lock key is the runtime type name of the initiator, so on PostgreSQL
                        // transactions begun for the same type name wait for each other while
                        // different types proceed in parallel; with NullTransactionObject the name
                        // is that object's type name.
                        var lockName = persistentObject.GetType().Name;
                        // SET LOCAL limits the wait to 5 seconds for this transaction only;
                        // pg_advisory_xact_lock blocks until the lock on the hashed name is
                        // granted and releases it when the transaction commits or rolls back.
                        using (var __ = conn.Command(tran, "SET LOCAL lock_timeout = '5s';\nSELECT pg_advisory_xact_lock(hashtext(@lockName));"))
                        {
                            var lockParameter = __.CreateParameter();
                            lockParameter.ParameterName = "lockName";
                            lockParameter.Value = lockName;
                            __.Parameters.Add(lockParameter);
                            Logger.Debug("Getting Advisory Lock: {LockName}", lockName);
                            // A lock wait past the timeout raises an exception that is handled
                            // below, which rolls back the transaction just begun.
                            __.ExecuteScalar();
                        }
                    }
                    return true;
                }
            }
            catch (OperationCanceledException)
            {
                //Nothing is error - it is correct algorithm
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the object's FullId, or a placeholder when the
                // initiator is not an IPersistentObject, and the partly set up transaction is
                // rolled back and cleared from the context.
                Logger.Error(ex, "Cannot start DB transaction for {Id}", (persistentObject as IPersistentObject)?.FullId ?? "NullTransactionObject");
                RollbackTransactionForContext(context);
            }
            // Also reached on cancellation and when no connection could be created.
            return false;
        }

        /// <summary>
        /// Commits only when persistentObject is the stored initiator; for a nested save that
        /// joined someone else's transaction this does nothing, leaving the outer initiator to
        /// commit.
        /// </summary>
        private void CommitTransactionForContext(DataContext context, object persistentObject)
        {
            var tranKey = DataContext.DbTransactionContextKey(this.Name);
            if (context[tranKey] is DbTransaction tran)
            {
                var tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(this.Name);
                if (context[tranInitiatorKey] == persistentObject)
                {
                    // The keys are cleared before Commit, so if Commit throws, the context no
                    // longer refers to the transaction and a later begin starts a fresh one.
                    context[tranKey] = null;
                    context[tranInitiatorKey] = null;
                    tran.Commit();
                    tran.Dispose();
                }
            }
        }

        /// <summary>
        /// Async twin of CommitTransactionForContext, with the same initiator check and clearing
        /// order.
        /// </summary>
        private async Task CommitTransactionForContextAsync(DataContext context, object persistentObject)
        {
            var tranKey = DataContext.DbTransactionContextKey(this.Name);
            if (context[tranKey] is DbTransaction tran)
            {
                var tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(this.Name);
                if (context[tranInitiatorKey] == persistentObject)
                {
                    context[tranKey] = null;
                    context[tranInitiatorKey] = null;
                    await tran.CommitAsync().ConfigureAwait(false);
                    await tran.DisposeAsync().ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Rolls back with no initiator check, so any caller, including a nested save, cancels the
        /// whole shared transaction; the initiator key is cleared first, even when no transaction
        /// is stored.
        /// </summary>
        private void RollbackTransactionForContext(DataContext context)
        {
            var tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(this.Name);
            context[tranInitiatorKey] = null;
            var tranKey = DataContext.DbTransactionContextKey(this.Name);
            if (context[tranKey] is DbTransaction tran)
            {
                tran.Rollback();
                // The key is cleared only after Rollback returns; if Rollback throws, the
                // transaction stays in the context.
                context[tranKey] = null;
                tran.Dispose();
                Logger.Information("Transaction cancelled");
            }
        }

        /// <summary>
        /// Async twin of RollbackTransactionForContext, with the same order of steps.
        /// </summary>
        private async Task RollbackTransactionForContextAsync(DataContext context)
        {
            var tranInitiatorKey = DataContext.DbTransactionInitiatorContextKey(this.Name);
            context[tranInitiatorKey] = null;
            var tranKey = DataContext.DbTransactionContextKey(this.Name);
            if (context[tranKey] is DbTransaction tran)
            {
                await tran.RollbackAsync().ConfigureAwait(false);
                context[tranKey] = null;
                await tran.DisposeAsync().ConfigureAwait(false);
                Logger.Information("Transaction cancelled");
            }
        }
        #endregion

        #region Load&Save Objects
        /// <summary>
        /// Runs the base checks, then copies aggregated parent values and possibly opens a
        /// transaction; returning false stops the save.
        /// </summary>
        protected override bool OnBeforeSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren)
        {
            var result = base.OnBeforeSave(context, persistentObject, keepEdit, saveWithoutChildren);
            if (result)
            {
                // Columns whose map names an AggregateToParentProperty take the current value of
                // that property on the parent before the child is saved.
                if (persistentObject.Parent != null)
                {
                    // The map is built for the runtime type, as in reads.
                    var conn = CreateConnectionForContext(context);
                    var map = Obj2DbMap.CreateObj2DbMap(context, conn, persistentObject.GetType(), this.Name, false, AllowCreateTable, null);
                    var parentType = persistentObject.Parent.GetType();
                    foreach (var col in map.MembersMap.Where(x => !string.IsNullOrWhiteSpace(x.AggregateToParentProperty)))
                    {
                        // The lookup covers public and non-public instance properties; GetProperty
                        // finds only properties, not fields.
                        PropertyInfo parentMember = parentType.GetProperty(col.AggregateToParentProperty, BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField);
                        // A missing parent property is logged and skipped; the save continues with
                        // the column's current value.
                        if (parentMember == null)
                        {
                            Logger.Error("Could not find property '{PropertyName}' in class {ParentType}", col.AggregateToParentProperty, parentType.Name);
                        }
                        else
                        {
                            var parentValue = parentMember.GetValue(persistentObject.Parent);
                            col.SetValue(persistentObject, parentValue);
                        }
                    }
                }

                // Only a save that includes children, for an object that asks for a transaction,
                // begins one with the object as initiator; if that fails the save is refused, and
                // if a transaction is already open the call joins it.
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
        /// Does the same work as OnBeforeSave, except parent values are copied before result is
        /// checked, so they are copied even when the base hook refuses the save; the transaction
        /// start itself is synchronous.
        /// </summary>
        protected override async ValueTask<bool> OnBeforeSaveAsync(DataContext context, IPersistentObject persistentObject,
            bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            var result = await base.OnBeforeSaveAsync(context, persistentObject, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);

            if (persistentObject.Parent != null)
            {
                var conn = await CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
                var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, persistentObject.GetType(), this.Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
                var parentType = persistentObject.Parent.GetType();
                foreach (var col in map.MembersMap.Where(x => !string.IsNullOrWhiteSpace(x.AggregateToParentProperty)))
                {
                    PropertyInfo parentMember = parentType.GetProperty(col.AggregateToParentProperty, BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField);
                    if (parentMember == null)
                    {
                        Logger.Error("Could not find property '{PropertyName}' in class {ParentType}", col.AggregateToParentProperty, parentType.Name);
                    }
                    else
                    {
                        var parentValue = parentMember.GetValue(persistentObject.Parent);
                        col.SetValue(persistentObject, parentValue);
                    }
                }
            }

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

        /// <summary>
        /// Commits when the base hook succeeds, which finishes the transaction only if this object
        /// is its initiator; otherwise rolls back the whole shared transaction.
        /// </summary>
        protected override bool OnAfterSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, bool saveResult)
        {
            bool result = base.OnAfterSave(context, persistentObject, keepEdit, saveWithoutChildren, saveResult);
            if (result)
                CommitTransactionForContext(context, persistentObject);
            else
            {
                RollbackTransactionForContext(context);
                // Logged only when the save itself succeeded and the after-save hook refused it.
                if (saveResult) Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnAfterSave));
            }
            return result;
        }

        /// <summary>
        /// Async twin of OnAfterSave, with the same commit-or-rollback choice.
        /// </summary>
        protected override async ValueTask<bool> OnAfterSaveAsync(DataContext context, IPersistentObject persistentObject,
            bool keepEdit, bool saveWithoutChildren, bool saveResult, CancellationToken ct)
        {
            var result = await base.OnAfterSaveAsync(context, persistentObject, keepEdit, saveWithoutChildren, saveResult, ct).ConfigureAwait(false);
            if (result)
                await CommitTransactionForContextAsync(context, persistentObject).ConfigureAwait(false);
            else
            {
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                if (saveResult) Logger.Debug("Saving of {FullId} interrupted on {MethodName}", persistentObject.FullId, nameof(OnAfterSaveAsync));
            }
            return result;
        }

        /// <summary>
        /// Runs InternalSaveObjectCore inside CallInternalFunction, which supplies the context,
        /// connection and transaction; the result stays false unless the delegate assigns it.
        /// </summary>
        private bool InternalSaveObject(IPersistentObject obj, DataContext context)
        {
            var result = false;
            CallInternalFunction(context,
                (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    result = InternalSaveObjectCore(ctx, obj, conn, tran);
                });
            return result;
        }

        /// <summary>
        /// Async twin; CallInternalFunctionAsync awaits the delegate, which passes ct to the core
        /// save.
        /// </summary>
        private async Task<bool> InternalSaveObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
        {
            var result = false;
            await CallInternalFunctionAsync(context,
                async (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    result = await InternalSaveObjectCoreAsync(ctx, obj, conn, tran, ct).ConfigureAwait(false);
                }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Makes up to three save attempts: two inside the loop, whose schema or retryable errors
        /// lead to a rollback and possibly table creation, and a last one after the loop, whose
        /// errors reach the outer catch. Errors that cannot be retried roll back and return false
        /// rather than throw.
        /// </summary>
        protected override bool OnSaveObject(IPersistentObject obj, DataContext context)
        {
            try
            {
                bool needToReopenTransaction = false;
                for (int tries = 0; tries < 2; tries++)
                {
                    // Set at the end of a failed try when this object owned the transaction that
                    // was rolled back; the transaction is begun again with obj as initiator, so
                    // the retried save still runs inside one.
                    if (needToReopenTransaction)
                    {
                        if (!BeginTransactionForContext(context, obj))
                        {
                            //Current(for Type) process is killed
                            return false;
                        }
                        needToReopenTransaction = false;
                    }

                    bool needToCreateTable = false;
                    try
                    {
                        return InternalSaveObject(obj, context);
                    }
                    catch (ColumnMapNotExistsException ex)
                    {
                        // A missing column map is treated like a missing table: with
                        // AllowCreateTable the table is created and the save retried.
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
                    catch (Npgsql.PostgresException ex)
                    {
                        // SQLSTATE 42P01 is PostgreSQL's undefined-table error and 42703 its
                        // undefined-column error; both take the table-creation route.
                        if (ex.SqlState == "42P01")
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "OnSaveObject: Need table for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                RollbackTransactionForContext(context);
                                return false;
                            }
                        }
                        else if (ex.SqlState == "42703")
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "OnSaveObject: Need column for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                RollbackTransactionForContext(context);
                                return false;
                            }
                        }
                        else if (ex.SqlState == "40001") //SERIALIZABLE
                        {
                            // A serialization failure (40001) is only logged; the attempt is
                            // repeated without creating a table, and the transaction is rolled
                            // back first only if obj owns it.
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
                        // Other providers are recognized by message text, e.g. a message
                        // containing 'no such table' leads to table creation when AllowCreateTable
                        // is set; everything else rolls back and returns false.
                        if (AllowCreateTable && (ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                        {
                            needToCreateTable = true;
                        }
                        else
                        {
                            RollbackTransactionForContext(context);
                            Logger.Warning(ex, $"SaveObject error: obj.Type={{ClassName}} obj.Id ={{Id}}\nstack: {{Stack}}", obj.GetType().FullName, obj.Id, DiagnosticHelper.GetCallStack());
                            return false;
                        }
                    }


                    // Read before the rollbacks below clear the initiator; it records whether obj
                    // owned the transaction so the next try can reopen it.
                    needToReopenTransaction = IsTransactionOwner(context, obj);
                    if (needToCreateTable)
                    {
                        // The transaction is rolled back before TryToCreateTable so the schema
                        // change does not run inside it; when obj had joined an outer initiator's
                        // transaction, that work is discarded too.
                        RollbackTransactionForContext(context);
                        TryToCreateTable(context, obj.GetType());
                    }
                    else if (needToReopenTransaction)
                        RollbackTransactionForContext(context);
                }
                // Last attempt after two failed tries; its exceptions are handled by the outer
                // catch.
                return InternalSaveObject(obj, context);
            }
            catch (Exception ex)
            {
                // Catches errors from reopening the transaction, from table creation or from the
                // final attempt; it rolls back and returns false.
                Logger.Error(ex, "OnSaveObject {@Object}", obj);
                RollbackTransactionForContext(context);
                return false;
            }
        }

        /// <summary>
        /// Async twin of OnSaveObject with the same retry and rollback steps; a cancellation during
        /// a save returns false without a rollback, and the reopen uses the synchronous
        /// BeginTransactionForContext.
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
                            //Current(for Type) process is killed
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
                    catch (Npgsql.PostgresException ex)
                    {
                        if (ex.SqlState == "42P01")
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                                return false;
                            }
                        }
                        else if (ex.SqlState == "42703")
                        {
                            needToCreateTable = true;
                            Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable)
                            {
                                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                                return false;
                            }
                        }
                        else if (ex.SqlState == "40001") //SERIALIZABLE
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
                        Logger.Error(ex, "OnSaveObjectAsync {@Object}", obj);
                        if (AllowCreateTable && (ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                        {
                            needToCreateTable = true;
                        }
                        else
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            Logger.Warning(ex, $"SaveObject error: obj.Type={{ClassName}} obj.Id ={{Id}}\nstack={{Stack}}", obj.GetType().FullName, obj.Id, DiagnosticHelper.GetCallStack());
                            return false;
                        }
                    }

                    // Same ownership check as in OnSaveObject, taken before the rollback clears
                    // the initiator.
                    needToReopenTransaction = IsTransactionOwner(context, obj);
                    if (needToCreateTable)
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
                    }
                    else if (needToReopenTransaction)
                        await RollbackTransactionForContextAsync(context);
                }
                // Final attempt; its exceptions go to the outer catch.
                return await InternalSaveObjectAsync(obj, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "OnSaveObjectAsync {@Object}", obj);
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                return false;
            }
        }

        /// <summary>
        /// Runs InternalUpdateObjectCore for the named columns inside CallInternalFunction; the
        /// result stays false unless the delegate assigns it.
        /// </summary>
        private bool UpdateObjectInternal(IPersistentObject obj, DataContext context, string[] columnNames)
        {
            var result = false;
            CallInternalFunction(context,
                (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    result = InternalUpdateObjectCore(ctx, obj, columnNames, conn, tran);
                });
            return result;
        }

        private async Task<bool> UpdateObjectInternalAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct)
        {
            var result = false;
            await CallInternalFunctionAsync(context,
                async (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    result = await InternalUpdateObjectCoreAsync(ctx, obj, columnNames, conn, tran, ct).ConfigureAwait(false);
                }, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Unlike the save path, failures here roll back and throw ApplicationException instead of
        /// returning false, and a missing column map always throws. Only missing-table or
        /// missing-column errors with AllowCreateTable set lead to TryToCreateTable and a retry,
        /// with no transaction reopened between tries; after two such tries a third call runs with
        /// no handler.
        /// </summary>
        protected override bool OnUpdateObject(IPersistentObject obj, DataContext context, string[] columnNames)
        {
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    return UpdateObjectInternal(obj, context, columnNames);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    RollbackTransactionForContext(context);
                    Logger.Error(ex, "OnUpdateObject");
                    throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                    }
                }
                catch (Npgsql.PostgresException ex)
                {
                    if (ex.SqlState == "42P01")
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                        }
                    }
                    else if (ex.SqlState == "42703")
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
                        // The message gathers PostgreSQL's detail, hint, schema, table, column,
                        // position and internal query, so the fatal log shows where the statement
                        // failed.
                        var msg = $"DbBackend.OnUpdateObject {obj.GetType().FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}";
                        Logger.Fatal("{Message}", msg);
                        throw new ApplicationException(msg, ex);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback happens here before the message check; in the retry case the
                    // rollback below then finds no transaction and only clears the initiator key.
                    RollbackTransactionForContext(context);
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                    {
                        Logger.Warning(ex, "OnUpdateObject error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw new ApplicationException("DbBackend.OnUpdateObject " + obj.GetType().FullName, ex);
                    }
                }
                // Reached only for missing-table or missing-column errors with AllowCreateTable
                // set.
                RollbackTransactionForContext(context);
                TryToCreateTable(context, obj.GetType());
            }
            return UpdateObjectInternal(obj, context, columnNames);
        }

        /// <summary>
        /// Async twin of OnUpdateObject; cancellation rolls back and returns false instead of
        /// throwing, and messages use FullId rather than the type name.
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
                catch (Npgsql.PostgresException ex)
                {
                    if (ex.SqlState == "42P01")
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
                        if (!AllowCreateTable)
                        {
                            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                            throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                        }
                    }
                    else if (ex.SqlState == "42703")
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
                        var msg = $"DbBackend.OnUpdateObjectAsync {obj.FullId}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}";
                        Logger.Fatal("{Message}", msg);
                        throw new ApplicationException(msg, ex);
                    }
                }
                catch (OperationCanceledException)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    return false;
                }
                catch (Exception ex)
                {
                    // Here the rollback happens only on the throwing branch; the retry branch
                    // rolls back below.
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                    {
                        await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                        Logger.Warning(ex, "OnUpdateObject error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw new ApplicationException("DbBackend.OnUpdateObjectAsync " + obj.FullId, ex);
                    }
                }
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
            }
            return await UpdateObjectInternalAsync(obj, context, columnNames, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs InternalSafeUpdateObjectFieldCore with the old and new values inside
        /// CallInternalFunction and returns what it produced; if the delegate does not run,
        /// default(T) is returned.
        /// </summary>
        public override T SafeUpdateObjectField<T>(IPersistentObject obj, DataContext context, string columnName, T oldValue, T newValue)
        {
            T result = default(T);
            CallInternalFunction(context,
                (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    result = InternalSafeUpdateObjectFieldCore(
                        ctx, obj, columnName, oldValue, newValue, conn, tran);
                });
            return result;
        }
        #endregion

        #region SaveObjects
        /// <summary>
        /// Saves every object in one CallInternalFunction call, so all of them share its connection
        /// and transaction.
        /// </summary>
        private bool InternalSaveObjects<T>(System.Collections.Generic.IEnumerable<T> persistentObjects, DataContext context)
            where T : IPersistentObject
        {
            bool result = false;
            CallInternalFunction(context,
                (DataContext ctx, DbConnection conn, DbTransaction tran) =>
                {
                    bool internalResult = false;
                    foreach (T obj in persistentObjects)
                    {
                        // The |= still evaluates each save, so all objects are attempted; the
                        // result is true if at least one save returned true, e.g. results false,
                        // true, false give true.
                        internalResult |= InternalSaveObjectCore(ctx, obj, conn, tran);
                    }
                    result = internalResult;
                });
            return result;
        }

        /// <summary>
        /// Applies the OnUpdateObject retry pattern to a batch: schema errors with AllowCreateTable
        /// create the table and retry the whole batch, while other failures roll back and throw
        /// ApplicationException.
        /// </summary>
        protected override bool OnSaveObjects<T>(System.Collections.Generic.IEnumerable<T> persistentObjects, DataContext context)
        {
            // Materialized once, so the emptiness check, the first-element type and each retry see
            // the same items without enumerating the source again.
            var persistentObjectsArray = persistentObjects as T[] ?? persistentObjects.ToArray();
            // An empty batch succeeds without touching the database.
            if (!persistentObjectsArray.Any()) return true;

            // The first element's runtime type names the table to create and appears in messages;
            // other element types in a mixed batch are not considered.
            Type objectsType = persistentObjectsArray.First().GetType();
            for (int tries = 0; tries < 2; tries++)
            {
                try
                {
                    return this.InternalSaveObjects(persistentObjectsArray, context);
                }
                catch (ColumnMapNotExistsException ex)
                {
                    Logger.Error(ex, "OnSaveObjects<T>");
                    RollbackTransactionForContext(context);
                    throw new ApplicationException(string.Format("DbBackend.OnSaveObject {0}", objectsType.FullName), ex);
                }
                catch (TableMissedException ex)
                {
                    Logger.Warning(ex, "Need table for '{ClassName}'", objectsType.FullName);

                    if (!AllowCreateTable)
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException(string.Format("DbBackend.OnSaveObject {0}", objectsType.FullName), ex);
                    }
                }
                catch (Npgsql.PostgresException ex)
                {
                    if (ex.SqlState == "42P01")
                    {
                        Logger.Warning(ex, "Need table for '{ClassName}'", objectsType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException(string.Format("DbBackend.OnSaveObject {0}", objectsType.FullName), ex);
                        }
                    }
                    else if (ex.SqlState == "42703")
                    {
                        Logger.Warning(ex, "Need column for '{ClassName}'", objectsType.FullName);
                        if (!AllowCreateTable)
                        {
                            RollbackTransactionForContext(context);
                            throw new ApplicationException(string.Format("DbBackend.OnSaveObject {0}", objectsType.FullName), ex);
                        }
                    }
                    else
                    {
                        RollbackTransactionForContext(context);
                        throw new ApplicationException($"DbBackend.OnSaveObject {objectsType.FullName}\n{ex.Message}\n{ex.Detail}\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}", ex);
                    }
                }
                catch (Exception ex)
                {
                    if (!AllowCreateTable || !(ex.Message.Contains("no such table") || ex.Message.Contains("no such column")))
                    {
                        RollbackTransactionForContext(context);
                        Logger.Warning(ex, "SaveObjects error: obj.Type={ClassName}", objectsType.FullName);
                        throw new ApplicationException(string.Format("DbBackend.OnSaveObjects {0}", objectsType.FullName), ex);
                    }

                }
                // Rolls back before table creation; the retry then saves the whole batch again
                // from its first object.
                RollbackTransactionForContext(context);
                TryToCreateTable(context, objectsType);
            }
            // Third attempt after two schema retries, with no handler here.
            return this.InternalSaveObjects(persistentObjectsArray, context);
        }
        #endregion
    }
}
