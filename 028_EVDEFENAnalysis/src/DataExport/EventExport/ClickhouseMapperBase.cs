/*
 * Base class for mappers that turn one persisted source object into rows of one row type and set
 * up the ClickHouse tables that hold those rows. The service calls it through the non-generic
 * interface. The explicit interface members cast the source object to TSource and pass it to the
 * typed ExtractRowsAsync. All table names come from the row type and client name, so the main,
 * buffer, pending and unified tables stay tied to one row type. Subclasses can use
 * FindRelatedObjectAsync and TryAutoFill while building rows.
 */
using System.Data.Common;
using System.Reflection;
using ClickHouse.Ado;
using Serilog;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;

namespace EVDEFEN.Analysis.DataExport.EventExport;

public abstract class ClickhouseMapperBase<TSource, TRow> : IClickhouseMapper
    where TSource : PersistentObject
    where TRow : OlapDataBase, new()
{
    private static readonly ILogger Logger = Log.ForContext<ClickhouseMapperBase<TSource, TRow>>();

    public Type SourceType => typeof(TSource);
    public string GetDataName() => OlapExportersHelper.GetTypeName<TRow>();
    public string GetMainTableName(string clientName) =>
        OlapExportersHelper.GetTableName<TRow>(clientName).ToLowerInvariant();
    public string GetBufferTableName(string clientName) =>
        OlapExportersHelper.GetBufTableName<TRow>(clientName).ToLowerInvariant();
    /// <summary>
    /// The pending table is the buffer name plus "_pending". For a buffer named b it is b_pending,
    /// which the unified table's name pattern also matches.
    /// </summary>
    public string GetPendingBufferTableName(string clientName) =>
        GetBufferTableName(clientName) + "_pending";
    /// <summary>
    /// The unified name has no client part, so every client's tables for this row type are read
    /// through one shared table.
    /// </summary>
    public string GetUnifiedTableName() => GetDataName().ToLowerInvariant() + "_all";
    public string[] GetFieldNames() => OlapExportersHelper.GetFieldsFromType<TRow>();
    public (string Column, int Months)? GetDataDateRetention() => OlapExportersHelper.GetDataDateRetentionFromType<TRow>();

    /// <summary>Strongly typed; wrapped into <see cref="IClickhouseMapper"/>.</summary>
    public abstract Task<IReadOnlyList<TRow>> ExtractRowsAsync(TSource source, IReadOnlyList<string> relatedObjectIds,
        DataContext context, string clientName, CancellationToken ct);

    /// <summary>
    /// The service uses this entry point. It throws InvalidCastException if the object passed in is
    /// not a TSource.
    /// </summary>
    async Task<IReadOnlyList<OlapDataBase>> IClickhouseMapper.ExtractRowsBaseAsync(
        PersistentObject source, IReadOnlyList<string> relatedObjectIds,
        DataContext context, string clientName, CancellationToken ct)
    {
        var rows = await ExtractRowsAsync((TSource)source, relatedObjectIds, context, clientName, ct)
            .ConfigureAwait(false);
        // The as-cast works because IReadOnlyList<T> is covariant and TRow is a reference type.
        // Cast/ToList is the fallback.
        return rows as IReadOnlyList<OlapDataBase> ?? rows.Cast<OlapDataBase>().ToList();
    }
    
    /// <summary>
    /// Runs in order: main table, then buffer, then unified table. A failure in an earlier step
    /// stops the later ones. Failures in these steps are logged, not thrown.
    /// </summary>
    async Task IClickhouseMapper.EnsureTablesAsync(ClickHouseConnection conn, string clientName, CancellationToken ct)
    {
        var mainTableName = await ClickhouseTableManager.EnsureMainTableAsync<TRow>(conn, clientName, ct).ConfigureAwait(false);
        // An empty name means the main table could not be ensured. The buffer is created AS the
        // main table, so nothing after this can proceed.
        if (string.IsNullOrEmpty(mainTableName))
        {
            Logger.Error("Could not ensure main CH table for {Row}/{Client}", typeof(TRow).Name, clientName);
            return;
        }

        var bufTableName = GetBufferTableName(clientName);
        try
        {
            // The buffer gets the main table's columns and engine, so rows inserted into it can
            // later be copied into the main table unchanged.
            await using var cmd = conn.CreateCommand(
                $"CREATE TABLE IF NOT EXISTS {bufTableName} AS {mainTableName}");
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Failed to create buffer table {Table}", bufTableName);
            return;
        }

        var dataName = GetDataName().ToLowerInvariant();
        var unifiedName = GetUnifiedTableName();
        try
        {
            await using var existsCmd = conn.CreateCommand($"EXISTS TABLE {unifiedName}");
            // EXISTS TABLE returns 0 or 1, which Convert.ToBoolean turns into false or true. The
            // unified table is only created when the check returns false.
            var exists = Convert.ToBoolean(await existsCmd.ExecuteScalarAsync(ct).ConfigureAwait(false));
            if (!exists)
            {
                // The Merge engine reads from every table in the current database whose name
                // matches the pattern. Here that is names ending in the lowercased data name,
                // optionally followed by _buf or _buf_pending, for any client prefix.
                await using var cmd = conn.CreateCommand(
                    $"CREATE TABLE {unifiedName} " +
                    $"ENGINE = Merge(currentDatabase(), '\\w+_{dataName}(_buf(_pending)?)?$')");
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Failed to create unified merge table {Name}", unifiedName);
        }
    }

    /// <summary>
    /// Returns the object of the first id (a full id) that resolves. If that object is not a T, it
    /// returns null without trying later ids. Failing ids are skipped. An empty list gives null.
    /// </summary>
    protected static async Task<T?> FindRelatedObjectAsync<T>(
        IReadOnlyList<string> relatedObjectIds, DataContext context, CancellationToken ct)
        where T : PersistentObject
    {
        foreach (var relatedId in relatedObjectIds)
        {
            try
            {
                // Any exception, including one from cancellation, is dropped and the next id is
                // tried.
                var obj = await ObjectFabric.GetObjectAsync(relatedId, context, ct).ConfigureAwait(false);
                if (obj is not null)
                {
                    return obj as T;
                }
            }
            catch
            {
            }
        }

        return null;
    }
    /// <summary>
    /// Auto-fills TRow properties from source by [OlapDataBind] attribute name matching
    /// </summary>
    protected static void TryAutoFill(TRow row, TSource source)
    {
        // Property names are matched ignoring case. ToDictionary throws if TSource has two
        // properties whose names differ only by case.
        var sourceProps = typeof(TSource).GetProperties()
            .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);

        foreach (var rowProp in typeof(TRow).GetProperties())
        {
            if (!rowProp.CanWrite) continue;

            var attr = rowProp.GetCustomAttribute<OlapDataBindAttribute>();
            if (attr == null) continue;

            // The attribute's Name, when given, picks the source property. Otherwise the row
            // property's own name is used.
            var targetName = attr.Name ?? rowProp.Name;
            if (!sourceProps.TryGetValue(targetName, out var srcProp)) continue;

            try
            {
                var val = srcProp.GetValue(source);
                // There is no conversion: a null value, or a value whose runtime type the row
                // property cannot hold, leaves the row property unchanged.
                if (val != null && rowProp.PropertyType.IsAssignableFrom(val.GetType()))
                    rowProp.SetValue(row, val);
            }
            catch { /* skip incompatible conversions */ }
        }
    }
}
