/*
 * Stores incidents reported by hosts in a PostgreSQL table partitioned by incident date: it
 * creates and upgrades the schema, inserts incidents, pages through filtered results and stamps
 * processing dates. GetAllAsync first calls GetCountAsync with the same options, corrects the page
 * index against that total, then runs the page query. Both queries build their WHERE clause
 * through the same AddSearchFilters, so the count and the page apply identical filters. Read and
 * update failures are logged and produce empty or partial results. Insert failures other than a
 * duplicate key are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.Extensions.Logging;
using Npgsql;
using EVDEFEN.Control.Data.Incidents;
using EVDEFEN.Control.Extensions;
using BrivoLio.Incidents;
using BelbeRix;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.PostgreSql;

public class GlobalIncidentTable : DbTableBase
{
    public GlobalIncidentTable(ILogger logger)
        : base(logger)
    {
    }

    public override string Name => "GlobalIncident";

    /// <summary>
    /// The primary key includes incidentdate because it is the partition key. This statement
    /// creates no partitions, so a row can only be stored once a partition covering its date
    /// exists.
    /// </summary>
    public override string CreateSql => @"CREATE TABLE IF NOT EXISTS globalincident
(
	hostid				text			NOT NULL,
	incidentdate		date			NOT NULL,
	incidentid			bigint			NOT NULL,
	incidenttypeid		varchar(100)	NOT NULL,
	moment				timestamptz		NOT NULL,
	clientname			varchar(100),
	note				text,
	patternid			bigint
		CONSTRAINT globalincident_incidentpattern_id_fk
			REFERENCES incidentpattern (id)
				ON DELETE SET NULL ON UPDATE CASCADE,
	dateofprocessing	timestamptz,
	CONSTRAINT globalincident_pk
		PRIMARY KEY (hostid, incidentdate, incidentid)
)
PARTITION BY RANGE (incidentdate);

CREATE INDEX IF NOT EXISTS globalincident_patternid_index ON globalincident (patternid);
";

    /// <summary>
    /// Each case runs the migration step for that one version, and the base upgrade then runs for
    /// every version, including versions with no case here.
    /// </summary>
    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        switch (toVersion)
        {
            case 3:
                {
                    // The incident data table is dropped before this table and recreated after it.
                    // This table is then rebuilt empty, so any stored incidents are lost in this
                    // step.
                    var cIncidentData = new IncidentDataTable(Logger);
                    await cIncidentData.TryDropAsync(conn, ct).ConfigureAwait(false);

                    await TryDropAsync(conn, ct).ConfigureAwait(false);

                    if (!await CreateAsync(conn, ct).ConfigureAwait(false))
                        return false;

                    if (!await cIncidentData.CreateAsync(conn, ct).ConfigureAwait(false))
                        return false;
                }
                break;

            case 4:
                {
                    await using var cmd = new NpgsqlCommand("ALTER TABLE globalincident ADD dateofprocessing timestamptz;", conn);
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
                break;

            case 5:
                {
                    await using var cmd = new NpgsqlCommand("CREATE INDEX IF NOT EXISTS globalincident_patternid_index ON globalincident (patternid);", conn);
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
                break;

            case 16:
                // Stored type ids are compared by exact string, so only rows with that precise
                // spelling are renamed.
                await using (var cmd = new NpgsqlCommand(@"UPDATE globalincident
SET incidenttypeid = 'UnknownRfisc'
WHERE incidenttypeid = 'UnknownRfics';", conn))
                    await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                break;
        }

        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Search filters are written first, then ORDER BY, then paging. The count query turns the last
    /// two off so it gets a single total over all matching rows.
    /// </summary>
    private void AddSearchFilters(QueryPageOptions options, StringBuilder sbCmdText, NpgsqlCommand cmd,
        bool addOrderBy = true, bool addPaging = true)
    {
        if (options.SearchModel is GlobalIncidentSearchModel searchModel)
        {
            var searchFilters = searchModel.GetFilters();
            var searchDataFilters = searchModel.GetDataFilters();

            var haveSearchFilters = searchFilters.Any();
            var haveSearchDataFilters = searchDataFilters.Any();
            if (haveSearchFilters || haveSearchDataFilters)
            {
                sbCmdText.AppendLine("WHERE");
                sbCmdText.Append("\t");

                if (haveSearchFilters)
                {
                    AddSearchFilters(sbCmdText, searchFilters, FilterLogic.And, 1, cmd, 1);
                    sbCmdText.AppendLine();
                }

                if (haveSearchDataFilters)
                {
                    if (!haveSearchFilters)
                        sbCmdText.AppendLine("TRUE");
                    // ctr is the starting number passed to the base filter writer. It advances by
                    // each data filter's sub-filter count, so a first data filter with 2
                    // sub-filters starts at 1 and the next starts at 3.
                    var ctr = 1;
                    // Each data filter becomes its own EXISTS subquery, so two data filters may be
                    // met by different incidentdata rows of the same incident. The subquery refers
                    // to the outer alias gi, which both callers use for globalincident.
                    foreach (var searchDataFilter in searchDataFilters)
                    {
                        // The first line here starts with AND, so a condition (the plain filters or
                        // TRUE) is always written in front of it.
                        sbCmdText.Append(@"	AND EXISTS(
		SELECT 1 FROM incidentdata id
		WHERE
			(id.hostid = gi.hostid AND id.incidentid = gi.incidentid)
			AND ");
                        AddSearchFilters(sbCmdText, new [] { searchDataFilter }, FilterLogic.And, 3, cmd, ctr);

                        ctr += searchDataFilter.Filters.Count;
                        sbCmdText.AppendLine(")");
                    }
                }
            }
        }

        if (addOrderBy)
        {
            AddOrderBy(options, sbCmdText);
        }

        if (addPaging)
        {
            AddPaging(options, sbCmdText, cmd);
        }
    }

    /// <summary>
    /// Returns 0 when the query finds no row or a PostgresException occurs. Other exception types
    /// pass to the caller, and GetAllAsync catches them.
    /// </summary>
    internal async Task<int> GetCountAsync(NpgsqlConnection conn, QueryPageOptions options)
    {
        var totalCount = 0;

        try
        {
            await using var cmd = conn.CreateCommand();

            var sbCmdText = new StringBuilder();

            // The gi and ip aliases match those in GetAllAsync, so filters written for one query
            // fit the other.
            sbCmdText.AppendLine(@"SELECT count(gi.*)
FROM globalincident gi
LEFT JOIN incidentpattern ip ON gi.patternid = ip.id");

            AddSearchFilters(options, sbCmdText, cmd, false, false);

            cmd.CommandText = sbCmdText.ToString();

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            if (await reader.ReadAsync().ConfigureAwait(false))
                totalCount = reader.GetInt32(0);
        }
        catch (PostgresException e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(GetCountAsync));
        }

        return totalCount;
    }

    public async Task<SearchResult<GlobalIncident>> GetAllAsync(NpgsqlConnection conn, QueryPageOptions options)
    {
        // Create object to hold results we may send back
        var searchResult = new SearchResult<GlobalIncident>();

        try
        {
            // Get count of all records
            searchResult.TotalCount = await GetCountAsync(conn, options).ConfigureAwait(false);
            // The corrected page index is copied into the result, so callers see the page actually
            // returned rather than the one requested.
            options.FixPageIndex(searchResult.TotalCount);
            searchResult.PageIndex = options.PageIndex;

            var sbCmdText = new StringBuilder();

            // The error text comes from the incidentdata row with key 'Error' for the same host
            // and incident, and the admin address comes from hostinfo. Both left joins leave the
            // column null when no row matches, and the incident is still listed.
            sbCmdText.AppendLine(@"SELECT
    gi.hostid, gi.incidentid, gi.incidenttypeid, gi.moment, gi.clientname, gi.note, gi.patternid,
    gi.dateofprocessing, id.stringvalue as error, hi.adminwebsiteaddress
FROM globalincident gi
LEFT JOIN incidentdata id ON gi.incidentid = id.incidentid
                                 AND gi.hostid = id.hostid
                                 AND id.datakey = 'Error'
LEFT JOIN incidentpattern ip ON gi.patternid = ip.id
LEFT JOIN hostinfo hi ON gi.hostid = hi.hostid");

            await using var cmd = conn.CreateCommand();

            AddSearchFilters(options, sbCmdText, cmd);

            cmd.CommandText = sbCmdText.ToString();

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);

            while (await reader.ReadAsync().ConfigureAwait(false))
            {
                // The ordinals 0–9 must follow the SELECT column order above. An unknown type id
                // makes Enum.Parse throw, and the catch below then returns the items read so far.
                searchResult.Items.Add(new GlobalIncident
                {
                    HostId = reader.GetString(0),
                    IncidentId = reader.GetInt64(1),
                    IncidentTypeId = Enum.Parse<IncidentTypeEnum>(reader.GetString(2)),
                    Moment = reader.GetDateTime(3),
                    ClientName = reader.IsDBNull(4) ? null : reader.GetString(4),
                    Note = reader.IsDBNull(5) ? null : reader.GetString(5),
                    PatternId = reader.IsDBNull(6) ? null : reader.GetInt64(6),
                    DateOfProcessing = reader.IsDBNull(7) ? null : reader.GetDateTime(7),
                    Error = reader.IsDBNull(8) ? null: reader.GetString(8),
                    AdminWebSiteAddress = reader.IsDBNull(9) ? null : reader.GetString(9)
                });
            }
        }
        catch (Exception e)
        {
            // Any exception is logged and the partially filled result is returned, with TotalCount
            // already set.
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(GetAllAsync));
        }

        return searchResult;
    }
    
    /// <summary>
    /// The host id is stored lowercased, and incidentdate is taken from the moment's date so the
    /// row falls into that date's partition. A null client name is stored as an empty string rather
    /// than as NULL.
    /// </summary>
    public async Task<bool> InsertAsync(NpgsqlConnection conn, NpgsqlTransaction? tran, string hostId, string? clientName, Incident incident, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand(@"INSERT INTO globalincident (hostid, incidentdate, incidentid, incidenttypeid, moment, clientname)
VALUES (@hostid, @incidentdate, @incidentid, @incidenttypeid, @moment, @clientname);", conn, tran)
                         .Parameter("@hostid", hostId.ToLowerInvariant())
                         .Parameter("@incidentdate", incident.Moment.Date)
                         .Parameter("@incidentid", incident.Index)
                         .Parameter("@incidenttypeid", incident.IncidentTypeId.ToString())
                         .Parameter("@moment", incident.Moment)
                         .Parameter("@clientname", clientName ?? string.Empty);

            // A statement that succeeds yet affects no row is reported as a failure instead of an
            // exception.
            if (await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 0)
            {
                Logger.LogCritical("Not inserted {@Incident} from {HostId}", incident, hostId);
                return false;
            }
        }
        catch (PostgresException e)
        {
            // SQLSTATE 23505 is PostgreSQL's unique violation. A repeat of an already stored
            // (host, date, incident) key counts as success, so sending the same incident again is
            // harmless.
            if (e.SqlState == "23505" &&
                string.Equals(e.ConstraintName, "globalincident_pk", StringComparison.OrdinalIgnoreCase))
                return true;

            throw;
        }
        
        return true;
    }

    /// <summary>
    /// Sets one processing date on all listed incidents in a single UPDATE, matched by host id and
    /// incident id. A null or empty list returns before any SQL is built, because an empty list
    /// would leave WHERE with no condition.
    /// </summary>
    internal async Task SetDateOfProcessingAsync(NpgsqlConnection conn, IList<GlobalIncident>? incidents, DateTime? dateOfProcessing)
    {
        if (incidents is null || !incidents.Any())
            return;

        try
        {
            await using var cmd = conn.CreateCommand();

            var sbCmdText = new StringBuilder(); 
            sbCmdText.AppendLine("UPDATE globalincident SET dateofprocessing = @dateOfProcessing WHERE");

            var ctr = 0;
            var isNotFirstCondition = false;
            foreach (var incident in incidents)
            {
                // Parameter names are numbered from 0 per incident. For example, two incidents
                // produce (hostid = @hostId0 AND incidentid = @incidentId0) OR (hostid = @hostId1
                // AND incidentid = @incidentId1).
                var hostIdParamName = $"@hostId{ctr}";
                var incidentIdParamName = $"@incidentId{ctr}";

                if (isNotFirstCondition)
                {
                    sbCmdText.Append("\tOR ");
                }
                else
                {
                    sbCmdText.Append("\t");
                    isNotFirstCondition = true;
                }

                sbCmdText.AppendLine($"(hostid = {hostIdParamName}");
                sbCmdText.AppendLine($"\t\tAND incidentid = {incidentIdParamName})");
                
                cmd.Parameter(hostIdParamName, incident.HostId);
                cmd.Parameter(incidentIdParamName, incident.IncidentId);
                
                ctr++;
            }
 
            // The date parameter is added after the loop and is shared by all matched rows.
            cmd.AddNpgsqlParameter("@dateOfProcessing", dateOfProcessing);
            cmd.CommandText = sbCmdText.ToString();

            await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            // Failures are logged and not rethrown, so the caller cannot tell whether the rows
            // were updated.
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(SetDateOfProcessingAsync));
        }
    }
}
