/*
 * Stores and reads typed key/value data attached to incidents in a PostgreSQL table that is
 * partitioned by incident date. CreateSql and UpgradeAsync define and migrate the table, with each
 * version's own step running before the base upgrade. InsertAsync writes an incident's stored
 * items one row per data key and skips rows that are already there. GetAsync reads one incident's
 * rows back into GlobalIncidentData objects, and GetStepTypesAsync lists the distinct StepType
 * values across the whole table.
 */
using Npgsql;
using BrivoLio.Incidents;
using EVDEFEN.Control.Data.Incidents;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class IncidentDataTable(ILogger logger) : DbTableBase(logger)
{
    public override string Name => "IncidentData";

    /// <summary>
    /// Each row holds one key of one incident, and the primary key lets an incident hold each key
    /// only once. Updates and deletes on globalincident cascade here. Because the table is
    /// range-partitioned on incidentdate, PostgreSQL rejects an insert unless a partition covers
    /// that date.
    /// </summary>
    public override string CreateSql =>
        """
        create table if not exists incidentdata
        (
            hostid     text         not null,
            incidentdate   date not null,
            incidentid bigint       not null,
            datakey    varchar(50)  not null,
            stringvalue  text,
            integervalue bigint,
            decimalvalue decimal,
            datetimevalue timestamp without time zone,
            boolvalue boolean,
            constraint incidentdata_pk
                primary key (hostid, incidentdate, incidentid, datakey),
            constraint incidentdata_globalincident_hostid_incidentid_fk
                foreign key (hostid, incidentdate, incidentid) references globalincident
                on update cascade on delete cascade
        ) partition by RANGE (incidentdate);
        """;

    /// <summary>
    /// This table's step for a version runs first, and the base upgrade runs only after it
    /// succeeds.
    /// </summary>
    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        if (toVersion == 3)
        {
            // Version 3 drops and recreates the table, so all existing rows are lost. If
            // CreateAsync returns false, the upgrade returns false at once and the base step never
            // runs.
            await TryDropAsync(conn, ct).ConfigureAwait(false);
            if (!await CreateAsync(conn, ct).ConfigureAwait(false))
                return false;
        }
        else if (toVersion == 16)
        {
            // Version 16 rewrites one data key value to another in place, and rows with any other
            // key are left untouched.
            await using (var cmd = new NpgsqlCommand(
                             """
                             UPDATE incidentdata
                             SET datakey = 'Rfisc'
                             WHERE datakey = 'Rfics';
                             """
                             , conn)
                        )
                await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns true when the incident has no stored data or when every item was inserted or skipped
    /// as a duplicate. Returns false as soon as one insert affects no rows, and the items after it
    /// are not tried.
    /// </summary>
    public async Task<bool> InsertAsync(NpgsqlConnection conn, NpgsqlTransaction tran, string hostId, Incident incident,
        CancellationToken ct)
    {
        if (incident.StoredData == null) return true;
        // One command is built and reused for every item. The placeholder values only set the
        // parameters up, and the loop overwrites them for each item. The host id is lowercased
        // here and in GetAsync so lookups match whatever the caller's casing. Moment.Date drops
        // the time of day to fit the date column.
        await using (var cmd = new NpgsqlCommand(
                         """
                         insert into incidentdata
                         (hostid, incidentdate, incidentid, datakey, stringvalue, integervalue, decimalvalue, datetimevalue, boolvalue)
                         values (@hostid, @incidentdate, @incidentid, @datakey, @stringvalue, @integervalue, @decimalvalue, @datetimevalue, @boolvalue);
                         """,
                         conn,
                         tran)
                    .Parameter("@hostid", hostId.ToLowerInvariant())
                    .Parameter("@incidentdate", incident.Moment.Date)
                    .Parameter("@incidentid", incident.Index)
                    .Parameter("@datakey", "")
                    .Parameter("@stringvalue", "")
                    .Parameter("@integervalue", 0L)
                    .Parameter("@decimalvalue", 0.0M)
                    .Parameter("@datetimevalue", DateTime.Today)
                    .Parameter("@boolvalue", true)
              )
        {
            foreach (var storedItem in incident.StoredData)
            {
                cmd.SetParameter("@datakey", storedItem.DataKey);
                cmd.SetParameter("@stringvalue", storedItem.StringValue);
                cmd.SetParameter("@integervalue", storedItem.IntegerValue);
                cmd.SetParameter("@decimalvalue", storedItem.DecimalValue);
                cmd.SetParameter("@datetimevalue", storedItem.DateTimeValue);
                cmd.SetParameter("@boolvalue", storedItem.BoolValue);
                // In PostgreSQL a failed statement aborts the whole transaction. A savepoint per
                // item lets a duplicate be undone on its own so the loop can go on. Without a
                // transaction, no savepoint is taken.
                if (tran != null)
                    await tran.SaveAsync("incidentdata_item", ct).ConfigureAwait(false);
                try
                {
                    if (await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 0)
                    {
                        Logger.LogCritical("Not inserted data of {@Incident} from {HostId}: {DataKey}={DataValue}", incident, hostId,
                            storedItem.DataKey, storedItem.Value);
                        return false;
                    }
                    if (tran != null)
                        await tran.ReleaseAsync("incidentdata_item", ct).ConfigureAwait(false);
                }
                catch (PostgresException e)
                {
                    // 23505 is the PostgreSQL unique-violation code; only a clash on the primary
                    // key (host, date, incident, key) is treated as already stored and skipped, so
                    // re-inserting the same incident does not fail. Any other error, including a
                    // different unique constraint, is rethrown.
                    // On a daily partition the clash is reported under the partition's own primary
                    // key (incidentdata_yyyyMMdd_pkey), the only unique constraint there.
                    if (e.SqlState == "23505" && (string.Equals(e.ConstraintName, "incidentdata_pk", StringComparison.OrdinalIgnoreCase)
                        || e.TableName?.StartsWith("incidentdata_", StringComparison.OrdinalIgnoreCase) == true))
                    {
                        // Rolling back to the savepoint clears the aborted state, so the next
                        // item's insert can run in the same transaction.
                        if (tran != null)
                            await tran.RollbackAsync("incidentdata_item", ct).ConfigureAwait(false);
                        continue;
                    }
                    throw;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Returns every key stored for one incident, or an empty array if there are none. The query
    /// has no ORDER BY, so row order is not fixed. Only datakey is never null. Each nullable value
    /// column becomes a null property when the column is SQL NULL, so a row whose value sits only
    /// in integervalue has null for the string, decimal, date and bool properties.
    /// </summary>
    public async Task<GlobalIncidentData[]> GetAsync(NpgsqlConnection conn, string hostId, DateOnly incidentDate, long incidentId)
    {
        List<GlobalIncidentData> result = [];
        await using (var cmd = new NpgsqlCommand(
                             """
                             select datakey, stringvalue, integervalue, decimalvalue, datetimevalue, boolvalue
                             from incidentdata
                             where hostid = @hostid and incidentdate=@incidentdate and incidentid = @incidentid
                             """,
                             conn)
                        .Parameter("@hostid", hostId.ToLowerInvariant())
                        .Parameter("@incidentdate", incidentDate)
                        .Parameter("@incidentid", incidentId)
              )
        await using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
        {
            while (await reader.ReadAsync().ConfigureAwait(false))
            {
                result.Add(new GlobalIncidentData
                {
                    IncidentIndex = incidentId,
                    IncidentDate = incidentDate,
                    DataKey = reader.GetString(0),
                    StringValue = !reader.IsDBNull(1) ? reader.GetString(1) : null,
                    IntegerValue = reader.IsDBNull(2) ? null : reader.GetInt64(2),
                    DecimalValue = reader.IsDBNull(3) ? null : reader.GetDecimal(3),
                    DateTimeValue = reader.IsDBNull(4) ? null : reader.GetDateTime(4),
                    BoolValue = reader.IsDBNull(5) ? null : reader.GetBoolean(5),
                });
            }

            return result.ToArray();
        }
    }

    /// <summary>
    /// Collects every distinct StepType string over all hosts and incidents, skipping null and
    /// empty values, sorted by the database's text ordering. The list is empty when no row has that
    /// key.
    /// </summary>
    public async Task<IList<string>> GetStepTypesAsync(NpgsqlConnection conn)
    {
        var result = new List<string>();
        await using var cmd = new NpgsqlCommand(
            """
            SELECT DISTINCT stringvalue
            FROM incidentdata
            WHERE datakey = 'StepType'
            	AND stringvalue IS NOT NULL
            	AND stringvalue <> ''
            ORDER BY stringvalue
            """,
            conn);
        await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
        while (await reader.ReadAsync().ConfigureAwait(false))
        {
            result.Add(reader.GetString(0));
        }

        return result;
    }
}
