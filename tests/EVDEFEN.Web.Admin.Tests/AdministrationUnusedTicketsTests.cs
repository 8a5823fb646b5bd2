/*
 * Walks the unused-ticket workflow of the administration API. The test sets an Active status
 * filter, searches by PNR prefix, selects tickets, hides the selection through set-status, and
 * then shows that a ticket already hidden is not updated again. Every step runs as a user that the
 * test inserts itself, so the stored filter and selection start out empty for that user.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.UnusedTickets.Data;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The unused tickets of the administration API, as an operator of this class's own (the
/// selection and filters are the user's), on tickets this class stores.
/// </summary>
public class AdministrationUnusedTicketsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        // Requires OK before the body is parsed, so a refused call fails the test here.
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// List entries may be plain id strings or objects with an Id property; both become id strings
    /// of the form gds/ticket number, for example Amadeus/1172400000301.
    /// </summary>
    private static string[] Ids(JsonElement list) => list.EnumerateArray().Select(n => n.ValueKind == JsonValueKind.String ? n.GetString()! : n.GetProperty("Id").GetString()!).ToArray();

    [Fact]
    public async Task Unused_tickets_are_filtered_selected_and_hidden_once()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // Inserts one user and three tickets in a single batch: two are Active and one is
            // already Hidden, and all their PNRs start with UNT30.
            await using var insert = new NpgsqlCommand("INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved) VALUES (@id, -1, 'unused-operator', 'unused-operator@example.com', @hash, true); "
                + "INSERT INTO UnusedTickets (Gds, TicketNumber, PNR, PersonName, LoadDate, Status, LastUpdate, TransactionDate, PurgeDate, UsedCount, HasBookingInBackoffice, HasTicketInGds, HasBookingInGds, IsDeleted) VALUES "
                + "('Amadeus', '1172400000301', 'UNT301', 'LIND/OLA', now(), 'Active', now(), now(), now() + interval '300 days', 0, false, true, true, false), "
                + "('Amadeus', '1172400000302', 'UNT302', 'HOLM/EVA', now(), 'Active', now(), now(), now() + interval '300 days', 0, false, true, true, false), "
                + "('Amadeus', '1172400000303', 'UNT303', 'DAHL/PER', now(), 'Hidden', now(), now(), now() + interval '300 days', 0, false, true, true, false)", db);
            insert.Parameters.AddWithValue("id", Guid.NewGuid());
            // The hash is made with BCrypt revision 2A from WebAdminFixture.Password, so the
            // fixture's usual sign-in password matches this user.
            insert.Parameters.AddWithValue("hash", BCrypt.Net.BCrypt.HashPassword(WebAdminFixture.Password, BCrypt.Net.SaltRevision.Revision2A));
            await insert.ExecuteNonQueryAsync();
        }
        var operatorClient = await app.SignInAsync("unused-operator");
        const string api = "/en-GB/administration-api/unused-tickets";
        // The Active filter is stored for this user first, because every search below is read
        // through it.
        await JsonAsync(await operatorClient.PostAsJsonAsync(api + "/filters", new UnusedTicketFilters { Status = UnusedTicketFilterStatus.Active }));

        // Search PNR:UNT30 matches all three tickets, but only the two Active ones pass the stored
        // filter; they are sorted by ticket number.
        var active = await JsonAsync(await operatorClient.GetAsync(api + "?search=PNR:UNT30&sort=TicketNumber"));
        Assert.Equal(["Amadeus/1172400000301", "Amadeus/1172400000302"], Ids(active.GetProperty("Collection")));

        // Selects both active tickets; the selection is kept by the server between calls.
        await JsonAsync(await operatorClient.PostAsJsonAsync(api + "/sel-tickets", new { ticketIdList = new[] { "Amadeus/1172400000301", "Amadeus/1172400000302" }, isSelected = true }));
        // Both tickets are selected, but the reported selection covers only the current search, so
        // searching UNT301 lists just that ticket.
        var selected = await JsonAsync(await operatorClient.GetAsync(api + "?search=PNR:UNT301"));
        Assert.Equal(["Amadeus/1172400000301"], Ids(selected.GetProperty("SelectedTicketIdList")));
        // With active tickets selected, hiding is reported as possible.
        Assert.True(selected.GetProperty("OuterSelectionState").GetProperty("IsPossibleHide").GetBoolean());

        // Without a ticketId, set-status acts on the whole selection, so both selected tickets are
        // reported as updated. Their order is not fixed, so they are sorted before comparing.
        var hidden = await JsonAsync(await operatorClient.PostAsJsonAsync(api + "/set-status", new { status = (int)UnusedTicketStatusEnum.Hidden, isSet = true }));
        Assert.Equal(["Amadeus/1172400000301", "Amadeus/1172400000302"], Ids(hidden.GetProperty("UpdatedTicketIdList")).Order());
        // Once hidden, none of the three tickets passes the Active filter, so the search returns
        // nothing.
        Assert.Empty((await JsonAsync(await operatorClient.GetAsync(api + "?search=PNR:UNT30"))).GetProperty("Collection").EnumerateArray());

        // A ticket already hidden is not hidden again.
        var again = await JsonAsync(await operatorClient.PostAsJsonAsync(api + "/set-status", new { status = (int)UnusedTicketStatusEnum.Hidden, isSet = true, ticketId = "Amadeus/1172400000303" }));
        // With a ticketId, set-status acts on that ticket alone, and the empty list shows that
        // nothing changed.
        Assert.Empty(again.GetProperty("UpdatedTicketIdList").EnumerateArray());
    }
}
