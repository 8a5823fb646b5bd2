/*
 * Loads a persistent object's data from the database inside CallInternalFunctionAsync, and can
 * create the missing table and try again. Each of up to two rounds runs FillDataInternalAsync.
 * When AllowCreateTable is set, a missing table or column makes the round roll back the context's
 * transaction, call TryToCreateTableAsync for the object's type and loop. A final call after the
 * loop has no schema handling, so its failures reach the caller. Cancellation always comes back as
 * a TemporaryError result rather than an exception.
 */
using System.Data.Common;
using System.Runtime.ExceptionServices;
using Npgsql;
using EVDEFEN.DictSync.Client;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Incidents.DataModel;
using EVDEFEN.Messaging.Systemd;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        /// <summary>
        /// Вызывается для заполнения объекта 
        /// данных объекта в БД
        /// </summary>
        public async Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters, CancellationToken ct)
        {
            // Null is rejected up front because every catch block below reads obj.GetType(), and
            // the general one also reads obj.Id.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            // There are at most two create-and-retry rounds. A successful fill returns from inside
            // the loop, so a round only reaches the table creation at its end after a swallowed
            // schema error.
            for (var n = 0; n < 2; ++n)
            {
                try
                {
                    // The delegate returns only a Task, so the fill result is carried out of it
                    // through this captured local.
                    var result = default(FillDataResult);
                    await CallInternalFunctionAsync(context,
                        async (context, conn, tran) =>
                        {
                            result = await FillDataInternalAsync(conn, tran, obj, context, forEdit, additionalParameters);
                        }, ct).ConfigureAwait(false);
                    return result;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation becomes a result rather than a throw, so callers get
                    // TemporaryError with the text "Cancelled.".
                    return new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancelled.");
                }
                catch (ColumnMapNotExistsException e)
                {
                    Logger.Error(e, nameof(OnFillDataAsync));
                    // A missing column map is never handled like a schema gap: it is logged and
                    // rethrown, and no table is created.
                    throw;
                }
                catch (TableMissedException f)
                {
                    // имеется отсутствующая таблица
                    Logger.Warning(f, "Need table for '{ClassName}'", obj.GetType().FullName);
                    // With AllowCreateTable set, the exception is dropped and control falls
                    // through to the rollback and table creation below.
                    if (!AllowCreateTable) throw;
                }
                catch (PostgresException e)
                {
                    object capturing = e;
                    switch (e.SqlState)
                    {
                        case PostgresErrorCodes.UndefinedTable:
                            Logger.Warning(e, "Need table for '{ClassName}'", obj.GetType().FullName);
                            // Capture(...).Throw() rethrows e with its original stack trace. When
                            // creation is allowed, break instead leads on to table creation.
                            if (!AllowCreateTable) ExceptionDispatchInfo.Capture((Exception)capturing).Throw();
                            break;
                        case PostgresErrorCodes.UndefinedColumn:
                            Logger.Warning(e, "Need column for '{ClassName}'", obj.GetType().FullName);
                            if (!AllowCreateTable) ExceptionDispatchInfo.Capture((Exception)capturing).Throw();
                            break;
                        // Too many connections gets no retry: the transaction is rolled back,
                        // connection report collection and shutdown are signalled, and the error
                        // is rethrown.
                        case PostgresErrorCodes.TooManyConnections:
                            await RollbackTransactionForContextAsync(context)
                                .ConfigureAwait(false);
                            Logger.Fatal(e, "DbBackend.OnFillDataAsync {ObjTypeFullName}. Shutdown!", obj.GetType().FullName);
                            ReportPgConnectionsTrigger.Default.SignalReportCollection();
                            ShutdownToken.Signal();
                            ExceptionDispatchInfo.Capture((Exception)capturing).Throw();
                            break;
                        default:
                            await RollbackTransactionForContextAsync(context)
                                .ConfigureAwait(false);
                            // Any other PostgreSQL error is logged fatally with its detail, hint,
                            // schema.table:column, position and internal query, then rethrown.
                            var message = $"DbBackend.OnFillDataAsync {obj.GetType().FullName}\n{e.Message}\n" +
                                          $"{e.Detail}\n\n{e.Hint}\n\n{e.SchemaName}.{e.TableName}:{e.ColumnName}\n\n" +
                                          $"{e.Position}\n{e.InternalQuery}\n";
                            Logger.Fatal("{Message}", message);
                            ExceptionDispatchInfo.Capture((Exception)capturing).Throw();
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Other exceptions are matched on case-sensitive message text. With
                    // AllowCreateTable set, a message containing "no such table" or "no such
                    // column" is swallowed and leads to table creation; anything else is logged
                    // with the object id and rethrown.
                    if (!AllowCreateTable || (
                        !e.Message.Contains("no such table") &&
                        !e.Message.Contains("no such column")
                    ))
                    {
                        Logger.Warning(e, "OnFillDataAsync error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
                        throw;
                    }
                }
                // Rollback comes first because a failed statement leaves a PostgreSQL transaction
                // aborted, and any further command in it would fail.
                await RollbackTransactionForContextAsync(context)
                    .ConfigureAwait(false);
                await TryToCreateTableAsync(context, obj.GetType(), ct)
                    .ConfigureAwait(false);
            }
            // After two rounds one last attempt is made, and only cancellation is caught on it.
            try
            {
                var lastResult = default(FillDataResult);
                await CallInternalFunctionAsync(context,
                    async (context, conn, tran) =>
                    {
                        lastResult = await FillDataInternalAsync(conn, tran, obj, context, forEdit, additionalParameters);
                    }, ct).ConfigureAwait(false);
                return lastResult;
            }
            catch (OperationCanceledException)
            {
                return new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancelled.");
            }
        }
        
        /// <summary>
        /// Callback shape for work that runs with the context, its connection and a transaction
        /// that may be null.
        /// </summary>
        private delegate void InternalFunctionBase(
            DataContext context,
            DbConnection conn,
            DbTransaction? tran
        );

        /// <summary>
        /// Awaitable form of the same callback.
        /// </summary>
        private delegate Task InternalFunctionBaseAsync(
            DataContext context,
            DbConnection conn,
            DbTransaction? tran
        );
    }
}
