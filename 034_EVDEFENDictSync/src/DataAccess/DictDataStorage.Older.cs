/*
 * Provides generic read, write and delete storage for dictionary items of type T over a
 * DbConnection, leaving the SQL text, parameter binding and row mapping to derived classes through
 * the abstract members. Each method that reaches the database opens its own connection from the
 * connection factory, runs its command, maps rows with FillObject and disposes the reader, command
 * and connection when it returns. Read queries are built as select from TableName, optionally with
 * a where clause that GetFilterSql builds recursively from a FilterKeyValue tree, plus ordering
 * and limit/offset in the paged overload. SaveAsync works as an upsert, trying UpdateSql first and
 * InsertSql second.
 */
using EVDEFEN.DictSync.Dictionary;

using System.Data.Common;
using System.Diagnostics;
using System.Text;

using BelbeRix;

namespace EVDEFEN.DictSync.DataAccess;
public abstract class DictDataStorage<T> : IDictDataStorage<T>, IDictDataStorageBase
    where T : class, IDictItem, new() {

    /// <summary>
    /// Table name interpolated directly into every select and count query built in this class.
    /// </summary>
    public abstract string TableName { get; }

    #region Abstract members
    /// <summary>
    /// Maps the reader's current row to an item; a null result is skipped by every list and
    /// dictionary loop below.
    /// </summary>
    protected abstract T FillObject(DbDataReader reader);

    protected abstract string GetSql { get; }
    protected abstract void ApplyGetParameters(DbCommand cmd, string id);

    protected abstract string UpdateSql { get; }
    protected abstract void ApplyUpdateParameters(DbCommand cmd, T item);

    protected abstract string InsertSql { get; }
    protected abstract void ApplyInsertParameters(DbCommand cmd, T item);

    protected abstract string DeleteSql { get; }
    protected abstract void ApplyDeleteParameters(DbCommand cmd, string id);

    public abstract string DefaultOrderFields { get; }

    /// <summary>
    /// GetIdsSql and GetId work as a pair in GetAllIdsAsync: the query selects the ids and GetId
    /// reads one id from each row.
    /// </summary>
    protected abstract string GetIdsSql { get; }
    protected abstract string GetId(DbDataReader reader);
    /// <summary>
    /// The returned text is used as the whole command; no parameters are added to the command for
    /// it.
    /// </summary>
    protected abstract string GetByIdsSql(string[] ids);

    /// <summary>
    /// Maps a property name to a column name, both for order by and for filter leaves; the result
    /// also becomes part of the filter parameter names.
    /// </summary>
    protected abstract string PropNameToFieldName(string sortName);
    #endregion

    /// <summary>
    /// Hidden from debugger variable windows; only CreateConnection reads it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IDbConnectionFabric _connectionFabric;

    protected DictDataStorage(IDbConnectionFabric connectionFabric)
        => _connectionFabric = connectionFabric;

    protected DbConnection CreateConnection() {
        return _connectionFabric.CreateConnection();
    }

    /// <summary>
    /// Загружает объект по идентификатору
    /// </summary>
    /// <param name="id">Идентификатор</param>
    /// <param name="ct">Токен отмены операции</param>
    /// <returns>Объект или null</returns>
    public async Task<T?> GetAsync(string id, CancellationToken ct) {
        // Only the first row is read, so a query that matches several rows yields the first one,
        // and no rows yields null.
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        cmd.CommandText = GetSql;
        ApplyGetParameters(cmd, id);
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        return await reader.ReadAsync(ct).ConfigureAwait(false) ? FillObject(reader) : default;
    }

    /// <summary>
    /// Возвращает объекты по идентификаторам в виде Dictionary<Id,T>
    /// </summary>
    /// <param name="ids">Массив идентификаторов</param>
    /// <param name="ct">Токен отмены</param>
    /// <returns>Словарь объектов</returns>
    public async Task<Dictionary<string, T>> GetByIdsAsDictAsync(string[] ids, CancellationToken ct = default) {
        // A null or empty id array returns an empty dictionary without opening a connection.
        if (ids == null || ids.Length == 0) return new Dictionary<string, T>();

        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        cmd.CommandText = GetByIdsSql(ids);
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var dict = new Dictionary<string, T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            // Dictionary.Add throws ArgumentException if two rows map to the same Id.
            if (item != null) dict.Add(item.Id, item);
        }

        return dict;
    }

    /// <summary>
    /// Возвращает все объекты
    /// </summary>
    /// <returns>Массив объектов</returns>
    public async Task<T[]> GetAllAsync(FilterKeyValue? filter = null) {
        await using var conn = CreateConnection();
        await conn.OpenAsync().ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        StringBuilder sql = new($"select * from {TableName}");
        // A where clause is added when the filter has child filters or a leaf key and value; a
        // null filter gives an unfiltered select.
        if ((filter?.Filters.Count > 0) || (filter?.FieldKey != null && filter.FieldValue != null)) {
            // GetFilterSql both returns the condition text and adds its parameters to cmd, so it
            // must run on the same command that executes the query.
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }

        cmd.CommandText = sql.ToString();
        await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
        var list = new List<T>();
        while (await reader.ReadAsync().ConfigureAwait(false)) {
            var item = FillObject(reader);
            if (item != null)
                list.Add(item);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Возвращает все объекты
    /// </summary>
    /// <returns>Массив объектов</returns>
    public async Task<T[]> GetAllAsync(CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        // Unlike the filtered overload, this one honours the cancellation token in every await.
        cmd.CommandText = $"select * from {TableName}";
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            if (item != null)
                list.Add(item);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Возвращает все объекты в виде Dictionary<Id,T>
    /// </summary>
    /// <param name="ct">Токен отмены</param>
    /// <returns>Словарь объектов</returns>
    public async Task<Dictionary<string, T>> GetAllAsDictAsync(CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        cmd.CommandText = $"select * from {TableName}";
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        var dict = new Dictionary<string, T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            // Same duplicate-Id rule as GetByIdsAsDictAsync: a repeated Id makes Add throw.
            if (item != null) dict.Add(item.Id, item);
        }

        return dict;
    }

    /// <summary>
    /// Возвращает объекты по их идентификаторам
    /// </summary>
    /// <param name="ids">Массив идентификаторов</param>
    /// <returns>Перечисление объектов</returns>
    public async Task<T[]> GetByIdsAsync(string[] ids, CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        // Unlike GetByIdsAsDictAsync, there is no empty-array check here; ids go to GetByIdsSql as
        // they are.
        cmd.CommandText = GetByIdsSql(ids);
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            if (item != null)
                list.Add(item);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Перечень всех Id объектов
    /// </summary>
    /// <returns>Массив идентификаторов</returns>
    public async Task<string[]> GetAllIdsAsync(CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        cmd.CommandText = GetIdsSql;
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var list = new List<string>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            // Ids are added as GetId returns them, with no null check or de-duplication.
            var id = GetId(reader);
            list.Add(id);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Возвращает количество объектов
    /// </summary>
    /// <returns>Количество объектов</returns>
    public async Task<int> GetCountAsync(FilterKeyValue? filter = null, CancellationToken ct = default) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        var sql = new StringBuilder($"select count(*) from {TableName}");
        if ((filter?.Filters.Count > 0) || (filter?.FieldKey != null && filter.FieldValue != null)) {
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }

        cmd.CommandText = sql.ToString();

        // The scalar is unboxed as long?, so the provider must return count(*) as a 64-bit
        // integer; a null scalar becomes 0 before the narrowing cast to int.
        return (int)((long?)await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false)).GetValueOrDefault();
    }

    /// <summary>
    /// Возвращает все объекты обрезанные по страницам
    /// </summary>
    /// <param name="startIndex">Индекс первого элемента</param>
    /// <param name="pageItems">Количество элементов</param>
    /// <param name="sortName">Поле сортировки</param>
    /// <param name="isAsc">По возрастанию (если true) или убыванию</param>
    /// <returns>Перечисление объектов</returns>
    public async Task<IEnumerable<T>> GetAllAsync(int startIndex,
        int pageItems,
        string? sortName, bool? isAsc,
        FilterKeyValue? filter = null,
        CancellationToken ct = default) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        StringBuilder sql = new(
            $"select * from {TableName}");
        if ((filter?.Filters.Count > 0) || (filter?.FieldKey != null && filter.FieldValue != null)) {
            sql.Append($" where {GetFilterSql(filter, cmd)}");
        }

        // With no sort name the derived class's default order is used, so paging always runs on an
        // ordered result.
        if (sortName != null) {
            // Only an explicit false gives descending; true or null give ascending.
            sql.Append($"\norder by {PropNameToFieldName(sortName)} {(isAsc == false ? "desc" : "asc")}");
        } else {
            sql.Append($"\norder by {DefaultOrderFields}");
        }

        // Paging applies only when pageItems is positive, and offset only together with limit. For
        // example startIndex 40 and pageItems 20 add limit 20 and offset 40, returning rows 41 to
        // 60; pageItems 0 returns every row and ignores startIndex.
        if (pageItems > 0) {
            sql.Append($"\nlimit {pageItems}");
            if (startIndex > 0)
                sql.Append($"\noffset {startIndex}");
        }

        cmd.CommandText = sql.ToString();
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            if (item != null)
                list.Add(item);
        }

        return list.ToArray();
    }

    private string GetFilterSql(FilterKeyValue filter, DbCommand cmd, int lvl = 0) {
        StringBuilder sql = new();
        if (filter.FieldKey != null && filter.FieldValue != null) {
            var fname = PropNameToFieldName(filter.FieldKey);
            sql.Append(fname);
            switch (filter.FilterAction) {
                case FilterAction.Equal:
                    sql.Append('=');
                    break;
                case FilterAction.NotEqual:
                    sql.Append("<>");
                    break;
                case FilterAction.GreaterThan:
                    sql.Append('>');
                    break;
                case FilterAction.GreaterThanOrEqual:
                    sql.Append(">=");
                    break;
                case FilterAction.LessThan:
                    sql.Append('<');
                    break;
                case FilterAction.LessThanOrEqual:
                    sql.Append("<=");
                    break;
                case FilterAction.Contains:
                    // The spaces around ilike and not ilike are needed because the column name and
                    // the parameter marker are appended with no separator of their own.
                    sql.Append(" ilike ");
                    break;
                case FilterAction.NotContains:
                    sql.Append(" not ilike ");
                    break;
                case FilterAction.CustomPredicate:
                    // Custom predicates cannot be turned into SQL here, so such a filter fails the
                    // whole query; an action outside the enum throws ArgumentOutOfRangeException.
                    throw new NotSupportedException("Custom predicate");
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The parameter name joins the field name, the nesting depth and the number of
            // parameters already on the command. For example, a field "name" at depth 2 as the
            // first parameter becomes @name2_0, so every leaf gets its own name.
            var pname = $"{fname}{lvl}_{cmd.Parameters.Count}";
            sql.Append($"@{pname}");
            if (filter.FilterAction == FilterAction.Contains || filter.FilterAction == FilterAction.NotContains) {
                // Contains and NotContains wrap the value in % for a substring match, so "ab"
                // becomes "%ab%"; these values skip GetParamValue.
                cmd.Parameter(pname, $"%{filter.FieldValue}%");
            } else
                cmd.Parameter(pname, GetParamValue(filter.FieldKey, filter.FieldValue));
        } else if (filter.Filters.Count > 0) {
            // Any logic value other than And is treated as or.
            var logop = filter.FilterLogic == FilterLogic.And ? " and " : " or ";
            // Brackets are added only when there are two or more children, so an or-group stays
            // grouped when it sits inside an and-group. A single child is emitted bare.
            // Children that give no condition (a key without a value) are left out.
            var parts = filter.Filters.Select(fl => GetFilterSql(fl, cmd, lvl + 1)).Where(p => p.Length > 0).ToList();
            if (parts.Count > 1) sql.Append('(');
            sql.Append(string.Join(logop, parts));
            if (parts.Count > 1) sql.Append(')');
        }

        return sql.ToString();
    }

    /// <summary>
    /// Hook for derived classes to convert a filter value by field key before it is bound; the
    /// default passes the value through unchanged.
    /// </summary>
    protected virtual object GetParamValue(string paramName, object value) {
        return value;
    }

    /// <summary>
    /// Возвращает записи изменённые после указанной даты
    /// </summary>
    /// <param name="from">Дата начиная с которой загружаются данные</param>
    /// <param name="ct">Токен отмены операции</param>
    /// <returns>Массив записей после указанной даты</returns>
    public async Task<IEnumerable<T>> GetAllFromDateAsync(DateTime from, CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        // The date is written into the SQL as text in yyyy-MM-dd HH:mm:ss format with a +00:00
        // offset, so from is read as UTC whatever its Kind; for example 5 March 2024 14:07:09
        // becomes '2024-03-05 14:07:09 +00:00'. Rows with no lastsave value are always included.
        cmd.CommandText = $"select * from {TableName} where lastsave>='{from:yyyy-MM-dd HH:mm:ss} +00:00' or lastsave is null";
        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        var list = new List<T>();
        while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
            var item = FillObject(reader);
            if (item != null)
                list.Add(item);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Создает объект
    /// </summary>
    /// <param name="itemId">Идентификатор</param>
    /// <returns>Объект</returns>
    public T CreateNewItem(string itemId) {
        // The new() constraint on T allows the parameterless construction; Init then sets up the
        // item for the given id.
        var item = new T();
        item.Init(itemId);
        return item;
    }

    /// <summary>
    /// Сохраняет объект в хранилище
    /// </summary>
    /// <param name="item">Сохраняемый объект</param>
    /// <param name="author">Автор</param>
    /// <param name="ct">Токен отмены операции</param>
    /// <returns>Успех операции</returns>
    public async Task<bool> SaveAsync(T item, string author, CancellationToken ct) {
        // Author and time are stamped on the item before either command, so both the update and
        // the insert parameters carry them; the item is changed even if saving fails.
        item.LastAuthor = author;
        item.LastChange = DateTime.UtcNow;
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        {
            // The inner braces dispose this command before the insert command is created on the
            // same connection.
            await using var cmd = conn.CreateCommand();
            cmd.CommandText = UpdateSql;
            ApplyUpdateParameters(cmd, item);
            var updated = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            if (updated == 1) return true; // UPDATE succeeded
        }

        // If the update did not affect exactly one row, perform INSERT
        {
            await using var cmd = conn.CreateCommand();
            cmd.CommandText = InsertSql;
            ApplyInsertParameters(cmd, item);
            var inserted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            // Any nonzero row count from the insert counts as success.
            return inserted != 0;
        }
    }

    /// <summary>
    /// Удаляет объект из хранилища
    /// </summary>
    /// <param name="id">Идентификатор объекта</param>
    /// <param name="ct">Токен отмены операции</param>
    /// <returns>Успех операции</returns>
    public async Task<bool> DeleteAsync(string id, CancellationToken ct) {
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand();
        cmd.CommandText = DeleteSql;
        ApplyDeleteParameters(cmd, id);
        var deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        // Returns true when at least one row was deleted, and false when the id matched nothing.
        return deleted > 0;
    }
}
