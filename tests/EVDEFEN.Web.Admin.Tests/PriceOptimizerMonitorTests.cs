using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The monitor of the schemes' running instances (monitor-api) through the web admin as Program builds it.
/// </summary>
public class PriceOptimizerMonitorTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{answer.StatusCode}: {body}");
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Instances_are_listed_by_tag_and_selection_with_their_bookings_tickets_and_an_unknown_instance_is_refused()
    {
        Guid scheme = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
        const string Booking = "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel";
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO wfscheme (id, version, schemetype, deleted, name, created, createdby, author, activated, dryrun, state, lastsave) VALUES "
                + "(@scheme, 1, 'Unknown', false, 'Monitor refunds', now(), 'admin', 'admin', now(), false, 2, now()); "
                + "INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate) VALUES "
                + "('MON001/2026-12-01@Amadeus', 'Amadeus', 'MON001', '2026-12-01', '2026-12-01', '2026-12-01'), ('MON002/2026-12-02@Amadeus', 'Amadeus', 'MON002', '2026-12-02', '2026-12-02', '2026-12-02'); "
                + "INSERT INTO GdsTicketTiny (GdsBookingId, TicketNo, IsSystemIssuer, IsActual, IsDeletedFromPnr, ConfidentData) VALUES "
                + "('MON001/2026-12-01@Amadeus', '2205550000001', false, true, false, 0), ('MON001/2026-12-01@Amadeus', '2205550000002', false, true, false, 0); "
                + "INSERT INTO GdsTicket (TicketNo, GdsBookingId, PNR, Gds, BaseFareCalculated, Amount, AmountNd, YQAmount, ServiceFee, CommissionPayableAmount) VALUES "
                + "('2205550000001', 'MON001/2026-12-01@Amadeus', 'MON001', 'Amadeus', false, 0, 0, 0, 0, 0), ('2205550000002', 'MON001/2026-12-01@Amadeus', 'MON001', 'Amadeus', false, 0, 0, 0, 0, 0); "
                + "INSERT INTO schemeinstance (id, created, parentid, state, runcounter, failcounter, mainitem, mainitemtype, mainitemid, schemeid, forcedstart) VALUES "
                + "(@first, now(), @scheme::text || '_1', 2, 0, 0, @booking || '|MON001/2026-12-01@Amadeus', @booking, 'MON001/2026-12-01@Amadeus', @scheme, false), "
                + "(@second, now(), @scheme::text || '_1', 2, 0, 0, @booking || '|MON002/2026-12-02@Amadeus', @booking, 'MON002/2026-12-02@Amadeus', @scheme, false); "
                + "INSERT INTO EntityTag (EntityType, EntityId, TagId, Created, Creator) VALUES "
                + "(3, @first::text, 77, now() at time zone 'utc' - interval '1 hour', 'admin'), (3, @second::text, 77, now() at time zone 'utc' - interval '1 hour', 'admin')", db);
            insert.Parameters.AddWithValue("scheme", scheme);
            insert.Parameters.AddWithValue("first", first);
            insert.Parameters.AddWithValue("second", second);
            insert.Parameters.AddWithValue("booking", Booking);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        var tagged = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/tagged", new { tagId = 77, limit = 10 }));
        Assert.Equal(2, tagged.GetProperty("totalCount").GetInt64());
        Assert.Equal(new[] { first, second }.Select(n => n.ToString()).Order(), tagged.GetProperty("instances").EnumerateArray().Select(n => n.GetProperty("Id").GetString()!.ToLowerInvariant()).Order());

        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/set-favorites", new { bookingIdList = new[] { first.ToString(), second.ToString() }, isFavorite = true }));
        var selected = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/pnrs", new { self = true }));
        Assert.Equal(new[] { "MON001", "MON002" }, selected.GetProperty("items").EnumerateArray().Select(n => n.GetString()).Order());
        var page = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/bookings", new { self = true, sort = "started", desc = true }));
        Assert.Equal(new[] { "MON001 Monitor refunds", "MON002 Monitor refunds" }, page.GetProperty("items").EnumerateArray()
            .Select(n => $"{n.GetProperty("PNR").GetString()} {n.GetProperty("SchemeInstances")[0].GetProperty("SchemeName").GetString()}").Order());

        var tickets = await JsonAsync(await admin.PostAsync($"/en-GB/monitor-api/{first}/tickets", null));
        Assert.Equal(new[] { "2205550000001", "2205550000002" }, tickets.GetProperty("items").EnumerateArray().Select(n => n.GetProperty("TicketNo").GetString()));
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsync($"/en-GB/monitor-api/{Guid.NewGuid()}/tickets", null)).StatusCode);
    }
}
