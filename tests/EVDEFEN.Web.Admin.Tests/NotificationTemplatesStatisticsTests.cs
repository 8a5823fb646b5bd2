/*
 * Tests the HTTP notification template API and the first statistics API through the signed-in web
 * admin. Templates are started from the blank template of the HttpNotificationScheme group, so
 * their allowed variable groups come from the server; they are saved, found by those groups, read,
 * cloned, and the clone is deleted. Statistics configurations are added through the v2 endpoint
 * and then listed, renamed and deleted through the first one. Reservation facts for a month are
 * requested as CSV and checked by their header.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The HTTP notification templates (HttpNotificationTemplateApiController) and the first statistics API
/// (StatisticsApiController) of the web admin, signed in as "admin", on rows this class stores.
/// </summary>
public class NotificationTemplatesStatisticsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Reads the body once and uses it both as the failure message for a non-200 status and as the
    /// JSON to parse.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, body);
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Http_notification_templates_are_saved_named_cloned_and_deleted_and_a_missing_one_refused()
    {
        var admin = await app.SignInAsync("admin");
        // The blank template the server offers for the group supplies AllowedVariableGroups, so
        // the saved templates use groups the server itself accepts.
        var template = (await JsonAsync(await admin.GetAsync("/en-GB/http-notification-template-api/new?group=HttpNotificationScheme"))).GetProperty("Template");
        var groups = template.GetProperty("AllowedVariableGroups").EnumerateArray().Select(n => n.GetString()).ToArray();
        Assert.NotEmpty(groups);
        foreach (var name in new[] { "Hook on rebooking", "Hook on queue" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/http-notification-template-api/save", new { templateJson = JsonSerializer.Serialize(new { Name = name, AllowedVariableGroups = groups, EndpointUrl = "http://127.0.0.1:1/hook" }) }));

        // Builds one "&group[]=" pair per group with the value escaped, for example groups A and B
        // give "&group[]=A&group[]=B"; appended after "?", this yields a harmless leading "&".
        string Query() => string.Concat(groups.Select(n => "&group[]=" + Uri.EscapeDataString(n!)));
        // Maps each listed template name to its numeric TemplateId, used for the detail and clone
        // calls below; names must be unique in the answer, or ToDictionary throws.
        var names = (await JsonAsync(await admin.GetAsync("/en-GB/http-notification-template-api/names?" + Query()))).GetProperty("templates")
            .EnumerateArray().ToDictionary(n => n.GetProperty("Name").GetString()!, n => n.GetProperty("TemplateId").GetInt64());
        // The first argument is the superset: both saved names must be among the listed names,
        // while other templates may also appear.
        Assert.Subset(names.Keys.ToHashSet(), new HashSet<string> { "Hook on rebooking", "Hook on queue" });
        // Asserts that check-name answers exists false for "Hook on queue".
        Assert.False((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/http-notification-template-api/check-name", new { templateName = "Hook on queue" }))).GetProperty("exists").GetBoolean());

        var details = await JsonAsync(await admin.GetAsync($"/en-GB/http-notification-template-api/{names["Hook on queue"]}"));
        Assert.Equal("http://127.0.0.1:1/hook", details.GetProperty("Template").GetProperty("EndpointUrl").GetString());
        // Clone answers with the new template's id as a string, which is then used in the delete
        // route.
        var clone = (await JsonAsync(await admin.PostAsync($"/en-GB/http-notification-template-api/{names["Hook on queue"]}/clone", null))).GetProperty("id").GetString();
        await JsonAsync(await admin.PostAsync($"/en-GB/http-notification-template-api/{clone}/delete", null));
        // After the delete, reading the clone must no longer answer 200.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.GetAsync($"/en-GB/http-notification-template-api/{clone}")).StatusCode);
    }

    [Fact]
    public async Task Statistics_configurations_are_renamed_and_deleted_and_reservation_facts_given_as_csv()
    {
        var admin = await app.SignInAsync("admin");
        foreach (var name in new[] { "First v1 view", "Second v1 view" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/statistics-api/v2/configurations/add", new { Name = name, Filter = "{}", Settings = "{}" }));
        // Only names ending " v1 view" are kept, so configurations from other tests do not count;
        // Id arrives as a string and is parsed to long.
        var list = (await JsonAsync(await admin.GetAsync("/en-GB/statistics-api/configurations"))).GetProperty("configurations").EnumerateArray()
            .Where(n => n.GetProperty("Name").GetString()!.EndsWith(" v1 view")).ToDictionary(n => n.GetProperty("Name").GetString()!, n => long.Parse(n.GetProperty("Id").GetString()!));
        Assert.Equal(2, list.Count);

        // An empty new name must be refused before the valid rename is tried.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/statistics-api/configurations/rename", new { configurationId = list["First v1 view"], newName = "" })).StatusCode);
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/statistics-api/configurations/rename", new { configurationId = list["First v1 view"], newName = "Renamed v1 view" }));
        Assert.Contains("Renamed v1 view", (await JsonAsync(await admin.GetAsync("/en-GB/statistics-api/configurations"))).GetRawText());
        // Deletes both stored ids, including the renamed one, so afterwards no name containing "
        // v1 view" may remain.
        foreach (var id in list.Values)
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/statistics-api/configurations/delete", new { configurationId = id }));
        Assert.DoesNotContain(" v1 view", (await JsonAsync(await admin.GetAsync("/en-GB/statistics-api/configurations"))).GetRawText());

        // The answer is read as text whatever its status; the check only needs the CSV header,
        // whose columns are quoted and separated by semicolons.
        var csv = await (await admin.GetAsync("/en-GB/statistics-api/data?factType=Reservation&startDate=2026-12-01&endDate=2026-12-31")).Content.ReadAsStringAsync();
        Assert.StartsWith("\"+GDS\";\"+Scheme name\";", csv);
    }
}
