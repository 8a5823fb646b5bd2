/*
 * The methods write an IPersistentObject to its table using the column map from Obj2DbMap. They
 * can update selected non-key columns, do a PostgreSQL compare-and-set of one field, or save the
 * whole object by trying UPDATE and falling back to INSERT before reading generated columns back.
 * Each builds SQL text from the map, quotes column names for SqlDialect, and adds parameters for
 * the @ placeholders. Nullable columns with no value are written as literal NULL or IS NULL
 * instead. All statements run on the caller's connection and transaction, and none of them
 * commits.
 */
namespace BrivoLio;

using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

public partial class DbBackend : BackendBase
{
    /// <summary>
    /// Updates only the non-key columns named in fieldNames on the row matched by every key column,
    /// using the provider-neutral CreateParameter. It returns false without touching the database
    /// when no name matches. It returns true as soon as the statement runs without throwing, even
    /// if zero rows were affected.
    /// </summary>
    private async Task<bool> InternalUpdateObjectCoreCommonAsync(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction tran, CancellationToken ct)
    {
        var result = false;
        var objectType = obj.GetType();
        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, AllowCreateTable: this.AllowCreateTable, ct: ct).ConfigureAwait(false);
        if (map.TableName == null)
            throw new InvalidOperationException("map.TableName should not be null");
        var keys = map.Keys;
        // Matching is case-insensitive and draws only from NonKeys, so unknown names and key
        // column names are silently dropped. For example, fieldNames {"NAME","Id"} against
        // non-keys Name and Age with key Id updates just Name.
        var toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
        if (toUpdate.Length == 0) return false;
        var cmd = conn.CreateBaseCommand(tran);
        await using var cmdScope = cmd.ConfigureAwait(false);
        // A nullable column whose member has no value becomes "=NULL" in SET and "IS NULL" in
        // WHERE, since "= NULL" never matches in SQL. Every other column points at an @ColumnName
        // parameter. The table name is inserted exactly as the map holds it, without quoting.
        cmd.CommandText = $"UPDATE {map.TableName} SET {string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + "=NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}\n" +
                $"WHERE {string.Join(" AND ", keys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}";
        var pgCmd = cmd.RealCommand();
        foreach (var item in keys)
        {
            cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
        }
        // This is the negation of the SET clause's NULL test, so each @ placeholder in SET gets
        // one parameter and columns written as literal NULL get none.
        foreach (var item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
        {
            cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
        }

        // The stopwatch is stopped inside try on success; finally stops it again when the
        // statement throws, so a slow failing statement is still measured and logged.
        var sw = Stopwatch.StartNew(); // Start timing
        try
        {
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            sw.Stop();
            result = true;
        }
        finally
        {
            if (sw?.IsRunning == true) sw.Stop();
            // Only statements over 10,000 ms are logged, with the SQL text and each parameter as
            // name=value on its own line.
            if (sw?.ElapsedMilliseconds > 10_000)
            {
                // Log the long execution
                Logger.Fatal(
                    "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                    sw.ElapsedMilliseconds,
                    cmd.CommandText,
                    string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                );
            }
        }

        return result;
    }

    /// <summary>
    /// This is the synchronous PostgreSQL form of the same update: identical SQL, but parameters
    /// come from CreatePostgreeParameter on the underlying NpgsqlCommand. The cast throws
    /// InvalidCastException if RealCommand returns another provider's command. Unlike the common
    /// async version, there is no check for a null table name.
    /// </summary>
    private bool InternalUpdateObjectCorePostgree(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction tran)
    {
        var result = false;
        var objectType = obj.GetType();
        var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, this.Name, AllowCreateTable: this.AllowCreateTable);
        var keys = map.Keys;
        var toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
        if (toUpdate.Length == 0) return false;
        using var cmd = conn.CreateBaseCommand(tran);
        cmd.CommandText = $"UPDATE {map.TableName} SET {string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + "=NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}\n" +
                $"WHERE {string.Join(" AND ", keys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}";
        var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
        foreach (ObjMember2DbColumn item in keys)
        {
            cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
        }
        foreach (ObjMember2DbColumn item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
        {
            cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
        }

        var sw = Stopwatch.StartNew(); // Start timing
        try
        {
            cmd.ExecuteNonQuery();
            sw.Stop();
            result = true;
        }
        finally
        {
            if (sw?.IsRunning == true) sw.Stop();
            if (sw?.ElapsedMilliseconds > 10_000)
            {
                // Log the long execution
                Logger.Fatal(
                    "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                    sw.ElapsedMilliseconds,
                    cmd.CommandText,
                    string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                );
            }
        }

        return result;
    }

    /// <summary>
    /// This is the asynchronous PostgreSQL form, with the same SQL and parameter rules as the
    /// synchronous one. It disposes the command through await using and passes ct to the execution.
    /// </summary>
    private async Task<bool> InternalUpdateObjectCorePostgreeAsync(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction tran, CancellationToken ct)
    {
        var result = false;
        var objectType = obj.GetType();
        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, AllowCreateTable: this.AllowCreateTable, ct: ct).ConfigureAwait(false);
        var keys = map.Keys;
        var toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
        if (toUpdate.Length == 0) return false;
        var cmd = conn.CreateBaseCommand(tran);
        await using var cmdScope = cmd.ConfigureAwait(false);
        cmd.CommandText = $"UPDATE {map.TableName} SET {string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + "=NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}\n" +
                $"WHERE {string.Join(" AND ", keys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))}";
        var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
        foreach (var item in keys)
        {
            cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
        }
        foreach (var item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
        {
            cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
        }

        var sw = Stopwatch.StartNew(); // Start timing
        try
        {
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            sw.Stop();
            result = true;
        }
        finally
        {
            if (sw?.IsRunning == true) sw.Stop();
            if (sw?.ElapsedMilliseconds > 10_000)
            {
                // Log the long execution
                Logger.Fatal(
                    "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                    sw.ElapsedMilliseconds,
                    cmd.CommandText,
                    string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                );
            }
        }

        return result;
    }

    /// <summary>
    /// Sets one field to newValue only if its stored value still equals oldValue, and returns the
    /// field's value after the attempt. With oldValue 5 and newValue 6: a stored 5 returns 6, while
    /// a stored 7 is left unchanged and returns 7. A missing row or a NULL result gives default(T),
    /// so callers compare the result with newValue to learn whether they won.
    /// </summary>
    private T InternalSafeUpdateObjectFieldCorePostgree<T>(DataContext context, IPersistentObject obj, string fieldName, T oldValue, T newValue, DbConnection conn, DbTransaction tran)
    {
        T result = default(T);
        var objectType = obj.GetType();
        var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, this.Name, AllowCreateTable: this.AllowCreateTable);
        var keys = map.Keys;
        // The search covers all MembersMap entries, keys included, and an unmapped name throws
        // ApplicationException before any command is created.
        var toUpdate = map.MembersMap.FirstOrDefault(i => fieldName.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase));
        if (toUpdate == null) throw new ApplicationException("No field " + fieldName + " in the object map.");
        using var cmd = conn.CreateBaseCommand(tran);
        // The CTE's UPDATE ... RETURNING yields the new value when the row matched. The second
        // SELECT runs only when the CTE returned nothing, because of the not exists test, and
        // reads the current value of the same keyed row. So at most one branch yields rows.
        cmd.CommandText = $@"with safeupd as
     (
         update {DbReservedWord.QuoteReservedWord(map.TableName, SqlDialect)}
             set {(newValue == null ? DbReservedWord.QuoteReservedWord(fieldName, SqlDialect) + " = NULL" : (DbReservedWord.QuoteReservedWord(fieldName, SqlDialect) + " = @newValue"))} where {
            (oldValue == null ? DbReservedWord.QuoteReservedWord(fieldName, SqlDialect) + " IS NULL" : DbReservedWord.QuoteReservedWord(fieldName, SqlDialect) + " = @oldValue")}
                 and {string.Join(" AND ", keys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))} returning ({DbReservedWord.QuoteReservedWord(fieldName, SqlDialect)})
     )
    select {DbReservedWord.QuoteReservedWord(fieldName, SqlDialect)} from safeupd
        union all
    select {DbReservedWord.QuoteReservedWord(fieldName, SqlDialect)} from {DbReservedWord.QuoteReservedWord(map.TableName, SqlDialect)} where not exists(select * from safeupd) and {string.Join(" AND ", keys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"))};";
        var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
        foreach (ObjMember2DbColumn item in keys)
        {
            cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
        }
        // A null oldValue or newValue gets no parameter, because the SQL already uses IS NULL or =
        // NULL for that side.
        if (oldValue != null)
            cmd.Parameters.Add(toUpdate.CreatePostgreeParameter(pgCmd, "@oldValue", oldValue));
        if (newValue != null)
            cmd.Parameters.Add(toUpdate.CreatePostgreeParameter(pgCmd, "@newValue", newValue));

        var sw = Stopwatch.StartNew(); // Start timing
        try
        {
            var scalar = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no row came back and DBNull for a NULL column; both
            // map to default(T). The cast to T unboxes, so it throws InvalidCastException when the
            // provider's type differs from T, for example a bigint column read as int.
            result = scalar == null || scalar is DBNull ? default(T) : (T)scalar;
            sw.Stop();
        }
        finally
        {
            if (sw?.IsRunning == true) sw.Stop();
            if (sw?.ElapsedMilliseconds > 10_000)
            {
                // Log the long execution
                Logger.Fatal(
                    "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                    sw.ElapsedMilliseconds,
                    cmd.CommandText,
                    string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                );
            }
        }

        return result;
    }

    private async Task<bool> InternalSaveObjectCoreCommonAsync(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction tran, CancellationToken ct)
    {
        var result = false;
        var objectType = obj.GetType();
        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, AllowCreateTable: this.AllowCreateTable, ct: ct).ConfigureAwait(false);
        var mapMembersMap = map.MembersMap;
        var keys = map.Keys;
        // withValue is the INSERT column list. autoCreatedToRead holds the generated columns the
        // database must fill, which are the values the read-back exists to fetch.
        var withValue = mapMembersMap.Where(i => i.HasValueToInsert(obj)).ToArray();
        var autoCreatedToRead = map.AutoGenerated.Where(i => !i.HasValueToInsert(obj)).ToArray();
        // The hint flags are tested bitwise, so a SaveHint combining NoReadBack with other flags
        // still suppresses the read-back.
        bool needReadAfterInsert = (obj.SaveHint & PersistentObjectSaveHint.NoReadBack) != PersistentObjectSaveHint.NoReadBack && autoCreatedToRead.Length != 0;
        bool tryUpdate = (obj.SaveHint & PersistentObjectSaveHint.InsertNewObject) != PersistentObjectSaveHint.InsertNewObject && !keys.All(i => i.IsDbAutogenerate && !i.HasValueToInsert(obj));
        bool needToInsert = !tryUpdate;
        if (tryUpdate)
        {
            await using var cmd = await PrepareUpdateCommandAsync(context, conn, tran, obj, ct).ConfigureAwait(false);
            // A null command means there was nothing to update. The method returns true at once
            // and skips both INSERT and read-back.
            if (cmd == null)
            {
                // Empty update was required, we're done
                return true;
            }
            var updated = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            // Zero affected rows means no row had these keys, so the object is inserted. Any
            // positive count counts as a successful save.
            needToInsert = updated == 0;

            result = !needToInsert;
        }
        if (needToInsert)
        {
            var cmd = conn.CreateBaseCommand(tran);
            await using var cmdScope = cmd.ConfigureAwait(false);
            cmd.CommandText = $"INSERT INTO {map.TableName} \n" +
                $"({string.Join(",", withValue.Select(d => d.ColumnName.QuoteReservedWord(SqlDialect)))}) \n" +
                $"VALUES ({string.Join(",", withValue.Select(e => "@" + e.ColumnName))})";
            var pgCmd = cmd.RealCommand();

            for (var i = 0; i < withValue.Length; i++)
                cmd.Parameters.Add(withValue[i].CreateParameter(pgCmd, obj));
            var inserted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            result = inserted != 0;
        }
        // The read-back also runs after a successful UPDATE, not only after INSERT, whenever the
        // flag computed above is set.
        if (needReadAfterInsert)
        {
            var cmd = conn.CreateBaseCommand(tran);
            await using var cmdScope = cmd.ConfigureAwait(false);
            var toInsert = withValue.Except(autoCreatedToRead).ToArray();
            var wherePart = string.Join(" AND ", toInsert.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect) + " IS NULL" : $"{DbReservedWord.QuoteReservedWord(i.ColumnName, SqlDialect)}=@{i.ColumnName}"));
            // The row is found through the inserted column values rather than the key, since a
            // generated key is still unknown on obj. Only the first returned row is passed to
            // FillObject with the map and obj.
            cmd.CommandText = "SELECT * FROM " + map.TableName + " WHERE " + wherePart;
            var pgCmd = cmd.RealCommand();
            foreach (var item in mapMembersMap.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
            {
                cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
            }
            
            var sw = Stopwatch.StartNew(); // Start timing
            try
            {
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                // If no row matches, result keeps the outcome of the preceding UPDATE or INSERT
                // step, and obj is not reloaded.
                if (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    sw.Stop();
                    FillObject(map, reader, obj);
                    result = true;
                }
            }
            finally
            {
                if (sw?.IsRunning == true) sw.Stop();
                if (sw?.ElapsedMilliseconds > 10_000)
                {
                    // Log the long execution
                    Logger.Fatal(
                        "Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}",
                        sw.ElapsedMilliseconds,
                        cmd.CommandText,
                        string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}"))
                    );
                }
            }
        }
        return result;
    }
}
