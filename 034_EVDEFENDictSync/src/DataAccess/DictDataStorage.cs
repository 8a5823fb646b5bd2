/*
 * Generic base for a table-backed dictionary store: subclasses supply the table name, SQL texts,
 * parameter binding and row mapping, and the shared methods here run them. Each public method
 * creates its own connection through the injected factory and opens it. It then runs one command
 * (SaveAsync may run two), turns rows into items through FillObject, and disposes the reader,
 * command and connection in reverse order. Listing and counting methods build SQL text from
 * TableName or GetAllSql. The paged and counting ones add a where clause built recursively by
 * GetFilterSql, whose values go into command parameters. Nothing is cached between calls; the only
 * shared state is the connection factory.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.DictSync.Dictionary;
using BelbeRix;

namespace EVDEFEN.DictSync.DataAccess;

/// <summary>
/// T must be a reference type with a parameterless constructor so CreateNewItem can build it.
/// IDictItem supplies the Id, Init, LastAuthor and LastChange members used below.
/// </summary>
public abstract class DictDataStorage<T> : IDictDataStorage<T>, IDictDataStorageBase where T : class, IDictItem, new()
{
    /// <summary>
    /// Set once in the constructor; every query obtains a fresh connection from it rather than
    /// holding one open.
    /// </summary>
    private IDbConnectionFabric _connectionFabric;

    public abstract string TableName { get; }
    protected abstract T FillObject(DbDataReader reader);

    protected abstract string GetSql { get; }
    protected abstract void ApplyGetParameters(DbCommand cmd, string id);

    protected abstract string UpdateSql { get; }
    protected abstract void ApplyUpdateParameters(DbCommand cmd, T item);

    protected abstract string InsertSql { get; }
    protected abstract void ApplyInsertParameters(DbCommand cmd, T item);

    protected abstract string DeleteSql { get; }
    protected abstract void ApplyDeleteParameters(DbCommand cmd, string id);

    /// <summary>
    /// Inserted verbatim after order by when the paged query is given no sort name.
    /// </summary>
    public abstract string DefaultOrderFields { get; }


    protected abstract string GetIdsSql { get; }
    protected abstract string GetId(DbDataReader reader);
    /// <summary>
    /// Builds the whole command text for the given ids; no parameters are added to the command
    /// afterwards.
    /// </summary>
    protected abstract string GetByIdsSql(string[] ids);

    /// <summary>
    /// Maps a caller's property name to a column name; used both for sort names and for filter
    /// keys, so both go through the subclass's mapping.
    /// </summary>
    protected abstract string PropNameToFieldName(string sortName);
    protected DictDataStorage(IDbConnectionFabric connectionFabric)
    {
        _connectionFabric = connectionFabric;
    }

    protected DbConnection CreateConnection()
    {
        return _connectionFabric.CreateConnection();
    }
    public async Task<T?> GetAsync(string id, CancellationToken ct)
    {
        var conn = CreateConnection();
        // The await using on the connection disposes it after the reader and command, which are
        // declared later and so are disposed first.
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = GetSql;
        ApplyGetParameters(cmd, id);

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        // Only the first row is read: a query matching several rows still yields one item, and no
        // row yields null.
        if (await reader.ReadAsync(ct))
            return FillObject(reader);

        return null;
    }

    public async Task<Dictionary<string, T>> GetByIdsAsDictAsync(string[] ids, CancellationToken ct = default)
    {
        // Null or empty ids return an empty dictionary without opening a connection; GetByIdsAsync
        // has no such shortcut.
        if (ids == null || ids.Length == 0) return [];
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = GetByIdsSql(ids);

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var dict = new Dictionary<string, T>();

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var item = FillObject(reader);
            // Items that FillObject returns as null are skipped. Dictionary.Add throws
            // ArgumentException if two rows share the same Id.
            if (item!= null)
                dict.Add(item.Id, item);
        }

        return dict;
    }

    public async Task<T[]> GetAllAsync(FilterKeyValue? filter = null)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync().ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        var sql = new StringBuilder("select * from " + TableName);
        // && binds tighter than ||, so a where clause is added when the filter has child filters
        // or has both a key and a value. A null filter makes both tests false.
        if (filter?.Filters.Count > 0 || filter?.FieldKey != null && filter.FieldValue != null)
        {
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }

        cmd.CommandText = sql.ToString();

        await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);

        var list = new List<T>();
        while (await reader.ReadAsync().ConfigureAwait(false))
        {
            var item = FillObject(reader);
            if (item != null) list.Add(item);
        }

        return list.ToArray();
    }

    public async Task<T[]> GetAllAsync(CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        // Unlike GetAllAsDictAsync, this always uses the plain table query rather than the
        // overridable GetAllSql.
        cmd.CommandText = "select * from " + TableName ;

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var item = FillObject(reader);
            if (item != null) list.Add(item);
        }

        return list.ToArray();
    }
    
    public async Task<Dictionary<string, T>> GetAllAsDictAsync(CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        // GetAllSql may be overridden, so this can return a different row set than
        // GetAllAsync(ct).
        cmd.CommandText = GetAllSql ;

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var dict = new Dictionary<string, T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var item = FillObject(reader);
            if (item != null) dict.Add(item.Id,item);
        }

        return dict;
    }

    public async Task<T[]> GetByIdsAsync(string[] ids, CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = GetByIdsSql(ids);

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var item = FillObject(reader);
            if (item != null) list.Add(item);
        }

        return list.ToArray();
    }

    public async Task<string[]> GetAllIdsAsync(CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = GetIdsSql;

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var list = new List<string>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            // Every row is added as GetId returns it, duplicates included.
            var item = GetId(reader);
            list.Add(item);
        }

        return list.ToArray();
    }

    public async Task<int> GetCountAsync(FilterKeyValue? filter = null, CancellationToken ct = default)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        var sql = new StringBuilder("select count(*) from " + TableName);
        if (filter?.Filters.Count > 0 || filter?.FieldKey != null && filter.FieldValue != null)
        {
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }
        cmd.CommandText = sql.ToString();
        // The scalar is unboxed as long?, so the provider must return a 64-bit count or null, or
        // the cast throws; null becomes 0.
        return (int)((long?)await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false) ?? 0);
    }

    /// <summary>
    /// Base query for GetAllAsDictAsync and the paged GetAllAsync; an override must still accept an
    /// appended where, order by and limit.
    /// </summary>
    protected virtual string GetAllSql => "select * from " + TableName;
    
    public async Task<IEnumerable<T>> GetAllAsync(int startIndex, int pageItems,
        string? sortName, bool? isAsc, FilterKeyValue? filter = null, CancellationToken ct = default)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        var sql = new StringBuilder(GetAllSql);
        if (filter?.Filters.Count > 0 || filter?.FieldKey != null && filter.FieldValue != null )
        {
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }

        if (sortName != null)
        {
            // Only isAsc == false gives desc; null and true both sort ascending.
            sql.Append($"\norder by {PropNameToFieldName(sortName)} {(isAsc==false ? "desc" : "asc")}");
        }
        else
        {
            sql.Append($"\norder by {DefaultOrderFields}");
        }

        // Paging applies only when pageItems is positive. For example, startIndex 20 with
        // pageItems 10 yields limit 10 offset 20, while pageItems 0 returns every matching row and
        // ignores startIndex.
        if (pageItems > 0)
        {
            sql.Append($"\nlimit {pageItems}");
            if (startIndex > 0)
                sql.Append($"\noffset {startIndex}");
        }

        cmd.CommandText = sql.ToString();

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var list = new List<T>();
        while (await reader.ReadAsync(ct))
        {
            var item = FillObject(reader);
            if (item != null) list.Add(item);
        }

        return list;
    }

    #region Filter


    private string GetFilterSql(FilterKeyValue filter, DbCommand cmd, int lvl = 0, int paramNo = 1)
    {
        var res = new StringBuilder();

        if (filter != null && filter.FieldKey != null && filter.FieldValue != null)
        {
            string fieldName = PropNameToFieldName(filter.FieldKey);
            res.Append(fieldName);
            switch (filter.FilterAction)
            {
                case FilterAction.Equal:
                    res.Append("=");
                    break;
                case FilterAction.NotEqual:
                    res.Append("<>");
                    break;
                case FilterAction.GreaterThan:
                    res.Append(">");
                    break;
                case FilterAction.GreaterThanOrEqual:
                    res.Append(">=");
                    break;
                case FilterAction.LessThan:
                    res.Append("<");
                    break;
                case FilterAction.LessThanOrEqual:
                    res.Append("<=");
                    break;
                case FilterAction.Contains:
                    // ilike is a case-insensitive pattern match; the value is wrapped in % below.
                    res.Append(" ilike ");
                    break;
                case FilterAction.NotContains:
                    res.Append(" not ilike ");
                    break;
                case FilterAction.CustomPredicate:
                    // CustomPredicate and any unlisted action throw, so such filters never reach
                    // SQL.
                    throw new NotSupportedException("Custom predicate");
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The name carries the nesting level, position and the count of parameters already
            // bound, so every condition on the same field binds separately.
            string parameterName = $"@{fieldName}{lvl}_{paramNo}_{cmd.Parameters.Count}";
            res.Append(parameterName);

            if (filter.FilterAction == FilterAction.Contains || filter.FilterAction == FilterAction.NotContains)
            {
                // The raw value is wrapped in % wildcards and does not pass through GetParamValue.
                cmd.Parameter(parameterName, $"%{filter.FieldValue}%");
            }
            else
                cmd.Parameter(parameterName, GetParamValue(filter.FieldKey, filter.FieldValue));
        }
        else if (filter.Filters.Count > 0)
        {
            var filterLogic = filter.FilterLogic == FilterLogic.And ? " and " : " or ";
            var parts = new List<string>();
            for (int i = 0; i < filter.Filters.Count; i++)
            {
                var f = filter.Filters[i];
                var part = GetFilterSql(f, cmd, lvl + 1, i + 1);
                // Children that render to nothing are dropped. Parentheses are added only when two
                // or more parts remain, so a group with one usable child adds no brackets.
                if (part.Length > 0)
                    parts.Add(part);
            }

            if (parts.Count > 1)
                res.Append('(');
            res.Append(string.Join(filterLogic, parts));
            if (parts.Count > 1)
                res.Append(')');
        }

        return res.ToString();
    }

    /// <summary>
    /// Hook for converting a filter value before binding; the base returns it unchanged.
    /// </summary>
    protected virtual object? GetParamValue(string paramName, object? value)
    {
        return value;
    }
    #endregion

    public async Task<IEnumerable<T>> GetAllFromDateAsync(DateTime from, CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        // Returns rows saved at or after from, plus rows with no lastsave. The from value is
        // formatted as given, without conversion, and tagged +00:00.
        cmd.CommandText = $"select * from {TableName} where lastsave>='{from:yyyy-MM-dd HH:mm:ss} +00:00' or lastsave is null";

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            var item = FillObject(reader);
            if (item != null) list.Add(item);
        }

        return list.ToArray();
    }

    public T CreateNewItem(string itemId)
    {
        // The item is created and initialised with the id but not stored; SaveAsync must be called
        // to persist it.
        var res = new T();
        res.Init(itemId);
        return res;
    }

    public async Task<bool> SaveAsync(T item, string author, CancellationToken ct)
    {
        // These stamps are written onto the caller's object before either command runs, so they
        // stay set even if saving fails.
        item.LastAuthor = author;
        item.LastChange = DateTime.UtcNow;


        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd1 = conn.CreateCommand();

        cmd1.CommandText = UpdateSql;
        ApplyUpdateParameters(cmd1, item);

        var updated = await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        // Exactly one updated row counts as success. Any other count, including zero for a row
        // that does not exist yet, falls through to the insert.
        if (updated == 1)
            return true;

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = InsertSql;
        ApplyInsertParameters(cmd, item);

        var inserted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        // Any nonzero insert count is reported as success.
        return inserted != 0;
    }

    public async Task<bool> DeleteAsync(string id, CancellationToken ct)
    {
        var conn = CreateConnection();
        await using var connDisposer = conn.ConfigureAwait(false);
        await conn.OpenAsync(ct).ConfigureAwait(false);

        await using var cmd = conn.CreateCommand();

        cmd.CommandText = DeleteSql;

        ApplyDeleteParameters(cmd, id);

        var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        // True when at least one row was deleted; an id with no row gives false rather than an
        // error.
        return deleted > 0;
    }
}
