/*
 * Provides a fill step that reads nothing from the database, plus DbDataReader helpers that
 * tolerate NULL columns. Inside CallInternalFunctionAsync, OnFillDataAsync runs the object's own
 * random and serial-version-id refreshes and reports Ok or OkObjectUpdated. When AllowCreateTable
 * is set, a missing table or column leads to rollback, TryToCreateTableAsync for the object's type
 * and another try. There are at most two such rounds before a final unguarded call.
 * DbDataReaderExtension maps NULL to null, zero or empty values and turns JSON text columns into
 * typed arrays.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;
using Serilog;
using Serilog.Events;
using BrivoLio.Base;
using BrivoLio.Base.Db;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;
using static BrivoLio.Base.AlteringTables.DbAlteringTablesQueueItem;

namespace BrivoLio;

public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Callback shape that takes the context, its connection and its transaction.
    /// </summary>
    private delegate void InternalFunctionBase(
        DataContext context,
        DbConnection conn,
        DbTransaction tran);

    private delegate Task InternalFunctionBaseAsync(
        DataContext context,
        DbConnection conn,
        DbTransaction tran);

    public async Task<FillDataResult> OnFillDataAsync(
        IPersistentObject obj,
        DataContext context,
        bool forEdit,
        object[] additionalParameters,
        CancellationToken ct)
    {
        if (obj == null)
            throw new ArgumentNullException(nameof(obj));

        // Counts create-and-retry rounds. A successful call returns from inside the loop, so
        // attempts only grows after a swallowed schema error.
        var attempts = 0;
        while (attempts < 2)
        {
            try
            {
                FillDataResult result = null;
                // The lambda ignores its connection and transaction arguments and works on the
                // outer context. The call serves to run the refresh under
                // CallInternalFunctionAsync and to route its errors through the catch blocks
                // below.
                await CallInternalFunctionAsync(context,
                            async (_, _, _) =>
                            {
                                // Ok is the default. Either refresh reporting a change switches
                                // the result to OkObjectUpdated, and a later false never switches
                                // it back. For example, UpdateRandomIfNeed false followed by
                                // UpdateSerialVersionIdIfNeed true gives OkObjectUpdated.
                                result = new FillDataResult(FillDataResultStatusEnum.Ok);

                                // The check uses the runtime type, so the as-cast below cannot
                                // yield null. An object may pass both checks and receive both
                                // refreshes.
                                if (typeof(PersistentObject).IsAssignableFrom(obj.GetType()))
                                {
                                    if ((obj as PersistentObject).UpdateRandomIfNeed(context))
                                        result = new FillDataResult(FillDataResultStatusEnum.OkObjectUpdated);
                                }

                                if (typeof(IPersistentObjectWithSerialVersionId).IsAssignableFrom(obj.GetType()))
                                {
                                    if ((obj as IPersistentObjectWithSerialVersionId).UpdateSerialVersionIdIfNeed(context))
                                        result = new FillDataResult(FillDataResultStatusEnum.OkObjectUpdated);
                                }

                            }, ct)
                    .ConfigureAwait(false);
                return result;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is returned as TemporaryError with "Cancelled." instead of being
                // thrown.
                return new FillDataResult(FillDataResultStatusEnum.TemporaryError,
                    "Cancelled.");
            }
            catch (ColumnMapNotExistsException ex)
            {
                // A missing column map is logged and rethrown and never leads to table creation.
                Logger.Error(ex, "OnFillDataAsync");
                throw;
            }
            catch (TableMissedException ex)
            {
                Logger.Warning(ex,
                    "Need table for '{ClassName}'", obj.GetType().FullName);
                // When table creation is allowed, the exception is swallowed and the round goes on
                // to rollback and creation.
                if (!AllowCreateTable)
                    throw;
            }
            catch (PostgresException pex)
            {
                // Undefined table and undefined column follow one rule: rethrow unless
                // AllowCreateTable is set, otherwise continue to creation.
                if (pex.SqlState == PostgresErrorCodes.UndefinedTable)
                {
                    Logger.Warning(pex,
                        "Need table for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                else if (pex.SqlState == PostgresErrorCodes.UndefinedColumn)
                {
                    Logger.Warning(pex,
                        "Need column for '{ClassName}'", obj.GetType().FullName);
                    if (!AllowCreateTable)
                        throw;
                }
                else if (pex.SqlState == PostgresErrorCodes.TooManyConnections)
                {
                    // Too many connections: roll back, log fatally with the full error detail plus
                    // "Shutdown!", signal shutdown and rethrow without retrying.
                    await RollbackTransactionForContextAsync(context)
                        .ConfigureAwait(false);

                    var errorMessage = $@"DbBackend.OnFillDataAsync {obj.GetType().FullName}
{pex.Message}
{pex.Detail}

{pex.Hint}

{pex.SchemaName}.{pex.TableName}:{pex.ColumnName}

{pex.Position}
{pex.InternalQuery}

Shutdown!";
                    Logger.Fatal("{Message}", errorMessage);
                    ShutdownToken.Signal(5000);
                    throw;
                }
                else
                {
                    // Any other PostgreSQL error is rolled back, logged fatally with its detail,
                    // hint, position and internal query, and rethrown.
                    await RollbackTransactionForContextAsync(context)
                        .ConfigureAwait(false);
                    string errorMessage = $@"DbBackend.OnFillDataAsync {obj.GetType().FullName}
{pex.Message}
{pex.Detail}

{pex.Hint}

{pex.SchemaName}.{pex.TableName}:{pex.ColumnName}

{pex.Position}
{pex.InternalQuery}
";
                    Logger.Fatal("{Message}", errorMessage);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Non-PostgreSQL errors are matched on case-sensitive message text. Only "no such
                // table" or "no such column" with AllowCreateTable set lets the round continue;
                // anything else is logged with the object id and rethrown.
                if (!AllowCreateTable
                    || (!ex.Message.Contains("no such table")
                        && !ex.Message.Contains("no such column")))
                { Logger.Warning(ex,
                    "OnFillDataAsync error: obj.Type={ClassName} obj.Id ={Id}",
                        obj.GetType().FullName, obj.Id);
                    throw;
                }
            }

            // Rolling back first clears the transaction the failed call left behind, since
            // PostgreSQL rejects further commands in an aborted transaction.
            await RollbackTransactionForContextAsync(context)
                .ConfigureAwait(false);

            await TryToCreateTableAsync(context, obj.GetType(), ct)
                .ConfigureAwait(false);

            // Example: two failures caused by a missing table take attempts from 0 to 2, which
            // ends the loop.
            attempts++;
        }

        // After two create-and-retry rounds one final attempt is made, whose exceptions reach
        // the caller.
        FillDataResult lastResult = null;
        await CallInternalFunctionAsync(context,
                    async (_, _, _) =>
                    {
                        lastResult = new FillDataResult(FillDataResultStatusEnum.Ok);

                        if (typeof(PersistentObject).IsAssignableFrom(obj.GetType()))
                        {
                            if ((obj as PersistentObject).UpdateRandomIfNeed(context))
                                lastResult = new FillDataResult(FillDataResultStatusEnum.OkObjectUpdated);
                        }

                        if (typeof(IPersistentObjectWithSerialVersionId).IsAssignableFrom(obj.GetType()))
                        {
                            if ((obj as IPersistentObjectWithSerialVersionId).UpdateSerialVersionIdIfNeed(context))
                                lastResult = new FillDataResult(FillDataResultStatusEnum.OkObjectUpdated);
                        }

                    }, ct)
            .ConfigureAwait(false);
        return lastResult;
    }
}

/// <summary>
/// Extension readers for DbDataReader columns that may hold NULL; each takes the column ordinal.
/// </summary>
public static class DbDataReaderExtension
{
    /// <summary>
    /// TypeNameHandling.Objects makes Json.NET honour $type entries, so array elements can
    /// deserialize to their stored concrete types.
    /// </summary>
    static readonly JsonHelperSettings _gdsPqJsonSettings =
        new()
        {
            TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
        };

    public static string GetSafeString(this DbDataReader reader, int index)
    {
        return reader.IsDBNull(index)
            ? null
            : reader.GetString(index);
    }
    /// <summary>
    /// NULL reads as 0, so callers cannot tell a NULL column from a stored zero.
    /// </summary>
    public static int GetSafeInt(this DbDataReader reader, int index)
    {
        return reader.IsDBNull(index)
            ? 0
            : reader.GetInt32(index);
    }
    /// <summary>
    /// SpecifyKind only relabels the value as UTC without shifting it. There is no NULL check here;
    /// GetSafeUtcDateTime adds one.
    /// </summary>
    public static DateTime GetUtcDateTime(this DbDataReader reader, int index)
    {
        return DateTime.SpecifyKind(reader.GetDateTime(index), DateTimeKind.Utc);
    }
    public static DateTime? GetSafeUtcDateTime(
        this DbDataReader reader,
        int index)
    {
        return !reader.IsDBNull(index)
            ? GetUtcDateTime(reader, index)
            : null;
    }
    /// <summary>
    /// A value exactly at midnight is treated as date-only: 00:00:00 comes back with Kind
    /// Unspecified, while 13:45:00 stays Utc.
    /// </summary>
    public static DateTime? GetSafeUtcZeroDateTime(
        this DbDataReader reader,
        int index)
    {
        if (reader.IsDBNull(index))
            return null;

        DateTime value = GetUtcDateTime(reader, index);
        return value.TimeOfDay == TimeSpan.Zero
            ? DateTime.SpecifyKind(value, DateTimeKind.Unspecified)
            : value;
    }
    public static bool? GetSafeBool(this DbDataReader reader, int index)
    {
        return !reader.IsDBNull(index)
            ? reader.GetBoolean(index)
            : null;
    }
    /// <summary>
    /// NULL and empty text both give MoneyValue.Empty. Other text goes to MoneyValue.Parse, whose
    /// failures are not caught here.
    /// </summary>
    public static MoneyValue GetMoneyValue(this DbDataReader reader, int index)
    {
        string val = reader.IsDBNull(index)
            ? null
            : reader.GetString(index);

        return !string.IsNullOrEmpty(val)
            ? MoneyValue.Parse(val)
            : MoneyValue.Empty;
    }
    /// <summary>
    /// The column holds JSON text. Text that passes IsNotEmpty is deserialized as T[]. Otherwise,
    /// or when deserialization yields null (as the JSON text null does), an empty array is
    /// returned.
    /// </summary>
    public static T[] GetArray<T>(
        this DbDataReader reader,
        int index)
    {
        string json = reader.IsDBNull(index)
            ? null
            : reader.GetString(index);

        try
        {
            return json.IsNotEmpty()
                ? JsonHelper.JsonToObject<T[]>(json, _gdsPqJsonSettings)
                    ?? Array.Empty<T>()
                : Array.Empty<T>();
        }
        catch (Exception ex)
        {
            // A malformed value is logged with the element type name and the raw text, and an
            // empty array is returned instead of throwing.
            Log.ForContext(typeof(DbDataReaderExtension))
                .Error(ex, "Unable convert value to {TypeName}[]:\r\n" +
                    "Value:{Json}", typeof(T).Name, json);
            return Array.Empty<T>();
        }
    }
}
