/*
 * Tests support issues through the web admin against a running Redmine. It first fetches the
 * Redmine admin's API key and stores it, together with a site address unique to this run, in the
 * global settings the admin reads. Two issues are created, an upload whose file name has no
 * extension is refused in the answer body, and the list and search must return this run's issues
 * only. The global site address is cleared again at the end.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using BrivoLio.Settings;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// Support issues in Redmine (which .ci/services starts with the project, tracker and custom fields
/// IssueServiceV2 names), created, listed and searched through the web admin, signed in.
/// </summary>
public class IssuesRedmineTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        // The body is read twice, once as the failure message and once to parse, and is parsed
        // only after a 200 status.
        Assert.True(answer.StatusCode == HttpStatusCode.OK, await answer.Content.ReadAsStringAsync());
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// Builds the multipart form of a new issue with a subject, a fixed message and "agent" as
    /// watcher; callers may add more parts, such as attachments.
    /// </summary>
    private static MultipartFormDataContent Issue(string subject) =>
        new() { { new StringContent(subject), "Subject" }, { new StringContent("Please check the booking."), "Message" }, { new StringContent("agent"), "Watchers" } };

    [Fact]
    public async Task Issues_are_created_in_Redmine_listed_searched_and_a_file_without_extension_refused()
    {
        using (var redmine = new HttpClient())
        {
            // Signs in to Redmine's REST API with basic credentials, only to read the current
            // user's API key for the admin to use.
            redmine.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:evdefen-redmine")));
            var me = JsonDocument.Parse(await redmine.GetStringAsync(WebAdminFixture.RedmineUrl + "users/current.json")).RootElement;
            GlobalSettings.RedmineApiKey = me.GetProperty("user").GetProperty("api_key").GetString();
        }
        // The issues carry the site's address as their client domain, and the list shows that domain's alone
        var run = Guid.NewGuid().ToString("N")[..8];
        GlobalSettings.AdminWebSiteAddress = $"http://admin-{run}.test/";
        var admin = await app.SignInAsync("admin");
        foreach (var subject in new[] { "Refund not received", "Seat map missing" })
            Assert.True((await JsonAsync(await admin.PostAsync("/en-GB/issue-api/v2/add-issue", Issue($"{subject} {run}")))).GetProperty("success").GetBoolean());
        var withFile = Issue("Screenshot");
        // The part's file name is "screenshot" with no extension, so the admin must reject the
        // whole request.
        withFile.Add(new ByteArrayContent([1, 2]), "Attachments", "screenshot");
        // The refusal arrives as a 200 answer carrying an error text, which is why JsonAsync
        // passes and the message is compared exactly.
        Assert.Equal("Unable to load \"screenshot\" file without extension.", (await JsonAsync(await admin.PostAsync("/en-GB/issue-api/v2/add-issue", withFile))).GetProperty("error").GetString());

        var list = await JsonAsync(await admin.GetAsync("/en-GB/issue-api/v2/get-list?sort=id"));
        // Only the two issues created above carry this run's domain, so the total is 2 however
        // many issues Redmine already holds.
        Assert.Equal(2, list.GetProperty("totalCount").GetInt32());
        Assert.Equal(new[] { $"Refund not received {run}", $"Seat map missing {run}" }, list.GetProperty("issues").EnumerateArray().Select(n => n.GetProperty("Subject").GetString()));
        // "seat" matches "Seat map missing" regardless of case and does not match "Refund not
        // received".
        var found = await JsonAsync(await admin.GetAsync("/en-GB/issue-api/v2/get-list?search=seat"));
        Assert.Equal(new[] { $"Seat map missing {run}" }, found.GetProperty("issues").EnumerateArray().Select(n => n.GetProperty("Subject").GetString()));
        GlobalSettings.AdminWebSiteAddress = null;
    }
}
