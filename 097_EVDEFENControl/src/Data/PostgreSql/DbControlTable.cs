/*
 * Keeps the database schema version in a one-row-per-name dbcontrol table, using the row named
 * 'DbStructure'. GetVersionAsync reads the version and returns -1 when it cannot get one.
 * SetVersionAsync writes the version and then calls GetVersionAsync, so the caller gets back the
 * value actually stored. Both methods use the connection the caller passes in and never open or
 * close it.
 */
using Microsoft.Extensions.Logging;
using Npgsql;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql
{
    public class DbControlTable : DbTableBase
    {
        public DbControlTable(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<DbControlTable>())
        {
        }

        public override string Name => "DbControl";

        public override string CreateSql => @"create table dbcontrol
(
    name     varchar(50) not null
        constraint dbcontrol_pk
            primary key,
    version  integer     not null,
    lastsave timestamp with time zone
);";
        public async Task<int> GetVersionAsync(NpgsqlConnection conn, CancellationToken ct)
        {
            await using (var cmd = new NpgsqlCommand("select version from dbcontrol where name='DbStructure';", conn))
            {
                var o = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);

                // When no 'DbStructure' row exists, ExecuteScalarAsync returns null and the method
                // returns -1; a value that does not parse as an int also gives -1.
                if (o != null && int.TryParse(o.ToString(), out var v))
                    return v;

                return -1;
            }
        }
        public async Task<int> SetVersionAsync(NpgsqlConnection conn, int version, CancellationToken ct)
        {
            // Upsert keyed on the primary key name: the first call inserts the row, and later
            // calls overwrite version and set lastsave to the current time.
            var sql = "INSERT INTO dbcontrol (name, version, lastsave)\n" +
                "VALUES ('DbStructure', @version, now())\n" +
                "ON CONFLICT(name) \nDO UPDATE SET\n" +
                "  version = EXCLUDED.version,\n" +
                "  lastsave = EXCLUDED.lastsave;";

            await using (var cmd = new NpgsqlCommand(sql, conn).Parameter("@version", version))
            {
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

                // Reading the row again returns the version as stored, not just the argument, in
                // the same trip over this connection.
                return await GetVersionAsync(conn, ct).ConfigureAwait(false);
            }
        }
    }
}
