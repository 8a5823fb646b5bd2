/*
 * Checks that ProcessedDataMapper turns one processing session into a single export row. The row's
 * timing and flags come from the session itself, while the scheme, instance and main booking are
 * reached through the scheme instance named as its work item. The test inserts the instance and
 * the session, loads the session through the object fabric and checks every mapped field.
 */
using BrivoLio;
using EVDEFEN.Analysis.DataExport.DataTypes;
using EVDEFEN.Analysis.DataExport.EventExport;
using EVDEFEN.Analysis.DataExport.EventExport.CostChangeFacts;
using EVDEFEN.Processor.History;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.Admin.Tests;

/// <summary>
/// The analysis export of a processing session: one row with its start, finish and duration, its
/// flags, and the scheme, instance and main item (a booking) of the work item it processed.
/// </summary>
public class ProcessedSessionExportTests
{
    [Fact]
    public async Task Processing_session_becomes_one_row_with_its_scheme_and_booking()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        Guid instanceId = Guid.NewGuid(), schemeId = Guid.NewGuid();
        long sessionId;
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            // The scheme id is bound once as text and cast to uuid for schemeid. The main item
            // type and id name a booking, which the row should report as "Booking".
            await using (var si = new NpgsqlCommand("insert into schemeinstance (id, created, parentid, state, runcounter, failcounter, schemeid, forcedstart, mainitemtype, mainitemid) " +
                                                    "values (@i, now(), @p, 0, 0, 0, @p::uuid, false, 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel', 'QWERTY/2031-03-01@Amadeus')", db))
            {
                si.Parameters.AddWithValue("i", instanceId);
                si.Parameters.AddWithValue("p", schemeId.ToString());
                await si.ExecuteNonQueryAsync();
            }
            // workitem is set to the scheme instance id, the link the mapper follows to the scheme
            // and main item. RETURNING id gives the new session id.
            await using var hs = new NpgsqlCommand("insert into historysession (startdate, workitem, start, finish, processid, hostname, appname, hascostreduce, processingresult) " +
                                                   "values ('2031-03-02', @w, '2031-03-02 10:00:00', '2031-03-02 10:01:30', 1, 'worker1', 'processor', true, 1) returning id", db);
            hs.Parameters.AddWithValue("w", instanceId);
            sessionId = (long)(await hs.ExecuteScalarAsync())!;
        }

        await using var context = new DataContext();
        var session = await ObjectFabric.GetObjectAsync<HistorySession>(sessionId.ToString(), context, false, CancellationToken.None);
        IClickhouseMapper mapper = new ProcessedDataMapper();
        // Assert.Single requires exactly one row. IsType requires that row to be ProcessedData.
        var row = Assert.IsType<ProcessedData>(Assert.Single(await mapper.ExtractRowsBaseAsync(session, [], context, "acme", CancellationToken.None)));

        // Start is 10:00:00 and finish is 10:01:30, so the expected duration is 90 seconds.
        Assert.Equal((sessionId, new DateTime(2031, 3, 2, 10, 1, 30), 90d, "worker1", true, 1), (row.sessionid, row.finish!.Value, row.duration!.Value, row.hostname, row.hascostreduce!.Value, row.processingresult!.Value));
        Assert.Equal((schemeId, instanceId, "QWERTY/2031-03-01@Amadeus", "Booking"), (row.schemeid!.Value, row.schemeinstanceid!.Value, row.mainitemid, row.mainItemType));
    }
}
