/*
 * Keeps host records in a PostgreSQL "hosts" table through Npgsql. The table is described by Name
 * and CreateSql, seeded with one localhost row by InitialFillAsync, and changed by version in
 * UpgradeAsync. Each read and write method takes an open connection from the caller and builds a
 * parameterized command. On any exception it logs at critical level and returns an empty array,
 * null or false instead of throwing, so callers cannot tell a failure from an empty result.
 */
using System.Data.Common;
using Microsoft.Extensions.Logging;
using Npgsql;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class HostsTable : DbTableBase
{
    public HostsTable(ILogger logger) : base(logger)
    {
    }

    public override string Name => "Hosts";
    /// <summary>
    /// This already includes incidentsloaddate and istesthost, the columns added by upgrades 2 and
    /// 7. Unquoted identifiers fold to lowercase in PostgreSQL, so the mixed-case names used in the
    /// queries below refer to these same columns.
    /// </summary>
    public override string CreateSql => """
create table hosts
(
    id                text    not null
        constraint hosts_pk
            primary key,
    name              text    not null,
    clientname        text    not null,
    guarduri          text    not null,
    enabled           boolean not null,
    note              text,
    ignorecert        boolean not null,
    incidentsloaddate timestamp with time zone,
    istesthost        boolean not null
);
""";
    protected override async Task InitialFillAsync(NpgsqlConnection conn, CancellationToken ct)
    {
        // The seed row is disabled, marked as a test host and has an empty client name.
        // IncidentsLoadDate is left null.
        await using var cmd = new NpgsqlCommand("""
insert into Hosts 
    (Id, Name, ClientName, GuardUri, Enabled, Note, IgnoreCert, IsTestHost) 
values
    ('localhost', 'localhost', '', 'https://localhost:5005', false, 'Auto-created localhost record', false, true)
""",conn);
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        // Only versions 2 and 7 change this table. Every other version goes straight to the base
        // upgrade.
        switch (toVersion)
        {
            case 2:
            {
                // The column is nullable, so rows that already exist get null.
                await using var cmd = new NpgsqlCommand("""alter table hosts add IncidentsLoadDate timestamptz;""",conn);
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }break;
            
            case 7:
            {
                // The default is what allows a not-null column to be added to a table that already
                // holds rows. Existing hosts become non-test hosts.
                await using var cmd = new NpgsqlCommand("""alter table hosts add IsTestHost boolean default false not null;""",conn);
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }break;

        }
        // The base upgrade runs after this table's own change for every version, and its result is
        // what is returned.
        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    public async Task<Host[]> GetAllAsync(NpgsqlConnection conn,string? clientName=null, bool onlyEnabled=false,CancellationToken ct=default)
    {
        // The order here fixes the ordinals the reader uses below: 0 is Id, 2 is GuardUri, 6 is
        // ClientName and 8 is IsTestHost. Any reordering must be matched in the GetString and
        // GetBoolean indexes.
        string[] fields = new[] {"Id", "Name", "GuardUri", "Enabled", "Note","IgnoreCert","ClientName","IncidentsLoadDate",
            "IsTestHost"};
        try
        {
            await using var cmd = new NpgsqlCommand().Parameter("@clientName",clientName).Parameter("@onlyEnabled",onlyEnabled);
            cmd.Connection = conn;
            // A null clientName turns the filter off. Otherwise it is a case-insensitive LIKE, so
            // % and _ act as wildcards; for example, "acme%" matches "ACME Corp". With onlyEnabled
            // false, disabled hosts are included.
            cmd.CommandText = $"""
select
    {string.Join(", ",fields)}
from Hosts
where
    (@clientName is null or lower(ClientName) like lower(@clientName))
    and (@onlyEnabled = false or Enabled)
""";
            await using var rd = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            List<Host> list = new List<Host>();
            while (await rd.ReadAsync(ct).ConfigureAwait(false))
            {
                // A null ClientName becomes an empty string, while a null Note and a null
                // IncidentsLoadDate stay null.
                list.Add(new Host(rd.GetString(0),rd.GetString(1),rd.GetString(2),
                    rd.GetBoolean(3),rd.IsDBNull(4) ? null:rd.GetString(4),
                    rd.GetBoolean(5),rd.IsDBNull(6)?string.Empty : rd.GetString(6),
                    rd.IsDBNull(7) ? default(DateTime?):rd.GetDateTime(7),
                    rd.GetBoolean(8))
                    );
            }
            return list.ToArray();
        }
        catch (Exception? ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}",Name,nameof(GetAllAsync));
        }

        // This is reached only after an exception has been logged.
        return Array.Empty<Host>();
    }

    public async Task<Host> GetAsync(NpgsqlConnection conn,string hostId,CancellationToken ct)
    {
        string[] fields = new[] {"Id", "Name", "GuardUri", "Enabled", "Note","IgnoreCert","ClientName","IncidentsLoadDate",
            "IsTestHost",};
        try
        {
            await using var cmd = new NpgsqlCommand($"""
select 
	{string.Join(", ",fields)}
from Hosts
where Id=@id
""",conn).Parameter("@id",hostId);
            
            await using var rd = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            // Id is the primary key, so at most one row can match. When there is no match, the
            // method falls through and returns null.
            if (await rd.ReadAsync(ct).ConfigureAwait(false))
                return new Host(rd.GetString(0),rd.GetString(1),rd.GetString(2),
                    rd.GetBoolean(3),rd.IsDBNull(4) ? null:rd.GetString(4),
                    rd.GetBoolean(5),rd.IsDBNull(6)?string.Empty : rd.GetString(6),
                    rd.IsDBNull(7) ? default(DateTime?):rd.GetDateTime(7),
                    rd.GetBoolean(8));
        }
        catch (Exception? ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}",Name,nameof(GetAsync));
        }

        return null;
    }
    
    public async Task<bool> AddAsync(NpgsqlConnection conn, Host host, CancellationToken ct)
    {
        try
        {
            // On insert a null ClientName falls back to Name, whereas UpdateAsync passes
            // ClientName as it is.
            DbCommand cmd = new NpgsqlCommand("""
insert into Hosts 
    (Id, Name, GuardUri, Enabled, Note, IgnoreCert, ClientName, IncidentsLoadDate, IsTestHost) 
values
    (@id, @name, @url, @enabled, @note, @ignoreCert, @clientName, @IncidentsLoadDate, @IsTestHost)
""", conn)
                .Parameter("@id", host.Id)
                .Parameter("@name", host.Name)
                .Parameter("@url", host.GuardUri)
                .Parameter("@enabled", host.Enabled)
                .Parameter("@note", host.Note)
                .Parameter("@ignoreCert", host.IgnoreCertificate)
                .Parameter("@clientName", host.ClientName??host.Name)
                .Parameter("@IncidentsLoadDate", host.IncidentsLoadDate)
                .Parameter("@IsTestHost",host.IsTestHost);

            await using (cmd)
            {
                // This is true only when exactly one row was inserted. A duplicate Id violates
                // hosts_pk, and that exception is caught and logged, so the method returns false.
                return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
            }
        }
        catch (Exception? ex)
        {
            Logger.LogCritical(ex,"Table {Name}: Add",Name);
        }

        return false;
    }

    public async Task<bool> UpdateAsync(NpgsqlConnection conn, Host host, CancellationToken ct)
    {
        try
        {
            DbCommand cmd = new NpgsqlCommand(
                """
                update Hosts
                set Name = @name, GuardUri = @url, Enabled = @enabled, Note = @note, IgnoreCert = @ignoreCert,
                    ClientName = @clientName, IncidentsLoadDate = @IncidentsLoadDate, IsTestHost = @IsTestHost
                where Id = @id
                """,conn)
                .Parameter("@id",host.Id)
                .Parameter("@name",host.Name)
                .Parameter("@url",host.GuardUri)
                .Parameter("@enabled",host.Enabled)
                .Parameter("@note",host.Note)
                .Parameter("@ignoreCert",host.IgnoreCertificate)
                .Parameter("@clientName",host.ClientName)
                .Parameter("@IncidentsLoadDate",host.IncidentsLoadDate)
                .Parameter("@IsTestHost",host.IsTestHost);
            await using (cmd)
            {
                // This is false when no row has the host's Id.
                return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
            }
            
        }
        catch (Exception? ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}",Name,nameof(UpdateAsync));
        }

        return false;
    }
    public async Task<bool> DeleteAsync(NpgsqlConnection conn, IEnumerable<Host> hosts, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand("""
delete from Hosts 
where Id = any(@ids)
""", conn);
            // All Ids travel as one array parameter, so a single statement deletes the whole set.
            // An empty sequence deletes nothing and yields false.
            cmd.Parameters.AddWithValue("@ids", hosts.Select(x => x.Id).ToArray());

            // This is true if at least one of the given hosts was removed, even when the others
            // were not found.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }
        catch (Exception? ex)
        {
            Logger.LogCritical(ex,"Table {Name}: Delete",Name);
        }

        return false;
    }
}
