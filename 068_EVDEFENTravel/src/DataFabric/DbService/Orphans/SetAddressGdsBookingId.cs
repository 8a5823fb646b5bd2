/*
 * Fills Address.GdsBookingId from the second '|'-separated part of ParentFullId, working in
 * batches. Each pass selects ParentFullId values of addresses that have no GdsBookingId yet, then
 * updates every address sharing each value and logs the running count. Passes repeat while the
 * find query returns rows, and the total number of updated rows is returned.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class SetAddressGdsBookingId : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => default;

    public override string Name => "SetAddressGdsBookingId";
    /// <summary>
    /// A fixed version, unlike the date-derived versions of the orphan scripts.
    /// </summary>
    public override int Version => 20260227;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.AfterChanges;
    public override int Order => 30;

    public override string Sql => null;

    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        int counter = 0;
        bool hasUpdates;
        do
        {
            // Duplicates are kept. A repeated ParentFullId updates the same addresses again and
            // adds their count to counter a second time.
            List<string> parentFullIds = new();
            await using (var findCmd = conn.Command(GetFindSql(conn.SqlDialect())))
            await using (var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    parentFullIds.Add(reader.GetString(0));
                }
            }

            // Updated addresses no longer have a null GdsBookingId, so the next pass selects
            // different rows. The loop ends once none remain.
            hasUpdates = parentFullIds.Count > 0;

            // Created on every pass, even an empty one; the empty-string placeholders are replaced
            // for each ParentFullId.
            await using var updateCmd = conn.Command("update Address set GdsBookingId=@id where ParentFullId=@fullid")
                .Parameter("@id", "")
                .Parameter("@fullid", "");

            foreach (var fullId in parentFullIds)
            {
                // Takes the second '|'-separated part, e.g. "X|123|Y" gives "123". A value with no
                // '|' is not selected by the find query.
                string id = fullId.Split('|')[1];
                updateCmd.SetParameter("@id", id);
                updateCmd.SetParameter("@fullid", fullId);
                // The update matches on ParentFullId alone, so every address with that value is
                // set, including any that already had a GdsBookingId.
                counter += await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            }

            Logger.Debug("{Counter} records updated so far", counter);

        } while (hasUpdates);


        Logger.Information("Updated {Counter} records", counter);
        return counter;
    }

    private string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL and SQL Server take at most 500 values per pass, while the fallback dialect
        // selects all of them.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => "select ParentFullId from Address where GdsBookingId is null and ParentFullId like '%|%' limit 500;",
            SqlDialectEnum.MSSql => "select top 500 ParentFullId from Address where GdsBookingId is null and ParentFullId like '%|%'",
            _ => "select ParentFullId from Address where GdsBookingId is null and ParentFullId like '%|%'"
        };
    }
}
