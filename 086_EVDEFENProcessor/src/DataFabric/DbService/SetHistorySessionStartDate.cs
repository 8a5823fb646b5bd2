/*
 * Sets HistorySession.StartDate on PostgreSQL to the calendar date of each session's start, for
 * rows where it is still null. The min and max start among those rows set the range. One
 * parameterized update is then rerun over one-day windows, stepping backwards from the day after
 * the latest start to the day of the earliest start, and the method returns the number of rows
 * updated.
 */
using BrivoLio.DbService;
using static BelbeRix.DbCommandExtension;
using BelbeRix;
using System.Diagnostics;

namespace EVDEFEN.Processor.DataFabric.DbService;

public class SetHistorySessionStartDate : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override string Name => "SetHistorySessionStartDate";
    public override int Version => 1;
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 10;


    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        Logger.Debug("Updating HistorySession.StartDate ");
        // First we need a min and max date to make sure to process the whole HistorySession table
        DateTime? firstDate = null, lastDate = null;

        await using (var cmd = conn.Command("select min(start),max(start)from historysession where startdate is null;"))
        {
            cmd.CommandTimeout = 0;
            await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                // Taking min and max over no rows still gives one row of NULLs, which leaves both
                // dates null and returns 0 below.
                if (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    firstDate = reader.IsDBNull(0) ? null : reader.GetDateTime(0);
                    lastDate = reader.IsDBNull(1) ? null : reader.GetDateTime(1);
                }
            }
        }

        if (!firstDate.HasValue || !lastDate.HasValue)
        {
            Logger.Information("No HistorySession data");
            return 0;
        }

        // start from the day after the last date
        var to = lastDate.Value.Date.AddDays(2);
        var from = to.AddDays(-1);
        int updated = 0;

        var sw = Stopwatch.StartNew();
        // The start::date cast drops the time part, and the null check leaves rows that already
        // have a date untouched.
        await using (var updateCmd = conn.Command("update historysession set startdate=start::date where startdate is null\n  and start>=@from and start<@to ;")
                         .Parameter("@from", from)
                         .Parameter("@to", to))
        {
            updateCmd.CommandTimeout = 0;
            do
            {
                updated += await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);

                if (sw.Elapsed.TotalSeconds > 120)
                {
                    Logger.Information("Updated {Updated} HistorySession records so far. Current date: {FromDate}", updated, from);
                    sw.Restart();
                }

                // Each pass moves the one-day window [from, to) back by a day. With the earliest
                // start on day F, the window [F, F+1) still has to > F and runs; the next window,
                // [F-1, F), has to = F and ends the loop.
                from = from.AddDays(-1);
                to = from.AddDays(1);

                updateCmd.SetParameter("@from", from);
                updateCmd.SetParameter("@to", to);

            } while (to > firstDate.Value.Date);
        }

        Logger.Information("Updating HistorySession.StartDate completed. Updated: {Updated} records", updated);
        return updated;
    }
}
