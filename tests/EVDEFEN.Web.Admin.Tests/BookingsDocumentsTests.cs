/*
 * Covers several admin areas over HTTP. Each test writes the rows it needs with plain SQL through
 * SqlAsync, signs in as admin and calls the pages or APIs. Replies are parsed with JsonAsync,
 * which first requires status OK. Exports come back as spreadsheets, whose cell texts
 * SpreadsheetTextAsync pulls out of the zip.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The web admin's bookings, passengers, unused tickets, documents, tags, agent console and GDS pages and API, signed in
/// as "admin", on rows this class stores.
/// </summary>
public class BookingsDocumentsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Opens a new connection for each call. Several statements joined by semicolons run as one
    /// command.
    /// </summary>
    private static async Task SqlAsync(string sql)
    {
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var command = new NpgsqlCommand(sql, db);
        await command.ExecuteNonQueryAsync();
    }

    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>The texts of a downloaded spreadsheet's cells.</summary>
    private static async Task<string> SpreadsheetTextAsync(HttpResponseMessage answer)
    {
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        using var zip = new ZipArchive(await answer.Content.ReadAsStreamAsync());
        // An xlsx file is a zip archive that keeps its cell strings in xl/sharedStrings.xml, so
        // the raw XML is enough for the Contains and order checks.
        return new StreamReader(zip.GetEntry("xl/sharedStrings.xml")!.Open()).ReadToEnd();
    }

    [Fact]
    public async Task Bookings_are_found_by_pnr_and_by_tag()
    {
        // Inserts two bookings in different systems. The EntityTag rows give both bookings tag 41
        // and the second one also tag 42, all under entity type 7.
        await SqlAsync("INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate) VALUES "
            + "('TAG001/2026-12-01@Amadeus', 'Amadeus', 'TAG001', '2026-12-01', '2026-12-01', '2026-12-01'), ('TAG002/2026-12-02@Galileo', 'Galileo', 'TAG002', '2026-12-02', '2026-12-02', '2026-12-02');"
            + "INSERT INTO EntityTag (EntityType, EntityId, TagId, Created, Creator) VALUES (7, 'TAG001/2026-12-01@Amadeus', 41, now() at time zone 'utc' - interval '1 hour', 'admin'), "
            + "(7, 'TAG002/2026-12-02@Galileo', 41, now() at time zone 'utc' - interval '1 hour', 'admin'), (7, 'TAG002/2026-12-02@Galileo', 42, now() at time zone 'utc' - interval '1 hour', 'admin')");
        var admin = await app.SignInAsync("admin");

        var tagged = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/booking-api/tagged", new { tagId = 41 }));
        // Tag 41 must return both PNRs, compared in sorted order; the extra tag 42 on the second
        // booking adds no duplicate.
        Assert.Equal(new[] { "TAG001", "TAG002" }, tagged.GetProperty("response").EnumerateArray().Select(e => e.GetProperty("Pnr").GetString()).Order());

        var empty = Guid.Empty;
        // The path takes the empty Guid, so only the pnr and gdsType query decide whether the trip
        // exists.
        var trip = await JsonAsync(await admin.GetAsync($"/en-GB/booking-api/{empty}/trip?pnr=TAG002&gdsType=Galileo"));
        Assert.True(trip.GetProperty("exists").GetBoolean());
        // the PNR is stored under another system
        var other = await JsonAsync(await admin.GetAsync($"/en-GB/booking-api/{empty}/trip?pnr=TAG002&gdsType=Amadeus"));
        Assert.False(other.GetProperty("exists").GetBoolean());
    }

    [Fact]
    public async Task Passengers_find_countries_and_cities_and_ingest_refuses_an_unknown_scheme()
    {
        // City OSL and airport GEN both carry city code OSL and country NO.
        await SqlAsync("INSERT INTO Place (IataCode, PlaceType, Name, CityCode, CountryCode, Latitude, Longitude, Altitude, LastChange, Confidence) VALUES "
            + "('OSL', 'C', 'Oslo', 'OSL', 'NO', 59.9, 10.7, 0, now(), 0), ('GEN', 'A', 'Gardermoen', 'OSL', 'NO', 60.2, 11.1, 0, now(), 0)");
        var admin = await app.SignInAsync("admin");

        // Query Osl must return exactly one place, the city OSL, and not the airport GEN beside
        // it.
        var city = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/passenger-api/find-locations", new { Query = "Osl" }));
        Assert.Equal("OSL", Assert.Single(city.GetProperty("Places").EnumerateArray()).GetProperty("Code").GetString());
        // The two-letter query NO comes back as a single place of type Country.
        var country = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/passenger-api/find-locations", new { Query = "NO" }));
        Assert.Equal("Country", Assert.Single(country.GetProperty("Places").EnumerateArray()).GetProperty("Type").GetString());

        var scheme = Guid.NewGuid();
        // The new random Guid names a scheme that no row refers to, so ingest answers with an
        // error naming that Guid and recognises nothing.
        var ingest = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/passenger-api/ingest", new[] { new { Gds = "Amadeus", SchemeGuid = scheme, Items = new[] { "TAG001" } } }));
        Assert.Equal($"Scheme {scheme} not found", ingest.GetProperty("error").GetString());
        Assert.Equal(0, ingest.GetProperty("recognizedCount").GetInt32());
    }

    [Fact]
    public async Task Unused_tickets_export_sorted_and_searched()
    {
        // Two active tickets whose ticket numbers place UNU001 before UNU002.
        await SqlAsync("INSERT INTO UnusedTickets (Gds, TicketNumber, PNR, PersonName, LoadDate, Status, LastUpdate, TransactionDate, PurgeDate, UsedCount, HasBookingInBackoffice, HasTicketInGds, HasBookingInGds, IsDeleted) VALUES "
            + "('Amadeus', '1172400000001', 'UNU001', 'SVENSSON/ERIK', now(), 'Active', now(), now(), now() + interval '300 days', 0, false, true, true, false), "
            + "('Amadeus', '1172400000002', 'UNU002', 'BERG/ANNA', now(), 'Active', now(), now(), now() + interval '300 days', 0, false, true, true, false)");
        var admin = await app.SignInAsync("admin");

        var all = await SpreadsheetTextAsync(await admin.GetAsync("/en-GB/unused-tickets/export?sort=TicketNumber&desc=true"));
        // Sorted by ticket number descending, UNU002 must appear before UNU001 in the shared
        // strings text.
        Assert.True(all.IndexOf("UNU002", StringComparison.Ordinal) < all.IndexOf("UNU001", StringComparison.Ordinal));
        // Search PNR:UNU001 must export that ticket's row only.
        var found = await SpreadsheetTextAsync(await admin.GetAsync("/en-GB/unused-tickets/export?search=PNR:UNU001"));
        Assert.Contains("UNU001", found);
        Assert.DoesNotContain("UNU002", found);
    }

    [Fact]
    public async Task Documents_export_refuses_a_filter_without_period_and_queues_a_deferred_export()
    {
        var admin = await app.SignInAsync("admin");
        // A form with sort alone and no filter.PeriodType must be refused with any status other
        // than OK.
        var noPeriod = await admin.PostAsync("/en-GB/documents/export", new FormUrlEncodedContent(new Dictionary<string, string> { ["sort"] = "created" }));
        Assert.NotEqual(HttpStatusCode.OK, noPeriod.StatusCode);

        var form = new Dictionary<string, string> { ["sort"] = "created", ["filter.PeriodType"] = "Ticketed" };
        // Once a period type is set, the immediate export answers with a file whose
        // Content-Disposition contains Export of documents.
        Assert.Contains("Export of documents", (await admin.PostAsync("/en-GB/documents/export", new FormUrlEncodedContent(form))).Content.Headers.ContentDisposition!.ToString());
        // The deferred export uses the same form, and its queued work is counted below as task
        // instances whose ParentId starts with the TicketExportTask type name.
        Assert.Equal(HttpStatusCode.OK, (await admin.PostAsync("/en-GB/documents/export-deferred", new FormUrlEncodedContent(form))).StatusCode);
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var count = new NpgsqlCommand("SELECT count(*) FROM TaskInstance WHERE ParentId LIKE 'EVDEFEN.Travel.Tasks.TicketExportTask,%'", db);
        // The check is at least 1 rather than exactly 1, because the shared database may hold
        // exports queued earlier.
        Assert.True((long)(await count.ExecuteScalarAsync())! >= 1);

        // Adds one comment to each of two tickets. Reading the second ticket then returns only its
        // own comment, which shows comments are kept per ticket.
        foreach (var (ticket, text) in new[] { ("1172400000101", "Refund asked by phone"), ("1172400000102", "Voided") })
            await JsonAsync(await admin.PostAsJsonAsync($"/en-GB/document-api/{ticket}/comments/add", new { comment = text }));
        var comments = await JsonAsync(await admin.GetAsync("/en-GB/document-api/1172400000102/comments"));
        Assert.Equal("Voided", Assert.Single(comments.GetProperty("commentList").EnumerateArray()).GetProperty("Content").GetString());
    }

    [Fact]
    public async Task Agent_console_search_opens_a_history_session_and_refuses_a_wrong_pnr()
    {
        var admin = await app.SignInAsync("admin");
        // The search text B! is answered with a message asking for a valid PNR, not with a
        // session.
        var wrong = await JsonAsync(await admin.GetAsync("/en-GB/agent-api/reservations/search?search=B!&gds=Amadeus"));
        Assert.Equal("Select valid PNR.", wrong.GetProperty("message").GetString());

        foreach (var pnr in new[] { "AGT001", "AGT002" })
        {
            var found = await JsonAsync(await admin.GetAsync($"/en-GB/agent-api/reservations/search?search={pnr}&gds=Amadeus"));
            // Each valid PNR opens a history session, and its workItemId must parse as a Guid.
            Assert.True(Guid.TryParse(found.GetProperty("workItemId").GetString(), out _));
        }
    }

    [Fact]
    public async Task Tags_are_created_and_listed_with_their_category()
    {
        var admin = await app.SignInAsync("admin");
        // Creates two tags for entity type Carrier; a tag with an empty name must then be refused.
        foreach (var name in new[] { "Refund", "VIP" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/tag-api/create", new { entityType = "Carrier", tagName = name }));
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/tag-api/create", new { entityType = "Carrier", tagName = "" })).StatusCode);

        var tags = await JsonAsync(await admin.GetAsync("/en-GB/tag-api/get-tags-with-categories?entityType=Carrier"));
        // The names are sorted before comparing, so only the set of Carrier tags matters.
        Assert.Equal(new[] { "Refund", "VIP" }, tags.GetProperty("tags").EnumerateArray().Select(e => e.GetProperty("name").GetString()).Order());
    }

    [Fact]
    public async Task Gds_queue_update_is_queued_per_known_office_and_ticketing_errors_are_listed()
    {
        // Registers two Amadeus offices; NOSUCHPCC below is not among them.
        await SqlAsync("INSERT INTO GdsOfficeInfo (Gds, PCC) VALUES ('Amadeus', 'TSTSE0001'), ('Amadeus', 'TSTSE0002')");
        var admin = await app.SignInAsync("admin");

        var ids = new List<Guid>();
        // Asks for a queue and category update for each PCC, and keeps the taskId of every reply.
        foreach (var pcc in new[] { "TSTSE0001", "TSTSE0002", "NOSUCHPCC" })
            ids.Add((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/gds-api/update-queues-and-categories", new { gdsType = "Amadeus", pcc }))).GetProperty("taskId").GetGuid());
        // The unknown PCC gets the empty Guid, meaning no task was queued for it.
        Assert.Equal(Guid.Empty, ids[2]);
        // The two known PCCs must each get a non-empty task id, and the two ids must differ.
        Assert.Equal(2, ids.Take(2).Distinct().Count(n => n != Guid.Empty));
        var check = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/gds-api/check-queues-and-categories", new { taskId = ids[0] }));
        // Checked straight after queuing, the first task is not yet reported as completed.
        Assert.False(check.GetProperty("completed").GetBoolean());

        var errors = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/gds-api/issue-ticket-errors", new { Gds = "Amadeus", SchemeTypeName = "Tickets" }));
        // The ticketing errors for Amadeus and scheme type Tickets must include an entry whose
        // Value is WrongFOP.
        Assert.Contains(errors.GetProperty("errors").EnumerateArray(), e => e.GetProperty("Value").GetString() == "WrongFOP");
    }
}
