/*
 * Seeds a booking with two tickets straight into the database and reads them back through the
 * ticket endpoints, including a refund check that stops at the missing coupons. It then creates
 * e-mail templates through the administration endpoint and runs them through the template tree,
 * clone, group listing and delete. Every request goes through a client signed in as admin.
 * JsonAsync fails the test with the response body on any status but 200 and returns the parsed
 * root.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The tickets (TicketApiController) and the e-mail templates (TemplateApiController) of the web admin, signed in as
/// "admin", on rows this class stores.
/// </summary>
public class TicketsTemplatesTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, body);
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Tickets_are_shown_with_their_booking_and_a_refund_check_refuses_a_ticket_without_coupons()
    {
        // The connection is scoped to this block, so the rows are written and the connection is
        // closed before any request is sent.
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // One booking id ties the booking, the two tiny ticket rows and the two full ticket
            // rows together. No coupon rows are stored for either ticket.
            await using var insert = new NpgsqlCommand("INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate) VALUES ('TKT101/2026-12-01@Galileo', 'Galileo', 'TKT101', '2026-12-01', '2026-12-01', '2026-12-01'); "
                + "INSERT INTO GdsTicketTiny (GdsBookingId, TicketNo, IsSystemIssuer, IsActual, IsDeletedFromPnr, ConfidentData) VALUES "
                + "('TKT101/2026-12-01@Galileo', '0572400000111', false, true, false, 0), ('TKT101/2026-12-01@Galileo', '0572400000112', false, true, false, 0); "
                + "INSERT INTO GdsTicket (TicketNo, GdsBookingId, PNR, Gds, Carrier, PaxSurname, PaxFirstname, BaseFareCalculated, Amount, AmountNd, YQAmount, ServiceFee, CommissionPayableAmount, SyncState, LastSynced) VALUES "
                + "('0572400000111', 'TKT101/2026-12-01@Galileo', 'TKT101', 'Galileo', 'AF', 'LIND', 'OLA', false, 0, 0, 0, 0, 0, 'Synchronized', now()), "
                + "('0572400000112', 'TKT101/2026-12-01@Galileo', 'TKT101', 'Galileo', 'AF', 'HOLM', 'EVA', false, 0, 0, 0, 0, 0, 'Synchronized', now())", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        // The passenger name is first name then surname, so PaxFirstname OLA and PaxSurname LIND
        // give 'OLA LIND'.
        foreach (var (ticketNo, passenger) in new[] { ("0572400000111", "OLA LIND"), ("0572400000112", "EVA HOLM") })
        {
            var details = await JsonAsync(await admin.GetAsync($"/en-GB/ticket-api/tickets/{ticketNo}"));
            Assert.Equal(passenger, details.GetProperty("ticket").GetProperty("passengerName").GetString());
            // segments is an object that carries the booking id, not an array.
            Assert.Equal("TKT101/2026-12-01@Galileo", details.GetProperty("segments").GetProperty("GdsBookingId").GetString());
        }
        // A truncated ticket number matches no ticket and yields 404, not an error status.
        Assert.Equal(HttpStatusCode.NotFound, (await admin.GetAsync("/en-GB/ticket-api/tickets/05724")).StatusCode);

        // the check is refused before any reservation system is asked for fare rules
        var refund = await JsonAsync(await admin.GetAsync("/en-GB/ticket-api/tickets/0572400000111/refund"));
        // The refusal arrives inside a 200 answer, as the error text of the refund object.
        Assert.Equal("Unable to check ticket: No coupons.", refund.GetProperty("refund").GetProperty("error").GetString());
    }

    [Fact]
    public async Task Templates_are_listed_in_the_tree_cloned_and_deleted_and_an_empty_id_refused()
    {
        var admin = await app.SignInAsync("admin");
        foreach (var name in new[] { "Tree refund letter", "Tree change letter" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/administration-api/templates/save", new { emailTemplateJson = JsonSerializer.Serialize(new { Name = name }) }));

        // Both names begin with 'Tree' while the search is lowercase, so the tree must match
        // without regard to case.
        var tree = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/template-api/get-tree", new { search = "tree", group = "" }));
        // Maps each item's name to its id; ToDictionary would throw if a name were listed twice.
        var items = tree.GetProperty("root").GetProperty("Items").EnumerateArray().ToDictionary(n => n.GetProperty("Name").GetString()!, n => n.GetProperty("Id").GetString()!);
        Assert.Subset(items.Keys.ToHashSet(), new HashSet<string> { "Tree refund letter", "Tree change letter" });

        // Clone answers with the new template's id, which the group listing must then contain.
        var clone = (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/template-api/clone", new { templateId = items["Tree refund letter"] }))).GetProperty("templateId").GetString();
        string Listed(JsonElement list) => list.GetProperty("templates").GetRawText();
        // This is a substring test on the raw JSON of templates, so it only shows that the id
        // appears somewhere in that list.
        Assert.Contains(clone!, Listed(await JsonAsync(await admin.PostAsJsonAsync("/en-GB/template-api/group-templates", new { allowedVariableGroups = new[] { "System" } }))));
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/template-api/delete", new { templateId = clone }));
        Assert.DoesNotContain(clone!, Listed(await JsonAsync(await admin.PostAsJsonAsync("/en-GB/template-api/group-templates", new { allowedVariableGroups = new[] { "System" } }))));
        // An empty id is refused; any status other than 200 passes.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/template-api/delete", new { templateId = "" })).StatusCode);
    }
}
