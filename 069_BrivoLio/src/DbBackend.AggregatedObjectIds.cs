/*
 * Finds the ids of child objects aggregated under a parent object by turning each child-type
 * member that has AggregateToParentProperty set into an equality filter on the parent's matching
 * property value, then running an id search. The async entry point runs the lookup through
 * CallInternalFunctionAsync. When a table or column is missing and AllowCreateTable is set, it
 * rolls back the context's transaction, calls TryToCreateTableAsync and retries. Public helpers
 * also ensure a table exists or fill an object through the same wrapper, and a small descriptor
 * pairs a binary copy command text with its field types.
 */
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using Serilog;

namespace BrivoLio;

public partial class DbBackend : BackendBase
{
    private static readonly SemaphoreSlim CreateTableSemaphore = new(1, 1);

    private static readonly ConcurrentBag<Type> TableExists = new();
    private static readonly SemaphoreSlim TableExistsLock = new(1, 1);
    private static readonly ILogger Logger = Log.ForContext<DbBackend>();
    private static readonly object NullTransactionObject = new();

    private ConcurrentDictionary<string, string> _binCopyCommands = new();

    private ConcurrentDictionary<string, NpgsqlDbType[]> _binCopyFieldTypes = new();
    /// <summary>
    /// Static and a plain Dictionary, so it is shared by every DbBackend instance, unlike the two
    /// per-instance concurrent caches above.
    /// </summary>
    private static readonly Dictionary<string, DbDataSource> DbDataSources = new();

