/*
 * Checks that CostChangeFactsEventMapper turns one stored booking cost-change fact into one export
 * row per passenger-type detail. The test inserts a scheme instance, the fact linked to it and two
 * detail rows, then loads the fact through the object fabric and maps it. Every row should carry
 * the fact's shared values, each paired with its own detail's passengers and totals.
 */
using BrivoLio;
using EVDEFEN.Analysis.DataExport.DataTypes;
using EVDEFEN.Analysis.DataExport.EventExport;
using EVDEFEN.Analysis.DataExport.EventExport.CostChangeFacts;
using EVDEFEN.Travel.DataFabric;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.Admin.Tests;

/// <summary>
/// The analysis export of a booking's cost change: one row per passenger group of the fact, with
/// the PNR and GDS read from the booking id, the scheme of the instance that made the change, the
/// optimisation that started it, the passengers and the old and new totals.
/// </summary>
public class CostChangeFactsExportTests
{
    [Fact]
    public async Task Cost_change_fact_becomes_one_row_per_passenger_group()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        Guid instanceId = Guid.NewGuid(), schemeId = Guid.NewGuid(), parentOptimization = Guid.NewGuid();
        // The id encodes PNR, date and GDS. The mapper must recover "QWERTY" and "Amadeus" from
        // this string alone, since the fact row stores only the id.
        var bookingId = GdsBooking.EncodeId("QWERTY", new DateTime(2031, 3, 1), GdsEnum.Amadeus, null);
        long factId;
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            // parentid holds the scheme id as text and schemeid holds it as a uuid. Both equal
            // schemeId, which is the value each row must carry.
            await using (var si = new NpgsqlCommand("insert into schemeinstance (id, created, parentid, state, runcounter, failcounter, schemeid, forcedstart) values (@i, now(), @p, 0, 0, 0, @s, false)", db))
            {
                si.Parameters.AddWithValue("i", instanceId);
                si.Parameters.AddWithValue("p", schemeId.ToString());
                si.Parameters.AddWithValue("s", schemeId);
                await si.ExecuteNonQueryAsync();
            }
            // runinfo's OptimizationGuid is the value expected in parentOptimizationId. instanceid
            // links the fact to the scheme instance inserted above.
            await using (var fact = new NpgsqlCommand("insert into gdsbookingcostschangefact (bookingid, changed, changetype, currency, increase, instanceid, pricingpcc, runinfo) " +
                                                      "values (@b, '2031-03-02 10:00', 'Rebook', 'EUR', -60, @i, 'STOS12345', @r) returning id", db))
            {
                fact.Parameters.AddWithValue("b", bookingId);
                fact.Parameters.AddWithValue("i", instanceId);
                fact.Parameters.AddWithValue("r", "{\"OptimizationGuid\":\"" + parentOptimization + "\"}");
                // RETURNING id makes ExecuteScalar yield the new fact id. Both detail rows and the
                // fabric lookup use it.
                factId = (long)(await fact.ExecuteScalarAsync())!;
            }
            // Both detail rows share the fact id. paxes is a semicolon list, so "1;2" should count
            // 2 passengers and "3" should count 1.
            foreach (var (type, paxes, oldTotal, newTotal) in new[] { ("ADT", "1;2", 500m, 450m), ("CHD", "3", 300m, 290m) })
            {
                await using var detail = new NpgsqlCommand("insert into gdsbookingcostschangefactdetails (id, paxtype, paxes, oldtotalamount, oldtotalcurrency, newtotalamount, newtotalcurrency) " +
                                                           "values (@id, @t, @p, @o, 'EUR', @n, 'EUR')", db);
                detail.Parameters.AddWithValue("id", factId);
                detail.Parameters.AddWithValue("t", type);
                detail.Parameters.AddWithValue("p", paxes);
                detail.Parameters.AddWithValue("o", oldTotal);
                detail.Parameters.AddWithValue("n", newTotal);
                await detail.ExecuteNonQueryAsync();
            }
        }

        await using var context = new DataContext();
        var source = await ObjectFabric.GetObjectAsync<GdsBookingCostsChangeFact>(factId.ToString(), context, false, CancellationToken.None);
        IClickhouseMapper mapper = new CostChangeFactsEventMapper();
        // Rows are sorted by passenger type, so ADT comes before CHD and the indexed checks below
        // line up.
        var rows = (await mapper.ExtractRowsBaseAsync(source, [], context, "acme", CancellationToken.None))
            .Cast<CostChangeFactsData>().OrderBy(r => r.paxtype).ToArray();

        Assert.Equal(2, rows.Length);
        Assert.All(rows, r =>
        {
            // Each row repeats the fact id, the PNR and GDS decoded from the booking id, and the
            // change type.
            Assert.Equal((factId, "QWERTY", "Amadeus", "Rebook"), (r.Id, r.pnr, r.gds, r.changetype));
            Assert.Equal((schemeId, parentOptimization), (r.schemeid, r.parentOptimizationId));
        });
        // The ADT group: two passengers, totals 500 and 450.
        Assert.Equal(("1;2", 2u, 500m, 450m), (rows[0].paxes, rows[0].paxcount, rows[0].oldtotalamount, rows[0].newtotalamount));
        Assert.Equal(("3", 1u, 300m, 290m), (rows[1].paxes, rows[1].paxcount, rows[1].oldtotalamount, rows[1].newtotalamount));
    }
}
