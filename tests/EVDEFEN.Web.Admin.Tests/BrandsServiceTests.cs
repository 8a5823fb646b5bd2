/*
 * Tests the brand API and the service API through the signed-in web admin, each test opening its
 * own "admin" session from the shared class fixture. The brand test creates two brands, checks
 * that a repeated name is refused, moves one to the top and deletes the other, reading the list
 * the server returns after each step. The service test writes two bookings with remark arrays
 * straight into the test database, then reads them back by PNR through the service run endpoint.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The brands (BrandApiController) and the service API (ServiceApiController) of the web admin, signed in as "admin".
/// </summary>
public class BrandsServiceTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Reads the body before asserting, so a failing status shows the server's answer as the
    /// assertion message; only a 200 answer is parsed and its root element returned.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, body);
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Brands_are_created_reordered_and_deleted_and_a_repeated_name_refused()
    {
        var admin = await app.SignInAsync("admin");
        var ids = new Dictionary<string, long>();
        // Each brand gets one source of type "Remark", and the returned brandId is kept by name
        // for the reorder and delete calls below.
        foreach (var (name, source) in new[] { ("Brand test North", "NORTH"), ("Brand test South", "SOUTH") })
            ids[name] = (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/brand-api/brands/create", new { Name = name, SourceType = "Remark", Sources = new[] { source } }))).GetProperty("brandId").GetInt64();
        // The second create reuses an existing name and sends no sources; any status other than
        // 200 counts as the refusal.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/brand-api/brands/create", new { Name = "Brand test South" })).StatusCode);

        // Reorder answers with the whole ordered list, so moving "Brand test South" to position 0
        // can be checked on the first element together with its stored source.
        var list = await JsonAsync(await admin.PostAsJsonAsync($"/en-GB/brand-api/brands/{ids["Brand test South"]}/reorder", new { NewPos = 0 }));
        Assert.Equal("Brand test South", list[0].GetProperty("name").GetString());
        Assert.Equal("SOUTH", list[0].GetProperty("sources")[0].GetString());

        await JsonAsync(await admin.PostAsync($"/en-GB/brand-api/brands/{ids["Brand test North"]}/delete", null));
        // The list is read again after the delete, so the check sees what the server keeps, not
        // the reorder answer.
        var names = (await JsonAsync(await admin.GetAsync("/en-GB/brand-api/brands"))).EnumerateArray().Select(n => n.GetProperty("name").GetString()).ToList();
        Assert.Contains("Brand test South", names);
        Assert.DoesNotContain("Brand test North", names);
    }

    [Fact]
    public async Task Service_run_lists_a_stored_bookings_remarks_and_execute_refuses_an_unknown_gds()
    {
        // The remarks column holds a JSON array of objects with a Text field; the run endpoint is
        // expected to return one item per element, keeping the stored order.
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate, Remarks) VALUES "
                + "('SRV101/2026-12-01@Galileo', 'Galileo', 'SRV101', '2026-12-01', '2026-12-01', '2026-12-01', '[{\"Text\":\"AISLE SEAT\"},{\"Text\":\"CALL BEFORE 9\"}]'), "
                + "('SRV102/2026-12-02@Galileo', 'Galileo', 'SRV102', '2026-12-02', '2026-12-02', '2026-12-02', '[{\"Text\":\"VIP\"}]')", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        foreach (var (pnr, remarks) in new[] { ("SRV101", new[] { "AISLE SEAT", "CALL BEFORE 9" }), ("SRV102", new[] { "VIP" }) })
            Assert.Equal(remarks, (await JsonAsync(await admin.GetAsync($"/en-GB/service-api/run?value={pnr}"))).EnumerateArray().Select(n => n.GetProperty("text").GetString()));
        // "Nope" names no GDS type, so execute must answer with a status other than 200.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/service-api/execute", new { gdsType = "Nope", command = "*ABC" })).StatusCode);
    }
}