    protected override async Task<string[]> OnGetAggregatedObjectIdsAsync(DataContext context,
        Type objectType,
        PersistentObject parentObj,
        bool editMode,
        CancellationToken ct)
    {
        // tries counts table-creation rounds. If the first and second calls both fail with a
        // missing table, tries becomes 1 and then 2, and the unguarded call after the loop runs as
        // a third attempt.
        var tries = 0;
        while (tries < 2)
        {
            try
            {
                // A null result from the internal lookup is returned as an empty array rather than
                // null.
                return await GetAggregatedObjectIdsInternalAsync(context, objectType, parentObj, ct).ConfigureAwait(false) ?? Array.Empty<string>();
            }
            catch (ColumnMapNotExistsException mapEx)
            {
                // A missing column map is never retried, even when AllowCreateTable is set.
                Logger.Error( mapEx, "OnGetAggregatedObjectIdsAsync" );
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                throw;
            }
            catch (TableMissedException tableMissedEx)
            {
                // With AllowCreateTable set, this case falls through to the rollback-and-create
                // step below the try block.
                Logger.Information(tableMissedEx, "OnGetAggregatedObjectIds error: objectType = {ClassName}", objectType.Name);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw;
                }
            }
            catch (PostgresException dbEx) when (dbEx.SqlState == "42P01")
            {
                // SQLSTATE 42P01 is PostgreSQL's undefined_table code. Without table creation
                // enabled, the error is wrapped with the type name.
                Logger.Warning(dbEx, "Need table for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", dbEx);
                }
            }
            catch (PostgresException dbEx) when (dbEx.SqlState == "42703")
            {
                // SQLSTATE 42703 is PostgreSQL's undefined_column code, and it is handled exactly
                // like a missing table.
                Logger.Warning(dbEx, "Need column for '{ClassName}'", objectType.FullName);
                if (!AllowCreateTable)
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    throw new ApplicationException($"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}", dbEx);
                }
            }
            catch (PostgresException ex)
            {
                // Any other PostgreSQL error is rolled back and wrapped with its detail, hint,
                // table, column and position so the message alone locates the failing statement.
                await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                throw new ApplicationException(
                    $"DbBackend.OnGetAggregatedObjectIds {objectType.FullName}\n" +
                    $"{ex.Message}\n{ex.Detail}\n\n\n{ex.Hint}\n\n{ex.SchemaName}.{ex.TableName}:{ex.ColumnName}\n\n{ex.Position}\n{ex.InternalQuery}\n\n{ex.StackTrace}",
                    ex);
            }
            catch (OperationCanceledException)
            {
                //  We dont' handle canceled tasks
                throw;
            }
            catch (Exception ex)
            {
                // Only errors whose message mentions a missing table or column, and only with
                // AllowCreateTable, fall through to creation. Every other error is logged with the
                // current call stack and rethrown.
                if (!AllowCreateTable || (!ex.Message.Contains("no such table") && !ex.Message.Contains("no such column")))
                {
                    await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
                    var st = new System.Diagnostics.StackTrace(true);
                    Logger.Error(ex, "OnGetAggregatedObjectIds error: objectType ={ClassName} parentObj={Id} calledFrom={Stack}", objectType.Name, parentObj.Id, st.ToString());
                    throw;
                }
            }

            // The rollback comes before creation because PostgreSQL rejects further commands in a
            // transaction that has already failed.
            await RollbackTransactionForContextAsync(context).ConfigureAwait(false);
            await TryToCreateTableAsync(context, objectType, ct).ConfigureAwait(false);
            tries++;
        }

        return await GetAggregatedObjectIdsInternalAsync(context, objectType, parentObj, ct).ConfigureAwait(false) ?? Array.Empty<string>();
    }

    private async Task<string[]?> GetAggregatedObjectIdsInternalAsync(DataContext context, Type objectType, PersistentObject parentObj, CancellationToken ct)
    {
        string[]? result = null;

        // result is assigned inside the callback, so it stays null if the callback never runs,
        // which the caller then maps to an empty array.
        await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
        {
            result = await GetAggregatedObjectIds_internalAsync(ctx, conn, tran, objectType, parentObj, ct).ConfigureAwait(false);
        }, ct).ConfigureAwait(false);

        return result;
    }

    /// <summary>
    /// Synchronous counterpart of the async lookup. It throws ApplicationException where the async
    /// version throws NotImplementedException.
    /// </summary>
    private string[] GetAggregatedObjectIds_internal(DataContext context, DbConnection? conn, DbTransaction? tran, Type objectType, PersistentObject parentObj)
    {
        var objDescr = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, AllowCreateTable, null);
        var childrenKeys = objDescr.MembersMap
            .Where(m => m.AggregateToParentProperty != null)
            .ToArray();
        if (!childrenKeys.Any()) throw new ApplicationException("Cannot find any property marked as AggregateToParentProperty in " + objectType.Name);

        var searchParameters = new List<BackendParameter>();
        foreach (var key in childrenKeys)
        {
            // The property is looked up on the parent's runtime type, including non-public
            // members. For example, a child column ParentId mapped to AggregateToParentProperty Id
            // becomes the filter ParentId = parentObj.Id.
            var parentPropInfo = parentObj.GetType().GetProperty(key.AggregateToParentProperty!, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (parentPropInfo == null)
                throw new ApplicationException("Cannot find parent object property " + key.AggregateToParentProperty);

            searchParameters.Add(new BackendParameter(key.ColumnName, parentPropInfo.GetValue(parentObj, null), BackendParameterCompareEnum.EQ));
        }

        if (searchParameters.Count == 0) throw new ApplicationException($"Cannot prepare search parameters for aggregated children of type {objectType.Name} from parent {parentObj.FullId}");

        // All filters are compared with EQ, and SearchIds_internal is expected to combine them
        // into one query for the child type.
        var result = SearchIds_internal(context, objectType, searchParameters, conn, tran);
        return result;
    }

    private async Task<string[]> GetAggregatedObjectIds_internalAsync(DataContext context, DbConnection conn, DbTransaction? tran, Type objectType, PersistentObject parentObj, CancellationToken ct)
    {
        // Builds the column map for the child type on the wrapper's connection. AllowCreateTable
        // is passed through so the map can be created if it is absent.
        var childrenMap = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        var childrenKeys = childrenMap.MembersMap
            .Where(m => m.AggregateToParentProperty != null)
            .ToArray();
        if (childrenKeys.Length == 0) throw new NotImplementedException("Cannot find any property marked as AggregateToParentProperty in " + objectType.Name);

        var searchParameters = new List<BackendParameter>();

        var parentType = parentObj.GetType();

        foreach (var key in childrenKeys)
        {
            // The value of each named parent property becomes one EQ filter on the child column. A
            // missing property stops the search with the names of both types.
            var parentPropInfo = parentType.GetProperty(key.AggregateToParentProperty!, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (parentPropInfo == null)
                throw new NotImplementedException($"Cannot prepare search parameters for aggregated children of type {objectType.Name} from parent {parentObj.FullId}. " +
                                                  $"Cannot get property {key.AggregateToParentProperty} in {parentType.Name}.");

            searchParameters.Add(new BackendParameter(key.ColumnName, parentPropInfo.GetValue(parentObj, null), BackendParameterCompareEnum.EQ));
        }

        if (searchParameters.Count == 0)
            throw new NotImplementedException($"Cannot prepare search parameters for aggregated children of type {objectType.Name} from parent {parentObj.FullId}");

        // Returns the ids matching every filter built from the parent's property values.
        var result = await SearchIds_internalAsync(context, objectType, searchParameters, conn, tran, ct).ConfigureAwait(false);
        return result;
    }

    /// <summary>
    /// Checks if PostgreSQL table exists for object of specified type or it will be created upon request (see backend settings).
    /// </summary>
    /// <param name="objectType">The System.Type of object.</param>
    public async Task EnsureTableExistsAsync(DataContext context, Type objectType, CancellationToken ct)
    {
        // The transaction argument is ignored. Creation runs on whatever connection
        // CallInternalFunctionAsync provides for the context.
        await CallInternalFunctionAsync(context, async (ctx, conn, _) => await TryToCreateTableAsync(ctx, objectType, ct)
            .ConfigureAwait(false), ct)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Fills object with data from backend
    /// </summary>
    /// <param name="context">Data context for query operation.</param>
    /// <param name="obj">Object to fill with data.</param>
    /// <returns>Result of filling the object.</returns>
    public async Task<FillDataResult> FillDataAsync(DataContext context, IPersistentObject obj, bool forEdit, CancellationToken ct)
    {
        // The NoData result is what callers receive if the callback never assigns a value.
        var result = new FillDataResult(FillDataResultStatusEnum.NoData, null);

        await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
        {
            result = await FillDataInternalAsync(ctx, obj, conn, tran, forEdit, ct)
                .ConfigureAwait(false);
        }, ct)
        .ConfigureAwait(false);

        return result;
    }

    #region Binary copy operations
    /// <summary>
    /// Immutable pairing of a COPY command text with the Npgsql types of its columns. The
    /// FieldTypes array is stored as passed, not copied.
    /// </summary>
    public class BinaryCopyCommandDescriptor
    {
        public string CommandText { get; }

        public NpgsqlDbType[] FieldTypes { get; }

        public BinaryCopyCommandDescriptor(string commandText, NpgsqlDbType[] fieldTypes)
        {
            CommandText = commandText;
            FieldTypes = fieldTypes;
        }
    }
    #endregion
}
