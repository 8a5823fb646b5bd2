/*
 * Makes sure the database table for an object type is present before use, and remembers each
 * confirmed type in TableExists so later calls return at once. Calls are serialized by
 * TableExistsLock, with a check both before and after taking it. Inside, a probe looks for the
 * table: on PostgreSQL by searching pg_class, elsewhere by a query that selects no rows. If the
 * probe finds nothing or a missing-table error is caught, and AllowCreateTable is set, the object
 * map is built again on another connection and the probe is repeated before the type is recorded.
 */
using Npgsql;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio
{
    public partial class DbBackend : BackendBase
    {
        public override async Task EnsureTableExistsAsync(DataContext context, Type objectType, CancellationToken ct = default)
        {
            // This fast path runs without the lock. The check is repeated once the lock is held
            // because another caller may have added the type while this one waited.
            if (TableExists.Contains(objectType)) return;
            await TableExistsLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                if (TableExists.Contains(objectType)) return;

                #region Try simple sql statement to force TableMissedException
                try
                {
#pragma warning disable CA2007
                    if (SqlDialect == SqlDialectEnum.PostgreSql)
                    {
                        var conn = Connection;
                        await using (conn.ConfigureAwait(false))
                        {
                            await conn.OpenAsync(ct).ConfigureAwait(false);
                            // The map supplies the TableName that the probe below looks for.
                            var objectMap = await Obj2DbMap.CreateObj2DbMapAsync(context, conn,
                                objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
                            // Because ilike compares case-insensitively, a mapped name Orders
                            // matches a relname stored as orders. Any result that is neither null
                            // nor DBNull counts as an existing table.
                            var cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName")
                                .Parameter("@relName", objectMap.TableName);
                            await using (cmd.ConfigureAwait(false))
                            {
                                var oRelName = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                                if (oRelName != null && oRelName != DBNull.Value)
                                {
                                    // table exists
                                    TableExists.Add(objectType);
                                    return;
                                }
                            }
                            // continue to create table below
                            if (!AllowCreateTable)
                                throw new ApplicationException($"Cannot create table '{objectMap.TableName}' for object type '{objectType.Name}' due to property " +
                                    nameof(AllowCreateTable) + " is false.");
                        }
                    }
                    else
                    {
                        var conn = Connection;
                        await using (conn.ConfigureAwait(false))
                        {
                            await conn.OpenAsync(ct).ConfigureAwait(false);
                            var objectMap = await Obj2DbMap.CreateObj2DbMapAsync(context, conn,
                                objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
                            // WHERE 1=0 returns no rows, so the query only checks that the table
                            // name resolves. The scalar result is ignored.
                            var cmd = conn.Command($"SELECT 1 FROM {objectMap.TableName} WHERE 1=0");
                            await using (cmd.ConfigureAwait(false))
                                await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                            TableExists.Add(objectType);
                            return;
                        }
                    }
#pragma warning restore CA2007
                }
                catch (TableMissedException e)
                {
                    // The full exception is logged. With AllowCreateTable set, execution falls
                    // through to the create region instead of returning.
                    Console.Error.WriteLine($"EnsureTableExists for {objectType.FullName} with TableMissedException: {e}");
                    if (!AllowCreateTable)
                        throw new ApplicationException($"Cannot create table for object type '{objectType.Name} due to property " +
                            nameof(AllowCreateTable) + " is false.");
                }
                catch (PostgresException e) when (e.SqlState == "42P01")
                {   // 42P01:	undefined_table
                    Console.Error.WriteLine($"EnsureTableExists: Need table for '{objectType.FullName}': {e.Message}");
                    if (!AllowCreateTable)
                        throw new ApplicationException($"Cannot create table for object type '{objectType.Name} due to property " +
                            nameof(AllowCreateTable) + " is false.");
                }
                #endregion Try simple sql statement to force TableMissedException

                #region Create table
#pragma warning disable CA2007
                // Reached when the PostgreSQL lookup found no row or a missing-table error was
                // caught, with AllowCreateTable true. The map is rebuilt and the same empty probe
                // is run again; if it still fails, the exception propagates and the type stays
                // unrecorded.
                var connRec = Connection;
                await using (connRec.ConfigureAwait(false))
                {
                    await connRec.OpenAsync(ct).ConfigureAwait(false);
                    var objectMap = await Obj2DbMap.CreateObj2DbMapAsync(context, connRec,
                        objectType, Name, AllowCreateTable, AllowCreateTable, null, ct).ConfigureAwait(false);
                    var cmd = connRec.Command($"SELECT 1 FROM {objectMap.TableName} WHERE 1=0");
                    await using (cmd.ConfigureAwait(false))
                        await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                }
                TableExists.Add(objectType);
#pragma warning restore CA2007
                #endregion Create table
            }
            finally
            {
                // This runs for every early return and every exception, so a failed probe never
                // leaves later callers blocked on the lock.
                TableExistsLock.Release();
            }
        }
    }

}
