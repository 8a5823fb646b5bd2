/*
 * Tests the monitor of running scheme instances and its e-mail attachment downloads through the
 * web admin. The first test writes a scheme, two bookings, tickets for the first booking, one
 * instance per booking and a tag on both instances straight into the database using fresh GUIDs.
 * It then lists the instances by tag, marks them as favourites so the "self" selection returns
 * their PNRs and bookings, lists the first instance's tickets and checks that an unknown instance
 * is refused. The second test stores two e-mails, one with an inline attachment and one without,
 * plus rows in EmailAttachment. It downloads every attachment the monitor lists, checks that
 * unknown attachments and e-mails redirect to the error page, and checks the health endpoint.
 */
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
    /// <summary>
    /// Reads the body once and puts both status and body into the failure message, then parses the
    /// body of a 200 answer.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{answer.StatusCode}: {body}");
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Instances_are_listed_by_tag_and_selection_with_their_bookings_tickets_and_an_unknown_instance_is_refused()
    {
        // Fresh GUIDs keep these rows apart from those of other tests sharing the database.
        Guid scheme = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
        // This type name is stored as the instances' mainitemtype and, joined with "|" and the
        // booking id, as their mainitem.
        const string Booking = "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel";
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // One batch writes, in this order, the scheme, two bookings, two ticket rows in both
            // GdsTicketTiny and GdsTicket for MON001 only, one instance per booking under the
            // scheme, and a tag created one hour earlier in UTC on each instance.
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

        // Both instances carry tag 77, and limit 10 is above 2, so totalCount and the returned ids
        // must cover exactly these two instances.
        var tagged = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/tagged", new { tagId = 77, limit = 10 }));
        Assert.Equal(2, tagged.GetProperty("totalCount").GetInt64());
        // Ids from the server are lower-cased and both sides are sorted, so neither casing nor
        // order affects the comparison; Guid.ToString already gives lower case.
        Assert.Equal(new[] { first, second }.Select(n => n.ToString()).Order(), tagged.GetProperty("instances").EnumerateArray().Select(n => n.GetProperty("Id").GetString()!.ToLowerInvariant()).Order());

        // The instance ids are sent under the bookingIdList field; the "self" calls below then
        // return exactly these two instances.
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/set-favorites", new { bookingIdList = new[] { first.ToString(), second.ToString() }, isFavorite = true }));
        var selected = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/pnrs", new { self = true }));
        Assert.Equal(new[] { "MON001", "MON002" }, selected.GetProperty("items").EnumerateArray().Select(n => n.GetString()).Order());
        // Results are sorted before comparing, so the check does not depend on the started,
        // descending order requested here.
        var page = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/monitor-api/bookings", new { self = true, sort = "started", desc = true }));
        // Each item is reduced to its PNR and the name of its first scheme instance's scheme,
        // which shows the instance was joined back to the stored scheme.
        Assert.Equal(new[] { "MON001 Monitor refunds", "MON002 Monitor refunds" }, page.GetProperty("items").EnumerateArray()
            .Select(n => $"{n.GetProperty("PNR").GetString()} {n.GetProperty("SchemeInstances")[0].GetProperty("SchemeName").GetString()}").Order());

        var tickets = await JsonAsync(await admin.PostAsync($"/en-GB/monitor-api/{first}/tickets", null));
        // The two tickets were stored only for MON001, and are expected in ticket-number order.
        Assert.Equal(new[] { "2205550000001", "2205550000002" }, tickets.GetProperty("items").EnumerateArray().Select(n => n.GetProperty("TicketNo").GetString()));
        // A new GUID matches no instance, so the tickets call must answer with a status other than
        // 200.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsync($"/en-GB/monitor-api/{Guid.NewGuid()}/tickets", null)).StatusCode);
    }

    [Fact]
    public async Task Email_attachments_listed_by_the_monitor_download_by_route_and_unknown_ones_are_refused()
    {
        long first, second;
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // Inserts one sent e-mail with the given inline attachment and name and returns its
            // generated Id via RETURNING; DBNull.Value stores SQL NULL for an e-mail without one.
            async Task<long> InsertEmailAsync(object document, object name)
            {
                await using var insert = new NpgsqlCommand("INSERT INTO Email (Created, EmailType, Subject, IsSent, SendCount, ToClient, Failed, SendSeparateEmails, ToListId, IsTest, Attachment, AttachmentFileName) "
                    + "VALUES (now(), 0, 'Tickets', true, 1, true, false, false, @empty, false, @document, @name) RETURNING Id", db);
                insert.Parameters.AddWithValue("empty", Guid.Empty);
                insert.Parameters.AddWithValue("document", document);
                insert.Parameters.AddWithValue("name", name);
                return (long)(await insert.ExecuteScalarAsync())!;
            }
            // The first e-mail carries an inline attachment, the UTF-8 bytes of "itinerary", named
            // itinerary.pdf; the second has none.
            first = await InsertEmailAsync("itinerary"u8.ToArray(), "itinerary.pdf");
            second = await InsertEmailAsync(DBNull.Value, DBNull.Value);
            // The first e-mail gets two more attachments and the second one; bodies are cast from
            // text to bytea, so each downloads as that text.
            await using var attach = new NpgsqlCommand("INSERT INTO EmailAttachment (EmailId, Name, Body) VALUES (@first, 'ticket-1.txt', 'one'::bytea), (@first, 'ticket-2.txt', 'two'::bytea), (@second, 'receipt.txt', 'paid'::bytea)", db);
            attach.Parameters.AddWithValue("first", first);
            attach.Parameters.AddWithValue("second", second);
            await attach.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        // Each expected entry is "file name=body"; for the first e-mail the inline attachment must
        // come before its two table attachments.
        foreach (var (email, expected) in new[] { (first, new[] { "itinerary.pdf=itinerary", "ticket-1.txt=one", "ticket-2.txt=two" }), (second, new[] { "receipt.txt=paid" }) })
        {
            var details = await JsonAsync(await admin.PostAsync($"/en-GB/monitor-api/emails/{email}", null));
            var downloaded = new List<string>();
            foreach (var attachment in details.GetProperty("attachments").EnumerateArray())
            {
                // The file is fetched by the attachment id the monitor listed, through the
                // /monitor route rather than /monitor-api.
                var answer = await admin.GetAsync($"/en-GB/monitor/emails/{email}/attachments/{attachment.GetProperty("id").GetString()}");
                Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
                // FileNameStar is the RFC 5987 form of the name in the Content-Disposition header,
                // compared together with the downloaded body.
                downloaded.Add($"{answer.Content.Headers.ContentDisposition!.FileNameStar}={await answer.Content.ReadAsStringAsync()}");
            }
            Assert.Equal(expected, downloaded);
        }

        // an unknown attachment of a known e-mail, and an unknown e-mail, go to the error page
        foreach (var unknown in new[] { $"/en-GB/monitor/emails/{second}/attachments/0", $"/en-GB/monitor/emails/{first + second}/attachments/1" })
            Assert.Equal("/en-GB/error", (await admin.GetAsync(unknown)).Headers.Location?.OriginalString);
        // A client created straight from the test server has no sign-in, so the health endpoint
        // must answer 200 without one.
        Assert.Equal(HttpStatusCode.OK, (await app.Server.CreateClient().GetAsync("/web/health")).StatusCode);
    }
}
