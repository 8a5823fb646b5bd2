/*
 * Tests the NDC booking endpoints of the agent console on rows written straight into the test
 * database: a corporate card, two NDC bookings and passengers for the first one only. Loading each
 * booking's details must return its first flight's departure, its passengers, the stored card and
 * a fresh work item id. The reservation search must narrow the list to one PNR, and a details
 * request without a booking id must be answered with 400.
 */
using System.Net;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The agent console's NDC booking API (EltatraApiController), signed in as "admin", on bookings and a corporate card
/// this class stores.
/// </summary>
public class EltatraTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    [Fact]
    public async Task Ndc_bookings_are_listed_and_load_with_their_passengers_in_a_new_work_item_and_a_missing_booking_id_is_refused()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // One command holds three statements: the card, both bookings with route and local
            // departure time, and two passengers tied to ELT001; ELT002 gets none.
            await using var insert = new NpgsqlCommand("INSERT INTO CorporateCard (Id, Name, Masked) VALUES (gen_random_uuid(), 'ELT card', '4111XXXXXXXX1111');"
                + "INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate, Departure, Destination, DepartureLocalTime) VALUES "
                + "('ELT001/2026-12-01@NDCEltatra', 'NDCEltatra', 'ELT001', '2026-12-01', '2026-12-01', '2026-12-01', 'ARN', 'LHR', '2027-01-10 08:00'), "
                + "('ELT002/2026-12-02@NDCEltatra', 'NDCEltatra', 'ELT002', '2026-12-02', '2026-12-02', '2026-12-02', 'CPH', 'CDG', '2027-01-11 09:30');"
                + "INSERT INTO GdsPassenger (GdsBookingId, PaxIndex, FirstName, LastName) VALUES ('ELT001/2026-12-01@NDCEltatra', 'T1', 'ANNA', 'BERG'), ('ELT001/2026-12-01@NDCEltatra', 'T2', 'ERIK', 'BERG')", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        var workItems = new List<string>();
        // Each case gives the booking id, the expected first departure code and the expected first
        // names in sorted order; the empty array is for ELT002, which has no passengers.
        foreach (var (id, from, passengers) in new[] { ("ELT001/2026-12-01@NDCEltatra", "ARN", new[] { "ANNA", "ERIK" }), ("ELT002/2026-12-02@NDCEltatra", "CPH", new string[0]) })
        {
            // The id contains "/" and "@", so it is escaped to reach the server as one query
            // value.
            var answer = await admin.GetAsync($"/en-GB/eltatra-api/bookings/details?bookingId={Uri.EscapeDataString(id)}");
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            var details = JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
            Assert.Equal(from, details.GetProperty("triplineFlights")[0].GetProperty("DepartureCode").GetString());
            // Names are sorted before comparing, so the order the server lists passengers in does
            // not matter; ANNA and ERIK are already in sorted order.
            Assert.Equal(passengers, details.GetProperty("passengers").EnumerateArray().Select(p => p.GetProperty("FirstName").GetString()).Order());
            Assert.Contains(details.GetProperty("cards").EnumerateArray(), c => c.GetProperty("Name").GetString() == "ELT card");
            workItems.Add(details.GetProperty("workItemId").GetString()!);
        }
        // Both loads must yield a parseable GUID and the two must differ, which shows each details
        // call opened its own work item.
        Assert.Equal(2, workItems.Distinct().Count(w => Guid.TryParse(w, out _)));

        var listed = JsonDocument.Parse(await admin.GetStringAsync("/en-GB/eltatra-api/reservations?search=ELT002")).RootElement;
        // The search "ELT002" must match that booking alone, even though ELT001 belongs to the
        // same GDS.
        Assert.Equal(new[] { "ELT002" }, listed.GetProperty("items").EnumerateArray().Select(b => b.GetProperty("PNR").GetString()));

        Assert.Equal(HttpStatusCode.BadRequest, (await admin.GetAsync("/en-GB/eltatra-api/bookings/details")).StatusCode);
    }
}
