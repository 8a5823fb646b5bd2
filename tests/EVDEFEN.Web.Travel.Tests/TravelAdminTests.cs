using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.TestHost;
using Xunit;
using static EVDEFEN.Web.Travel.Tests.Sites;

namespace EVDEFEN.Web.Travel.Tests;

/// <summary>
/// The travel admin site, read by staff signed in at the staff sign-in site (its forms cookie):
/// the travellers' conversations, the ticket API and the GDS API.
/// </summary>
[Collection("sites")]
public class TravelAdminTests(Sites sites)
{
    private HttpClient Agent()
    {
        sites.Sql("INSERT INTO applicationuser (id, applicationuserrole, username, email, isapproved) VALUES (gen_random_uuid(), @p0, 'AGENT1', 'agent1@example.com', true) ON CONFLICT DO NOTHING",
            (long)(BelbeRix.ApplicationUserRoleEnum.Agent | BelbeRix.ApplicationUserRoleEnum.CustomerService));
        return sites.Staff("agent1");
    }

    [Fact]
    public async Task Staff_read_and_answer_a_travellers_conversation_and_others_are_refused()
    {
        var carl = await sites.SignedInByPin("carl@example.com");
        await carl.PostAsync("api/Support/IssueWithoutBooking", new MultipartFormDataContent
        {
            { new StringContent("Where is my refund?"), "firstMessage" }, { new StringContent("carl@example.com"), "email" },
        });
        var agent = Agent();
        Assert.Equal(HttpStatusCode.Unauthorized, (await sites.Admin.GetTestClient().PostAsync("en-GB/api/conversations", Json(new { }))).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await sites.Staff("nobody").PostAsync("en-GB/api/conversations", Json(new { }))).StatusCode);

        var list = await (await agent.PostAsync("en-GB/api/conversations?type=Issues", Json(new { }))).Content.ReadAsStringAsync();
        var id = Regex.Match(list, @"""Id"":(\d+),[^{}]*?carl@example\.com", RegexOptions.IgnoreCase).Groups[1].Value;
        Assert.NotEmpty(id);
        Assert.Contains("Where is my refund?", await agent.GetStringAsync($"en-GB/api/conversations/{id}"));
        var answer = await agent.PostAsync("en-GB/api/conversations/messages/add", Json(new { Id = long.Parse(id), Content = "It was paid today." }));
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        Assert.Contains("It was paid today.", await agent.GetStringAsync($"en-GB/api/conversations/{id}/messages"));
        Assert.Contains("It was paid today.", await carl.GetStringAsync("api/Support/history/" + id));

        // a PDF sent from the reply form's file field is attached to the answer
        var withReceipt = new MultipartFormDataContent
        {
            { new StringContent(id), "id" }, { new StringContent("The receipt is attached."), "content" }, { new StringContent("0"), "replyOn" },
            { new StringContent(""), "emails" }, { new StringContent("false"), "markAsClosed" }, { new StringContent("0"), "assignTerm" }, { new StringContent(""), "clientEmail" },
            { new ByteArrayContent("%PDF-1.4"u8.ToArray()), "files", "receipt.pdf" },
        };
        Assert.Equal(HttpStatusCode.OK, (await agent.PostAsync("en-GB/api/conversations/messages/add-attach", withReceipt)).StatusCode);
        Assert.Contains("receipt.pdf", await agent.GetStringAsync($"en-GB/api/conversations/{id}/messages"));
    }

    [Fact]
    public async Task Staff_read_a_ticket_and_comment_on_it()
    {
        sites.Sql("""
            INSERT INTO gdsticket (ticketno, gdsbookingid, pnr, gds, carrier, issueddate, currency, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount)
            VALUES ('1172400000001', 'ABC123/2026-12-01@Amadeus', 'ABC123', 'Amadeus', 'SK', '2026-12-01 10:05', 'SEK', '2400', false, 2400, 2400, 0, 0, 0) ON CONFLICT DO NOTHING
            """);
        var agent = Agent();
        var ticket = await agent.GetStringAsync("en-GB/api/ticket/1172400000001");
        Assert.Contains("ABC123", ticket);
        var comment = await agent.PostAsync("en-GB/api/ticket/add-comment", Json(new { TicketNo = "1172400000001", Content = "Checked with SK" }));
        Assert.Equal(HttpStatusCode.OK, comment.StatusCode);
        Assert.Contains("Checked with SK", await agent.GetStringAsync("en-GB/api/ticket/1172400000001"));
        Assert.Equal(HttpStatusCode.Unauthorized, (await sites.Staff("nobody").GetAsync("en-GB/api/ticket/1172400000001")).StatusCode);
    }

    [Fact]
    public async Task Staff_turn_a_pasted_itinerary_into_a_timetable_and_unreadable_text_is_refused()
    {
        var agent = Agent();
        const string itinerary = """
                                   1  SK1415 Y 05MAR 4 ARNCPH HK1  0700 0810  05MAR  E  SK/ABCDEF
                                   2  SK1426 Y 12MAR 4 CPHARN HK1  1800 1910  12MAR  E  SK/ABCDEF
                                 """;
        var timetable = await agent.PostAsync("en-GB/api/gds/timetable", Json(new { Content = itinerary }));
        var html = await timetable.Content.ReadAsStringAsync();
        Assert.Contains("\"isSuccessful\":true", html);
        Assert.Contains("SK 1415", html);
        Assert.Contains("SK 1426", html);
        Assert.Contains("\"isSuccessful\":false", await (await agent.PostAsync("en-GB/api/gds/timetable", Json(new { Content = "no flights here" }))).Content.ReadAsStringAsync());
    }
}
