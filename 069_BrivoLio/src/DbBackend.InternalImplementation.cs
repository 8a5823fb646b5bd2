/*
 * Saves mapped objects to a relational database with parameterised SQL built from an
 * object-to-table map. Each routine loads an Obj2DbMap for the object's runtime type and splits
 * its columns into keys and non-keys. It then builds an UPDATE, INSERT, SELECT or PostgreSQL CTE
 * statement, binds parameter values taken from the object, and runs it on the given connection and
 * optional transaction. Partial updates touch only the columns the caller names, and the save
 * routine tries an update before falling back to an insert. Timed statements that run longer than
 * ten seconds are logged at fatal level with their SQL and parameter values.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using Serilog;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        #region internal functions

        /// <summary>
        /// Updates only the named non-key columns of the row matched by every key column. Returns
        /// false without contacting the database when no name matches, and true once the statement
        /// has run, whatever its affected-row count.
        /// </summary>
        private async Task<bool> InternalUpdateObjectCoreCommonAsync(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            Type objectType = obj.GetType();
            // The map is built from the runtime type, so a derived type maps through its own
            // members rather than the declared interface.
            Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, false, this.AllowCreateTable, null, ct).ConfigureAwait(false);
            if (map.TableName == null)
                throw new InvalidOperationException("map.TableName should not be null");
            ObjMember2DbColumn[] allKeys = map.Keys;
            // Names are matched case-insensitively, and names that are not non-key columns are
            // dropped silently. For example, {"name","Bogus"} against a non-key column Name
            // produces a single SET entry.
            ObjMember2DbColumn[] toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
            if (toUpdate.Length == 0)
                return false;
            await using (DbCommand cmd = conn.CreateBaseCommand(tran))
            {
                // A nullable column with no value is written as the literal NULL in SET and tested
                // with IS NULL in WHERE, because "col = NULL" never matches in SQL. Example:
                // "UPDATE T SET Name=@Name,Note=NULL WHERE Id=@Id". Column references are quoted
                // for the dialect, but parameter names use the raw column name.
                cmd.CommandText = string.Format("UPDATE {0} SET {1}\nWHERE {2}", map.TableName, string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + "=NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))), string.Join(" AND ", allKeys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + " IS NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))));
                DbCommand pgCmd = cmd.RealCommand();
                foreach (var item in allKeys)
                    cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
                // This filter mirrors the SET clause, so only columns written as @name get a
                // parameter.
                foreach (var item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
                    cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
                // The stopwatch is stopped here on success. The finally block stops it when
                // execution throws, so a slow failing statement is still logged.
                var sw = Stopwatch.StartNew();
                try
                {
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    sw.Stop();
                    return true;
                }
                finally
                {
                    if (sw.IsRunning)
                        sw.Stop();
                    // The threshold is 10 * 1000 ms, that is ten seconds.
                    if (sw.ElapsedMilliseconds > 10 * 1000)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }
        }

        /// <summary>
        /// Synchronous PostgreSQL variant of the partial update, with the same SQL shape and return
        /// rules. Parameters are created against the underlying Npgsql command, and unlike the
        /// common variant there is no check for a null table name.
        /// </summary>
        private bool InternalUpdateObjectCorePostgree(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction? tran)
        {
            Type objectType = obj.GetType();
            Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, this.Name, false, this.AllowCreateTable);
            ObjMember2DbColumn[] allKeys = map.Keys;
            ObjMember2DbColumn[] toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
            if (toUpdate.Length == 0)
                return false;
            using (var cmd = conn.CreateBaseCommand(tran))
            {
                cmd.CommandText = string.Format("UPDATE {0} SET {1}\nWHERE {2}", map.TableName, string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + "=NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))), string.Join(" AND ", allKeys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + " IS NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))));
                // RealCommand unwraps the base command. The explicit cast throws
                // InvalidCastException if the underlying command is not an NpgsqlCommand.
                var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
                foreach (var item in allKeys)
                    cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
                foreach (var item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
                    cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
                var sw = Stopwatch.StartNew();
                try
                {
                    cmd.ExecuteNonQuery();
                    sw.Stop();
                    return true;
                }
                finally
                {
                    if (sw.IsRunning)
                        sw.Stop();
                    if (sw.ElapsedMilliseconds > 10 * 1000)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }
        }
        /// <summary>
        /// Asynchronous PostgreSQL variant. It matches the synchronous one step for step but awaits
        /// map creation and execution, passing the cancellation token through.
        /// </summary>
        private async Task<bool> InternalUpdateObjectCorePostgreeAsync(DataContext context, IPersistentObject obj, string[] fieldNames, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            Type objectType = obj.GetType();
            Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
            ObjMember2DbColumn[] allKeys = map.Keys;
            ObjMember2DbColumn[] toUpdate = map.NonKeys.Where(i => fieldNames.Any(x => x.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
            if (toUpdate.Length == 0)
                return false;
            await using (DbCommand cmd = conn.CreateBaseCommand(tran))
            {
                cmd.CommandText = string.Format("UPDATE {0} SET {1}\nWHERE {2}", map.TableName, string.Join(",", toUpdate.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + "=NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))), string.Join(" AND ", allKeys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + " IS NULL" : string.Format("{0}=@{1}", i.ColumnName.QuoteReservedWord(SqlDialect), i.ColumnName))));
                // The cast fails with InvalidCastException on a non-Npgsql connection, just as in
                // the synchronous variant.
                var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
                foreach (var item in allKeys)
                    cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
                foreach (var item in toUpdate.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
                    cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
                var sw = Stopwatch.StartNew();
                try
                {
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    sw.Stop();
                    return true;
                }
                finally
                {
                    if (sw.IsRunning)
                        sw.Stop();
                    if (sw.ElapsedMilliseconds > 10 * 1000)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }
        }

        /// <summary>
        /// Compare-and-set of a single field on the row matched by the keys. The field changes only
        /// if it still holds oldValue. The method returns the stored value afterwards, or
        /// default(T) when no row matches or the value is NULL. Example: stored 5, old 5, new 7
        /// returns 7 and updates the row. Stored 6 returns 6 and leaves the row unchanged.
        /// </summary>
        private T? InternalSafeUpdateObjectFieldCorePostgree<T>(DataContext context, IPersistentObject obj, string fieldName, T? oldValue, T? newValue, DbConnection conn, DbTransaction? tran)
        {
            Type objectType = obj.GetType();
            Obj2DbMap map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, this.Name, false, this.AllowCreateTable);
            ObjMember2DbColumn[] allKeys = map.Keys;
            // The field is looked up among all mapped members, keys included, and a missing name
            // throws ApplicationException before any SQL is built.
            ObjMember2DbColumn? objMemberForOldValue = map.MembersMap.FirstOrDefault(i => fieldName.Equals(i.ColumnName, StringComparison.OrdinalIgnoreCase));
            if (objMemberForOldValue == null)
                throw new ApplicationException("No field " + fieldName + " in the object map.");
            using(var cmd = conn.CreateBaseCommand(tran))
            {
                // Format slots are {0} table, {1} field, {2} SET clause, {3} old-value test and
                // {4} key match. The CTE updates and returns the new value when the guard holds.
                // Otherwise the UNION ALL branch reads the current value, so at most one row comes
                // back for a unique key.
                cmd.CommandText = string.Format(@"with safeupd as
     (
         update {0}
             set {2} where {3}
                 and {4} returning ({1})
     )
    select {1} from safeupd
        union all
    select {1} from {0} where not exists(select * from safeupd) and {4};",
                    map.TableName.QuoteReservedWord(SqlDialect),
                    fieldName.QuoteReservedWord(SqlDialect),
                    newValue == null ? fieldName.QuoteReservedWord(SqlDialect) + " = NULL" : fieldName.QuoteReservedWord(SqlDialect) + " = @newValue",
                    oldValue == null ? fieldName.QuoteReservedWord(SqlDialect) + " IS NULL" : fieldName.QuoteReservedWord(SqlDialect) + " = @oldValue",
                    string.Join(" AND ", allKeys.Select(i => i.IsNullable && !i.HasValueToInsert(obj) ? i.ColumnName.QuoteReservedWord(SqlDialect) + " IS NULL" : i.ColumnName.QuoteReservedWord(SqlDialect) + "=@" + i.ColumnName)));
                var pgCmd = (Npgsql.NpgsqlCommand)cmd.RealCommand();
                foreach (var item in allKeys)
                    cmd.Parameters.Add(item.CreatePostgreeParameter(pgCmd, obj));
                // Old and new values are bound through the field's own member so the parameter
                // type follows the column. They are added only when non-null, which mirrors the
                // literal NULL and IS NULL forms in the SQL.
                if (oldValue != null)
                    cmd.Parameters.Add(objMemberForOldValue.CreatePostgreeParameter(pgCmd, "@oldValue", oldValue));
                if (newValue != null)
                    cmd.Parameters.Add(objMemberForOldValue.CreatePostgreeParameter(pgCmd, "@newValue", newValue));
                var sw = Stopwatch.StartNew();
                try
                {
                    object? raw = cmd.ExecuteScalar();
                    // DBNull and null both map to default(T). Any other value is cast straight to
                    // T, which throws InvalidCastException if the provider returns a different
                    // type than T.
                    T? result = raw is null or DBNull ? default : (T?)raw;
                    sw.Stop();
                    return result;
                }
                finally
                {
                    if (sw.IsRunning)
                        sw.Stop();
                    if (sw.ElapsedMilliseconds > 10 * 1000)
                    {
                        Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                    }
                }
            }
        }

        /// <summary>
        /// Upsert of a whole object. It tries an update first, inserts when no row was updated,
        /// then optionally reads the row back to pick up database-generated values. Returns true
        /// when a row was updated, inserted or read back.
        /// </summary>
        private async Task<bool> InternalSaveObjectCoreCommonAsync(DataContext context, IPersistentObject obj, DbConnection conn, DbTransaction? tran, CancellationToken ct)
        {
            bool result = false;
            Type objectType = obj.GetType();
            Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, this.Name, false, this.AllowCreateTable, null, ct).ConfigureAwait(false);
            var allDefs = map.MembersMap;
            ObjMember2DbColumn[] allKeys = map.Keys;
            ObjMember2DbColumn[] withValue = allDefs.Where(i => i.HasValueToInsert(obj)).ToArray();
            ObjMember2DbColumn[] autoCreatedToRead = map.AutoGenerated.Where(i => !i.HasValueToInsert(obj)).ToArray();
            // Read-back runs whenever the NoReadBack hint is absent and such a column exists. It
            // therefore follows a successful update as well as an insert.
            bool needReadAfterInsert = (obj.SaveHint & PersistentObjectSaveHint.NoReadBack) != PersistentObjectSaveHint.NoReadBack && autoCreatedToRead.Length != 0;
            // The update is skipped when InsertNewObject is set, or when every key is
            // database-generated and still empty, which marks a new row. With no keys at all, All
            // returns true, so the object is always inserted.
            bool tryUpdate = (obj.SaveHint & PersistentObjectSaveHint.InsertNewObject) != PersistentObjectSaveHint.InsertNewObject && !allKeys.All(i => i.IsDbAutogenerate && !i.HasValueToInsert(obj));
            bool needToInsert = !tryUpdate;
            if (tryUpdate)
            {
                await using (DbCommand? cmd = await PrepareUpdateCommandAsync(context, conn, tran, obj, ct).ConfigureAwait(false))
                {
                    // A null command is treated as an already saved object, and the method returns
                    // true at once, skipping both the insert and the read-back.
                    if (cmd == null)
                    {
                        return true; // object saved successfully
                    }
                    else
                    {
                        int updated = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        // Zero affected rows means no existing row matched, so the code falls
                        // through to the insert.
                        needToInsert = updated == 0;
                        result = !needToInsert; // object was updated (not inserted)
                    }
                }
            }
            if (needToInsert)
            {
                await using (DbCommand cmd = conn.CreateBaseCommand(tran))
                {
                    DbCommand op = cmd;
                    op.CommandText = $"INSERT INTO {map.TableName} \n({string.Join(",", withValue.Select(d => d.ColumnName.QuoteReservedWord(SqlDialect)))}) \nVALUES ({string.Join(",", withValue.Select(e => "@" + e.ColumnName))})";
                    DbCommand pgCmd = cmd.RealCommand();
                    for (int i = 0; i < withValue.Length; ++i)
                        cmd.Parameters.Add(withValue[i].CreateParameter(pgCmd, obj));
                    int inserted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    result = inserted != 0;
                }
                // after insert need to fill the object with the missing data
            }
            if (needReadAfterInsert)
            {
                await using (DbCommand cmd = conn.CreateBaseCommand(tran))
                {
                    var toInsert = withValue.Except(autoCreatedToRead).ToArray();

                    // The row just written is located by the column values the object supplied. If
                    // several rows match, the first one read fills the object.
                    string wherePart = string.Join(" AND ", toInsert.Select(i => (i.IsNullable && !i.HasValueToInsert(obj)) ? i.ColumnName.QuoteReservedWord(SqlDialect) + " IS NULL" : i.ColumnName.QuoteReservedWord(SqlDialect) + "=@" + i.ColumnName));
                    cmd.CommandText = "SELECT * FROM " + map.TableName + " WHERE " + wherePart;
                    DbCommand pgCmd = cmd.RealCommand();
                    foreach (var item in allDefs.Where(i => !i.IsNullable || i.HasValueToInsert(obj)))
                    {
                        cmd.Parameters.Add(item.CreateParameter(pgCmd, obj));
                    }
                    var sw = Stopwatch.StartNew();
                    try
                    {
                        await using (DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            // If no row is found, the object is left as it is and result keeps its
                            // earlier value.
                            if (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                sw.Stop();
                                FillObject(map, reader, obj);
                                result = true;
                            }
                        }
                    }
                    finally
                    {
                        if (sw.IsRunning)
                            sw.Stop();
                        if (sw.ElapsedMilliseconds > 10 * 1000)
                        {
                            Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
                        }
                    }
                }
            }
            // False only when the insert affected no rows, or the update path was skipped, and the
            // read-back found nothing or did not run.
            return result;
        }
        #endregion
    }
}
