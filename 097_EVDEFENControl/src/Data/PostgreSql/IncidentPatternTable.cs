/*
 * Stores incident patterns in PostgreSQL: each pattern row holds an incident type and an uppercase
 * hex SHA-256 hash of selected data key/value pairs, and the pairs themselves live in a child
 * table that is deleted along with the pattern. Schema creation and version-stepped upgrades go
 * through the DbTableBase overrides. A bulk SQL statement groups global incidents that have no
 * pattern yet into patterns by computing that hash. Paged listing and counting share one filter
 * builder, so both queries use the same WHERE clause, and hide, close and delete act on lists of
 * patterns by id.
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
using BelbeRix;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.PostgreSql;

public class IncidentPatternTable : DbTableBase
{
    public IncidentPatternTable(ILogger logger) : base(logger)
    {
    }

    public override string Name => "IncidentPattern";

    /// <summary>
    /// The patternhash index serves lookups by hash during pattern assignment, the (patternid,
    /// datakey) key allows one value per key per pattern, and the cascading foreign key removes
    /// data rows when their pattern is deleted.
    /// </summary>
    public override string CreateSql => @"create table if not exists incidentpattern
(
	id           bigserial
		constraint incidentpattern_pk
			primary key,
	incidenttypeid varchar(100)						not null,
	created      timestamp with time zone default now()	not null,
	checkpoint   timestamp with time zone,
	closed       timestamp with time zone,
	patternhash  text								not null,
	note         text,
	hidden       timestamp with time zone
);

create index if not exists incidentpattern_patternhash_index on incidentpattern (patternhash);

create table if not exists incidentpatterndata
(
	patternid	bigint		not null,
	datakey		varchar(50)	not null,
	datavalue	text,
	constraint	incidentpatterndata_pk
		primary key (patternid, datakey),
	constraint incidentpatterndata_incidentpattern_fk
		foreign key (patternid) references incidentpattern
		on update cascade on delete cascade
);";

    /// <summary>
    /// Only the branch equal to toVersion runs, so each call applies one version's change and then
    /// the base upgrade.
    /// </summary>
    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        if (toVersion == 2)
        {
            // A failed create returns false at once and skips the base upgrade for this version.
            if (!await CreateAsync(conn, ct).ConfigureAwait(false)) return false;
        }
        else if (toVersion == 6)
        {
            // Widens incidenttypeid to varchar(100) and adds the hash index where it does not
            // exist yet.
            await using NpgsqlCommand cmd = new(@"ALTER TABLE incidentpattern ALTER COLUMN incidenttypeid TYPE varchar(100);
CREATE INDEX IF NOT EXISTS incidentpattern_patternhash_index ON incidentpattern (patternhash);", conn);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        else if (toVersion == 11)
        {
            await using NpgsqlCommand cmd = new(@"ALTER TABLE incidentpattern ADD hidden timestamptz;", conn);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        else if (toVersion == 16)
        {
            // Renames type 'UnknownRfics' to 'UnknownRfisc' and data key 'Rfics' to 'Rfisc', then
            // recomputes the hash of those patterns, because the hash includes the lowercased key
            // name. The ordered subquery lowercases each "key:value", joins them with ';', then
            // takes the UTF-8 SHA-256 as uppercase hex; for example, Code=X1 and Rfisc=AB give
            // "code:x1;rfisc:ab".
            await using NpgsqlCommand cmd = new(@"UPDATE incidentpattern
SET incidenttypeid = 'UnknownRfisc'
WHERE incidenttypeid = 'UnknownRfics';

UPDATE incidentpatterndata
SET datakey = 'Rfisc'
WHERE datakey = 'Rfics';

UPDATE incidentpattern
SET
    patternhash = ph.patternhash
FROM
    incidentpattern ip
INNER JOIN
    (SELECT patternid
          , upper(
                encode(
                        sha256(
                                convert_to(string_agg(keys, ';'), 'UTF8')), 'hex')) as patternhash
     FROM (
        SELECT
            ipsq.id as patternid
            , lower(concat_ws(':', ipd.datakey, ipd.datavalue)) as keys
        FROM incidentpattern ipsq
            INNER JOIN incidentpatterndata ipd ON ipsq.id = ipd.patternid
        ORDER BY id, datakey) patternkeys
     GROUP BY patternid) ph on ip.id = ph.patternid
WHERE
     ip.incidenttypeid = 'UnknownRfisc'
     AND incidentpattern.id = ph.patternid;", conn);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        else if (toVersion == 17)
        {
            // IF EXISTS on each step lets this run whether or not the template index, constraint
            // and column are present.
            await using NpgsqlCommand cmd = new(@"DROP INDEX IF EXISTS incidentpattern_templateid_index;
ALTER TABLE incidentpattern DROP CONSTRAINT IF EXISTS incidentpattern_incidentpatterntemplate_id_fk;
ALTER TABLE incidentpattern DROP COLUMN IF EXISTS templateid;", conn);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }

        // Runs after every branch, and also for versions that have no branch here.
        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs in four steps. First, it hashes each global incident that has no pattern and whose type
    /// has an enabled template, using only the keys listed in the template's comma-separated
    /// datakeys. Second, it inserts a pattern for each (type, hash) pair that has no open pattern,
    /// meaning closed is null. Third, it copies one incident's data rows into each new pattern.
    /// Fourth, it links every unassigned incident to the open pattern with the same type and hash.
    /// The temp tables are ON COMMIT DROP, so they exist only until the enclosing transaction
    /// commits.
    /// </summary>
    internal async Task UpdateIncidentPatternAndGlobalIncidentTablesAsync(NpgsqlConnection conn)
    {
        try
        {
            // Pattern data values are stored as concat_ws of the typed columns without the key.
            // Rebuilding "key:value" from a data row therefore gives the same hash input as here,
            // where concat_ws skips null typed columns: for example, Code with stringvalue X1
            // becomes "code:x1". The 64-character hex digest fits char(64).
            await using NpgsqlCommand cmd = new(@"CREATE TEMP TABLE globalincident_patternhash (
	hostid				text			not null
	, incidentid		bigint			not null
	, incidenttypeid	varchar(100)	not null
	, datakeys			text
	, patternhash		char(64)		not null
	, constraint globalincident_patternhash_pk
		primary key (hostid, incidentid)
)
ON COMMIT DROP
;

CREATE INDEX globalincident_patternhash_patternhash_incidenttype_index
    ON globalincident_patternhash (patternhash)
    INCLUDE(incidenttypeid)
;

INSERT INTO globalincident_patternhash (hostid, incidentid, incidenttypeid, datakeys, patternhash)
SELECT
	hostid
	, incidentid
	, incidenttypeid
	, datakeys
	-- , string_agg(keys, ';') as pattern_keys_values
	, upper(
		   encode(
				sha256(
					convert_to(string_agg(keys, ';'), 'UTF8')), 'hex')) as patternhash
FROM
	(
		SELECT
			ipt.datakeys
			, gi.incidenttypeid
			, lower(
				concat_ws(':',
					id.datakey, id.stringvalue, id.integervalue, id.decimalvalue, id.datetimevalue, id.boolvalue)
			  ) as keys
			, gi.incidentid
			, gi.hostid
		FROM
			incidentpatterntemplate ipt
			INNER JOIN globalincident gi ON ipt.incidenttypeid = gi.incidenttypeid
			INNER JOIN incidentdata AS id ON gi.incidentid = id.incidentid
										AND gi.hostid = id.hostid AND gi.incidentdate = id.incidentdate
		WHERE
			ipt.enabled = true
			AND gi.patternid is null
			AND id.datakey = any (string_to_array(ipt.datakeys, ','))
		ORDER BY -- order is important to calculate a hash of the data keys correctly
			gi.incidentid, gi.hostid, id.datakey
	) as giwoip -- global incidents with datakeys (w/o incident pattern)
GROUP BY
	incidentid, hostid, incidenttypeid, datakeys;

ANALYZE globalincident_patternhash; -- helps determine the most efficient execution plans for queries


CREATE TEMP TABLE inserted_patterns (
	patternid		bigint				not null
	, patternhash	char(64)			not null
	, constraint inserted_patterns_pk
		primary key (patternid)
)
ON COMMIT DROP
;

WITH inserted as (
	INSERT INTO incidentpattern (incidenttypeid, patternhash)
	SELECT DISTINCT
		giph.incidenttypeid
		, giph.patternhash
	FROM
		globalincident_patternhash giph
		LEFT JOIN incidentpattern ip ON giph.incidenttypeid = ip.incidenttypeid
										AND giph.patternhash = ip.patternhash
										AND ip.closed is null
	WHERE
		ip.id is null
	RETURNING
		id
		, patternhash
)
INSERT INTO inserted_patterns (patternid, patternhash)
SELECT
	id
	, patternhash
FROM
	inserted
;

ANALYZE inserted_patterns; -- helps determine the most efficient execution plans for queries

INSERT INTO incidentpatterndata (patternid, datakey, datavalue)
SELECT
	patternid
	, id.datakey
	, concat_ws(':',
		id.stringvalue, id.integervalue, id.decimalvalue, id.datetimevalue, id.boolvalue) as datavalue
FROM
	(
		SELECT
			hostid
			, incidentid
			, patternid
			, datakeys
		FROM
			(
				SELECT
					giph.hostid
					, giph.incidentid
					, insp.patternid
					, giph.datakeys
					, row_number() OVER (PARTITION BY insp.patternid) as rn
				FROM
					inserted_patterns insp
					INNER JOIN globalincident_patternhash giph ON insp.patternhash = giph.patternhash
			) inc_part
		WHERE rn = 1
	) as oipp --one incident per pattern
	INNER JOIN incidentdata id on oipp.hostid = id.hostid
							AND oipp.incidentid = id.incidentid
WHERE
	id.datakey = any (string_to_array(oipp.datakeys, ','))
;

UPDATE
	globalincident g
SET
	patternid = ip.id
FROM
	globalincident_patternhash giph
	INNER JOIN incidentpattern ip ON giph.incidenttypeid = ip.incidenttypeid
										AND giph.patternhash = ip.patternhash
WHERE
    g.incidentid = giph.incidentid
    AND g.hostid = giph.hostid
	AND ip.closed is null
;", conn);
            // The whole batch is sent as one command text.
            await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            // Errors are logged and swallowed, so the caller gets no signal about whether patterns
            // were assigned.
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(UpdateIncidentPatternAndGlobalIncidentTablesAsync));
        }
    }

    /// <summary>
    /// Counts first so that FixPageIndex gets the total before PageIndex is copied into the result.
    /// It then appends the filters, ordering and paging to the select and reads one IncidentPattern
    /// per row.
    /// </summary>
    internal async Task<SearchResult<IncidentPattern>> GetAllAsync(NpgsqlConnection conn, QueryPageOptions options)
    {
        SearchResult<IncidentPattern> searchResult = new();

        try
        {
            searchResult.TotalCount = await GetCountAsync(conn, options).ConfigureAwait(false);
            options.FixPageIndex(searchResult.TotalCount);
            searchResult.PageIndex = options.PageIndex;

            var sbCmdText = new StringBuilder();
            // The LEFT JOINs keep patterns that have no data or no incidents; their patterndata
            // and incidentcount come back null. patterndata is a JSON array ordered by key that
            // leaves out rows with a null value. The outer alias ip and the incidentcount column
            // are what the appended EXISTS filters and ORDER BY refer to.
            sbCmdText.AppendLine(
                @"SELECT
	ip.id
	, ip.incidenttypeid
	, gicount.incidentcount
	, ip.created
	, ip.checkpoint
	, ip.closed
	, ip.note
	, ip.hidden
	, ipd.patterndata
FROM incidentpattern ip
		LEFT JOIN ( 
			SELECT
				ip.id
				, json_agg(ipd ORDER BY datakey) FILTER (WHERE ipd.datavalue IS NOT NULL) AS patterndata
			FROM
				incidentpattern ip
					INNER JOIN incidentpatterndata ipd ON ip.id = ipd.patternid
			GROUP BY
			    ip.id) ipd ON ip.id = ipd.id
		LEFT JOIN (
			SELECT
				ip.id
				, count(gi.incidentid) AS incidentcount
			FROM
				incidentpattern ip
					INNER JOIN globalincident gi ON ip.id = gi.patternid
			GROUP BY
				ip.id) gicount ON ip.id = gicount.id");

            await using var cmd = conn.CreateCommand();
            // Appends the WHERE, ORDER BY and paging clauses and binds their parameters on this
            // same command.
            AddSearchFilters(options, sbCmdText, cmd);
            cmd.CommandText = sbCmdText.ToString();

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            var items = searchResult.Items;
            // Ordinals follow the SELECT column order. If incidenttypeid is not an
            // IncidentTypeEnum name, Enum.Parse throws; the catch logs it, and the rows already
            // read stay in Items.
            while (await reader.ReadAsync().ConfigureAwait(false))
                items.Add(new IncidentPattern
                {
                    Id = reader.GetInt64(0),
                    IncidentTypeId = Enum.Parse<IncidentTypeEnum>(reader.GetString(1)),
                    IncidentCount = reader.IsDBNull(2) ? 0 : reader.GetInt32(2),
                    Created = reader.GetDateTime(3),
                    CheckPoint = reader.IsDBNull(4) ? null : reader.GetDateTime(4),
                    Closed = reader.IsDBNull(5) ? null : reader.GetDateTime(5),
                    Note = reader.IsDBNull(6) ? null : reader.GetString(6),
                    Hidden = reader.IsDBNull(7) ? null : reader.GetDateTime(7),
                    PatternData = reader.IsDBNull(8)
                        ? null
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<List<IncidentPatternData>>(
                            reader.GetString(8))
                });
        }
        catch(Exception e)
        {
            // On failure the result keeps whatever TotalCount and items were set before the error.
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(GetAllAsync));
        }

        return searchResult;
    }


    /// <summary>
    /// Column filters are joined with AND. Each data filter then adds its own EXISTS subquery over
    /// incidentpatterndata, so a pattern must satisfy every data filter, each possibly on a
    /// different data row.
    /// </summary>
    private void AddSearchFilters(QueryPageOptions options, StringBuilder sbCmdText, NpgsqlCommand cmd,
        bool addOrderBy = true, bool addPaging = true)
    {
        if (options.SearchModel is IncidentPatternSearchModel search)
        {
            var filters = search.GetFilters();
            var dataFilters = search.GetDataFilters();
            var hasFilters = filters.Any();
            var hasDataFilters = dataFilters.Any();
            if (hasFilters || hasDataFilters)
            {
                sbCmdText.AppendLine("WHERE");
                sbCmdText.Append("\t");
                if (hasFilters)
                {
                    AddSearchFilters(sbCmdText, filters, FilterLogic.And, 1, cmd, 1);
                    sbCmdText.AppendLine();
                }

                if (hasDataFilters)
                {
                    // Each data filter's parameter numbers start where the previous one ended. For
                    // example, a first filter with two conditions uses 1 and 2, and the next
                    // starts at 3.
                    var searchParameterNumber = 1;
                    var logHaveFilter = hasFilters;
                    foreach (var dataFilter in dataFilters)
                    {
                        // AND is needed only when a condition is already written before this
                        // EXISTS.
                        if (logHaveFilter) sbCmdText.Append("\tAND ");

                        sbCmdText.Append(@"EXISTS(
		SELECT 1 FROM incidentpatterndata ipd
		WHERE
			(ipd.patternid = ip.id)
			AND ");

                        AddSearchFilters(sbCmdText, [dataFilter], FilterLogic.And, 3, cmd, searchParameterNumber);

                        searchParameterNumber += dataFilter.Filters.Count;
                        sbCmdText.AppendLine(")");

                        // After the first data filter, every later one is prefixed with AND.
                        if (!logHaveFilter) logHaveFilter = true;
                    }
                }
            }
        }

        if (addOrderBy)
        {
            // Most incidents come first, then the newest, and id breaks the remaining ties so rows
            // have a fixed order across pages.
            var defaultOrderBy = "ORDER BY incidentcount desc, created desc, id desc";
            AddOrderBy(options, sbCmdText, defaultOrderBy);
        }

        if (addPaging) AddPaging(options, sbCmdText, cmd);

    }


    /// <summary>
    /// Uses the same filters as GetAllAsync but without ordering or paging, so the total matches
    /// the filtered rows. It returns 0 when a PostgresException is caught.
    /// </summary>
    internal async Task<int> GetCountAsync(NpgsqlConnection conn, QueryPageOptions options)
    {
        var n = 0;
        try
        {
            await using var cmd = conn.CreateCommand();
            var sbCmdText = new StringBuilder();
            sbCmdText.AppendLine(@"SELECT count(ip.*) FROM incidentpattern ip");

            AddSearchFilters(options, sbCmdText, cmd, false, false);
            cmd.CommandText = sbCmdText.ToString();

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            if (await reader.ReadAsync().ConfigureAwait(false)) n = reader.GetInt32(0);
        }
        catch(PostgresException e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(GetCountAsync));
        }
            
        return n;
    }

    /// <summary>
    /// The same hidden value is written to every listed pattern.
    /// </summary>
    internal Task SetHiddenAsync(NpgsqlConnection conn, IList<IncidentPattern> patterns, DateTime? hidden) =>
        SetDateTimeFieldAsync(conn, patterns, "hidden", hidden);

    internal Task SetClosedAsync(NpgsqlConnection conn, IList<IncidentPattern> patterns, DateTime? closed) =>
        SetDateTimeFieldAsync(conn, patterns, "closed", closed);

    private async Task SetDateTimeFieldAsync(NpgsqlConnection conn, IList<IncidentPattern> patterns, string field,
        DateTime? value)
    {
        // A null or empty list returns without querying, which also avoids a WHERE clause with no
        // condition.
        if (patterns is not {Count: > 0}) return;

        try
        {
            await using var cmd = conn.CreateCommand();
            var sbCmdText = new StringBuilder();
            sbCmdText.AppendLine($"UPDATE incidentpattern SET {field} = @{field} WHERE");

            var ctr = 0;
            var isNotFirstCondition = false;
            foreach (var pattern in patterns)
            {
                // Parameter names come from the loop counter, so two patterns yield @id0 and @id1.
                var idParamName = $"@id{ctr}";
                if (isNotFirstCondition)
                {
                    sbCmdText.Append("\tOR ");
                }
                else
                {
                    sbCmdText.Append("\t");
                    isNotFirstCondition = true;
                }

                sbCmdText.AppendLine($"id = {idParamName}");

                cmd.Parameter(idParamName, pattern.Id);

                ctr++;
            }

            // The value parameter is added once after the loop and is shared by all rows.
            cmd.AddNpgsqlParameter($"@{field}", value);

            cmd.CommandText = sbCmdText.ToString();

            await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        }
        catch(Exception e)
        {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(SetDateTimeFieldAsync));
        }
    }

    public async Task DeleteAsync(NpgsqlConnection conn, IList<IncidentPattern> patterns)
    {
        // A null or empty list returns before any SQL is built.
        if (patterns is not {Count: > 0}) return;

        try
        {
            await using var cmd = conn.CreateCommand();
            var sbCmdText = new StringBuilder();
            sbCmdText.AppendLine("DELETE FROM incidentpattern WHERE");

            var ctr = 0;
            var isNotFirstCondition = false;
            foreach (var pattern in patterns)
            {
                var idParamName = $"@id{ctr}";
                if (isNotFirstCondition)
                {
                    sbCmdText.Append("\tOR ");
                }
                else
                {
                    sbCmdText.Append("\t");
                    isNotFirstCondition = true;
                }

                sbCmdText.AppendLine($"id = {idParamName}");

                cmd.Parameter(idParamName, pattern.Id);

                ctr++;
            }

            cmd.CommandText = sbCmdText.ToString();

            await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            // Errors are logged and not rethrown, so the caller cannot tell whether the rows were
            // deleted.
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
        }
    }
}
