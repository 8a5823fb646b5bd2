/*
 * Reads and writes the per-host summary kept in hostinfo, always starting from the hosts known to
 * HostsTable. Both read methods run the same left join and pass the rows to ReadAsync along with a
 * dictionary of Host objects, so a host with no stored summary still comes back, with empty
 * fields. Every database error is logged as critical and turned into an empty result, null or
 * false instead of being thrown.
 */
using Microsoft.Extensions.Logging;
using Npgsql;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

/// <summary>
/// Keeps the last summary read from each host's guard (which travel backends it runs, its admin
/// site) in the "hostinfo" table, one row per host of the "hosts" table, under the column names that
/// the incidents' and optimization boost groups' queries read (hostid; hastrava for Ixtarel).
/// </summary>
public class HostInfoTable : DbTableBase
{
    private readonly HostsTable _hostsTable;

    public HostInfoTable(ILogger logger, HostsTable hostsTable) : base(logger)
    {
        _hostsTable = hostsTable;
    }

    public override string Name => "HostInfo";
    /// <summary>
    /// The names are unquoted, so PostgreSQL folds them to lower case, and the mixed-case names in
    /// the queries below match them.
    /// </summary>
    public override string CreateSql => """
create table hostinfo
(
    hostid              text not null
        constraint hostinfo_pk
            primary key,
    lastinfocheck       timestamp with time zone,
    hasamadeus          boolean,
    hassabre            boolean,
    hasgalileo          boolean,
    hastelvonia         boolean,
    hastrava            boolean,
    adminwebsiteaddress text
);
""";

    /// <summary>
    /// Column order is fixed: ReadAsync reads ordinal 0 as the host id and ordinals 1 to 7 as the
    /// summary fields.
    /// </summary>
    private const string SelectSql = """
select h.Id, i.LastInfoCheck, i.HasAmadeus, i.HasSabre, i.HasGalileo, i.HasTelvonia, i.HasTrava, i.AdminWebSiteAddress
from Hosts h left join HostInfo i on i.HostId = h.Id
""";

    public async Task<HostSummary[]> GetAllHostSummariesAsync(NpgsqlConnection conn, CancellationToken ct)
    {
        // The hosts are loaded before the try, so a failure of HostsTable here is not caught by
        // this method.
        var hosts = (await _hostsTable.GetAllAsync(conn, ct: ct).ConfigureAwait(false)).ToDictionary(x => x.Id);
        try
        {
            await using var cmd = new NpgsqlCommand(SelectSql, conn);
            return await ReadAsync(cmd, hosts, ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetAllHostSummariesAsync));
        }
        return [];
    }

    public async Task<HostSummary?> GetHostSummaryAsync(NpgsqlConnection conn, string hostId, CancellationToken ct)
    {
        var host = await _hostsTable.GetAsync(conn, hostId, ct).ConfigureAwait(false);
        if (host == null) return null;
        try
        {
            // Runs the same query narrowed to one host, with the id passed as a parameter.
            await using var cmd = (NpgsqlCommand)new NpgsqlCommand(SelectSql + " where h.Id = @id", conn).Parameter("@id", hostId);
            return (await ReadAsync((NpgsqlCommand)cmd, new Dictionary<string, Host> { [host.Id] = host }, ct).ConfigureAwait(false)).FirstOrDefault();
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetHostSummaryAsync));
        }
        return null;
    }

    public async Task<bool> SaveHostSummaryAsync(NpgsqlConnection conn, HostSummary summary, CancellationToken ct)
    {
        try
        {
            // An upsert: the first save inserts the row and later saves overwrite every field.
            // PostgreSQL reports one affected row either way, so true means the row was written.
            await using var cmd = (NpgsqlCommand)new NpgsqlCommand("""
insert into HostInfo (HostId, LastInfoCheck, HasAmadeus, HasSabre, HasGalileo, HasTelvonia, HasTrava, AdminWebSiteAddress)
values (@id, @check, @amadeus, @sabre, @galileo, @telvonia, @ixtarel, @admin)
on conflict (HostId) do update set LastInfoCheck = excluded.LastInfoCheck, HasAmadeus = excluded.HasAmadeus,
    HasSabre = excluded.HasSabre, HasGalileo = excluded.HasGalileo, HasTelvonia = excluded.HasTelvonia,
    HasTrava = excluded.HasTrava, AdminWebSiteAddress = excluded.AdminWebSiteAddress
""", conn).Parameter("@id", summary.Id).Parameter("@check", summary.LastInfoCheck)
                .Parameter("@amadeus", summary.HasAmadeus).Parameter("@sabre", summary.HasSabre)
                .Parameter("@galileo", summary.HasGalileo).Parameter("@telvonia", summary.HasTelvonia)
                .Parameter("@ixtarel", summary.HasIxtarel).Parameter("@admin", summary.AdminWebSiteAddress);
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(SaveHostSummaryAsync));
        }
        return false;
    }

    private static async Task<HostSummary[]> ReadAsync(NpgsqlCommand cmd, Dictionary<string, Host> hosts, CancellationToken ct)
    {
        await using var rd = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
        List<HostSummary> list = [];
        while (await rd.ReadAsync(ct).ConfigureAwait(false))
        {
            // A row is dropped when its id is missing from the given dictionary, which limits the
            // result to the hosts the caller passed in.
            if (!hosts.TryGetValue(rd.GetString(0), out var host)) continue;
            // Maps a NULL boolean column to null, so a host that was never checked reads as
            // unknown rather than false.
            bool? B(int i) => rd.IsDBNull(i) ? null : rd.GetBoolean(i);
            list.Add(new HostSummary(host, rd.IsDBNull(1) ? null : rd.GetDateTime(1), B(2), B(3), B(4), B(5), B(6),
                rd.IsDBNull(7) ? null : rd.GetString(7)));
        }
        return list.ToArray();
    }
}
