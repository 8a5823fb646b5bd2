/*
 * Makes sure the database table mapped to an object type can be queried, and caches each confirmed
 * type so later calls skip the check. A caller first does an unguarded cache lookup, then takes
 * TableExistsLock and looks again, so only one caller at a time probes or rebuilds the mapping.
 * PostgreSQL is probed through pg_class, and other dialects by a zero-row SELECT. A missing table
 * either throws when AllowCreateTable is false, or leads to the map being built again on a fresh
 * connection and probed once more before the type is cached.
 */
#region

using BelbeRix;
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;
using NodaTimeHelper;

#endregion

namespace BrivoLio;

/// <summary>
///     Backend for database access
/// </summary>
public partial class DbBackend : BackendBase
{
    private async Task EnsureTableExistsAsync(DataContext context, Type objectType, CancellationToken ct)
    {
        if (TableExists.Contains(objectType)) return;
        await TableExistsLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            // Re-checked under the lock because another caller may have cached the type while this
            // one waited; returning here still runs the finally, which releases the lock.
            if (TableExists.Contains(objectType)) return;
            try
            {
                if (SqlDialect == SqlDialectEnum.PgSql)
                {
                    await using (DbConnection connection = Connection)
                    {
                        await connection.OpenAsync(ct).ConfigureAwait(false);

                        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, connection, objectType, Name, AllowCreateTable, AllowCreateTable, ct: ct).ConfigureAwait(false);
                        // ilike compares case-insensitively, so a mapped name written in a
                        // different case still finds its pg_class row.
                        await using (DbCommand command = connection.Command("SELECT relname FROM pg_class where relname ilike @relName")
                                         .Parameter("@relName", map.TableName))
                        {
                            object res = await command.ExecuteScalarAsync(ct).ConfigureAwait(false);
                            if (res is {} && res != DBNull.Value)
                            {
                                TableExists.Add(objectType);
                                return;
                            }
                        }

                        // Reached only when pg_class had no matching row; this
                        // ApplicationException is caught by neither handler below, and when
                        // creation is allowed control falls through to the rebuild after the
                        // handlers.
                        if (!AllowCreateTable)
                            throw new ApplicationException($"Cannot create table '{map.TableName}' for object type '{objectType.Name}' due to property AllowCreateTable is false.");
                    }
                }
                else
                {
                    //cannot just check for table existence cause for PdmDb odbc backend
                    //does not fail if table does not exist
                    await using (DbConnection connection = Connection)
                    {
                        await connection.OpenAsync(ct).ConfigureAwait(false);
                        Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, connection, objectType, Name, AllowCreateTable,AllowCreateTable, ct: ct).ConfigureAwait(false);
                        // WHERE 1=0 reads no rows; if the query throws, the handlers below decide
                        // what happens, and if it completes the type is cached.
                        await using (DbCommand command = connection.Command("SELECT 1 FROM "+map.TableName+" WHERE 1=0"))
                        {
                            await command.ExecuteScalarAsync(ct).ConfigureAwait(false);
                        }

                        TableExists.Add(objectType);
                        return;
                    }
                }
            }
            catch (TableMissedException ex)
            {
                Logger.Error(ex, "EnsureTableExists for {ObjectTypeFullName}", objectType.FullName);
                if (!AllowCreateTable)
                    throw new ApplicationException("Cannot create table for object type '" + objectType.Name +
                        " due to property AllowCreateTable is false.");
            }
            catch (PostgresException ex)
            {
                // Only a missing-table error is handled; any other PostgreSQL error is rethrown
                // unchanged.
                if (ex.SqlState == PostgresErrorCodes.UndefinedTable)
                {
                    Logger.Error(ex, "EnsureTableExists: Need table for '{ObjectTypeFullName}'", objectType.FullName);
                    if (!AllowCreateTable)
                        throw new ApplicationException("Cannot create table for object type '" + objectType.Name +
                            " due to property AllowCreateTable is false.");
                }
                else
                    throw;
            }

            // Reached only after a missing table was detected and AllowCreateTable is true, so the
            // map is rebuilt with creation allowed; the probe here sits outside the handlers, so
            // if the table still cannot be queried its exception reaches the caller and the type
            // stays uncached.
            await using (DbConnection connection = Connection)
            {
                await connection.OpenAsync(ct).ConfigureAwait(false);
                Obj2DbMap map = await Obj2DbMap.CreateObj2DbMapAsync(context, connection, objectType, Name, AllowCreateTable, AllowCreateTable, ct: ct).ConfigureAwait(false);
                await using (DbCommand command = connection.Command("SELECT 1 FROM "+map.TableName+" WHERE 1=0"))
                {
                    await command.ExecuteScalarAsync(ct).ConfigureAwait(false);
                }
            }

            TableExists.Add(objectType);
        }
        finally
        {
            // Runs on every exit, including early returns and exceptions, so a failed check never
            // leaves later callers blocked on the lock.
            TableExistsLock.Release();
        }
    }
}
