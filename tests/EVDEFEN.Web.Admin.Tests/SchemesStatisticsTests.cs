/*
 * Drives the scheme, scheme-step, statistics, report, variable and navigation endpoints of the
 * running admin host over HTTP. Where an endpoint only reads, the test first writes the rows it
 * reads straight into the test database. Each test signs in through the fixture, which keeps the
 * auth cookie on the returned client. Answers are checked through JsonAsync, which fails the test
 * with the status and body on anything but 200. ExecuteAsync opens its own connection for each
 * batch of statements, so the seeded rows are written before the first request is sent.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// Schemes and steps, statistics (and the export task it queues), reports, variables and navigation,
/// through the web admin as Program builds it, signed in as the fixture's users.
/// </summary>
public class SchemesStatisticsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Reads the body before checking the status so that a failure message carries both. The root
    /// element stays usable because the JsonDocument is never disposed.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{answer.StatusCode}: {body}");
        return JsonDocument.Parse(body).RootElement;
    }

    /// <summary>
    /// Runs one or more semicolon-separated statements on a fresh connection to the database
    /// TestDatabase.Use returns. Values are spliced into the SQL text, not bound as parameters.
    /// </summary>
    private static async Task ExecuteAsync(string sql)
    {
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var command = new NpgsqlCommand(sql, db);
        await command.ExecuteNonQueryAsync();
    }

    [Fact]
    public async Task Schemes_open_at_their_enabled_version_and_steps_list_carriers_and_offices()
    {
        // Both rows share one new id. Version 1 carries an activation time and version 2 none, and
        // version 2 is the later save, made by 'editor'.
        var scheme = Guid.NewGuid();
        await ExecuteAsync("INSERT INTO wfscheme (id, version, schemetype, deleted, name, created, createdby, author, activated, dryrun, state, lastsave) VALUES "
            + $"('{scheme}', 1, 'Unknown', false, 'Refunds', now(), 'admin', 'admin', now(), false, 2, now() - interval '1 day'), "
            + $"('{scheme}', 2, 'Unknown', false, 'Refunds', now(), 'admin', 'editor', null, false, 0, now()); "
            + "INSERT INTO Carrier (Code, Name) VALUES ('LH', 'Lufthansa'), ('BA', 'British Airways'); "
            + "INSERT INTO GdsOfficeInfo (Gds, PCC, AgentIataCode) VALUES ('Amadeus', 'LONAB1', '91234567'), ('Sabre', 'X1Y2', '12345678')");
        var admin = await app.SignInAsync("admin");

        // The id is sent upper-case and without a version. The answer is a redirect whose target
        // ends in id_1, the activated version, and it is compared ignoring case because the casing
        // differs from the GUID's default form.
        var page = await admin.GetAsync($"/en-GB/scheme/{scheme.ToString().ToUpperInvariant()}");
        Assert.Equal(HttpStatusCode.Redirect, page.StatusCode);
        Assert.EndsWith($"{scheme}_1", page.Headers.Location!.ToString(), StringComparison.OrdinalIgnoreCase);
        // The details report who saved the latest version, version 2, even though the page opened
        // version 1.
        var details = await JsonAsync(await admin.GetAsync($"/en-GB/scheme-analysis-api/schemes/{scheme}/details"));
        Assert.Equal("editor", details.GetProperty("LastVersionLastSavedBy").GetString());
        // A non-GUID id must not succeed; any status other than 200 passes.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.GetAsync("/en-GB/scheme-analysis-api/schemes/not-a-guid/details")).StatusCode);

        var carriers = await JsonAsync(await admin.GetAsync("/en-GB/scheme-step-api/get-carrier-codes"));
        // Superset only needs the two seeded codes to be among those returned, each read from a
        // Value property.
        Assert.Superset(new HashSet<string> { "BA", "LH" }, carriers.EnumerateArray().Select(n => n.GetProperty("Value").GetString()).ToHashSet());
        // Offices are listed by their agent IATA code, not by PCC, so the seeded numeric codes are
        // what must come back.
        var offices = await JsonAsync(await admin.GetAsync("/en-GB/scheme-step-api/get-iata"));
        Assert.Superset(new HashSet<string> { "12345678", "91234567" }, offices.EnumerateArray().Select(n => n.GetProperty("Value").GetString()).ToHashSet());
    }

    [Fact]
    public async Task Statistics_configurations_are_added_listed_and_renamed_and_the_export_is_queued_as_a_task()
    {
        var admin = await app.SignInAsync("admin");
        // The two names are added in this order and the list is compared exactly, so the endpoint
        // must return them in insertion order with no other configurations.
        foreach (var name in new[] { "Tags by GDS", "Tags by scheme" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/statistics-api/v2/configurations/add", new { Name = name, Filter = "{}", Settings = "{}" }));
        var list = await JsonAsync(await admin.GetAsync("/en-GB/statistics-api/v2/configurations"));
        Assert.Equal(new[] { "Tags by GDS", "Tags by scheme" }, list.EnumerateArray().Select(n => n.GetProperty("name").GetString()));

        // The id arrives as a JSON string while rename takes a long, hence the parse. It belongs
        // to the first listed configuration, 'Tags by GDS'.
        var id = list[0].GetProperty("id").GetString();
        // An empty name is refused before the valid rename, so the configuration is still 'Tags by
        // GDS' when it is renamed.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/statistics-api/v2/configurations/rename", new { ConfigurationId = long.Parse(id!), Name = "" })).StatusCode);
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/statistics-api/v2/configurations/rename", new { ConfigurationId = long.Parse(id!), Name = "Tags per GDS" }));
        Assert.Contains("Tags per GDS", (await JsonAsync(await admin.GetAsync("/en-GB/statistics-api/v2/configurations"))).GetRawText());

        // The export request only stores a task. Counting the TaskInstance rows whose data
        // mentions StatisticsExportTask proves that exactly one was queued.
        Assert.Equal(HttpStatusCode.OK, (await admin.PostAsync("/en-GB/statistics/export", null)).StatusCode);
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var count = new NpgsqlCommand("SELECT count(*) FROM TaskInstance WHERE data LIKE '%StatisticsExportTask%'", db);
        Assert.Equal(1L, (long)(await count.ExecuteScalarAsync())!);
    }

    [Fact]
    public async Task Report_templates_are_created_from_a_new_template_and_found_by_name()
    {
        var admin = await app.SignInAsync("admin");
        var types = await JsonAsync(await admin.GetAsync("/en-GB/report-api/types"));
        // Whichever report type is listed first is used; the new-template endpoint returns a
        // configuration and delivery skeleton for that type.
        var reportType = types[0].GetProperty("value").GetString();
        foreach (var name in new[] { "Monthly refunds", "Weekly sales" })
        {
            // The answer is reparsed as a mutable JsonNode so the name inside configuration can be
            // set.
            var template = JsonNode.Parse((await JsonAsync(await admin.GetAsync($"/en-GB/report-api/templates/new?reportType={reportType}"))).GetRawText())!;
            template["configuration"]!["name"] = name;
            // DeepClone is needed because a JsonNode that already has a parent under template
            // cannot be added to a second object.
            await JsonAsync(await admin.PostAsync("/en-GB/report-api/templates/create", new StringContent(
                new JsonObject { ["reportType"] = reportType, ["folderId"] = "0", ["configuration"] = template["configuration"]!.DeepClone(), ["delivery"] = template["delivery"]!.DeepClone() }.ToJsonString(),
                System.Text.Encoding.UTF8, "application/json")));
        }
        // An empty reportType must not yield a template.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.GetAsync("/en-GB/report-api/templates/new?reportType=")).StatusCode);

        // 'refund' occurs only in 'Monthly refunds', so 'Weekly sales' must be left out and
        // exactly one item found.
        var found = await JsonAsync(await admin.GetAsync("/en-GB/report-api/templates/root-folder?search=refund"));
        var item = Assert.Single(found.GetProperty("items").EnumerateArray());
        Assert.Equal("Monthly refunds", item.GetProperty("name").GetString());
    }

    [Fact]
    public async Task Variables_are_created_listed_and_a_taken_name_refused()
    {
        var admin = await app.SignInAsync("admin");
        foreach (var name in new[] { "HelpdeskMail", "HelpdeskPhone" })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/variable-api/create", new { name, scope = 1, type = "String", sourceJson = "{}", description = "Helpdesk" }));
        // The name must be unique, so a second HelpdeskMail is refused, here sent without a
        // description.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/variable-api/create", new { name = "HelpdeskMail", scope = 1, type = "String", sourceJson = "{}" })).StatusCode);

        var list = await JsonAsync(await admin.GetAsync("/en-GB/variable-api/variables"));
        // The list wraps its entries in a variables property, and each entry spells Name with a
        // capital letter.
        Assert.Superset(new HashSet<string> { "HelpdeskMail", "HelpdeskPhone" }, list.GetProperty("variables").EnumerateArray().Select(n => n.GetProperty("Name").GetString()).ToHashSet());
    }

    [Fact]
    public async Task Navigation_gives_the_back_office_user_his_menus()
    {
        // The flag is set before signing in, so the navigation query below sees admin as a
        // back-office user.
        await ExecuteAsync("UPDATE ApplicationUser SET IsBackofficeUser = true WHERE UserName = 'admin'");
        var admin = await JsonAsync(await (await app.SignInAsync("admin")).GetAsync("/en-GB/navigation-api/query"));
        Assert.True(admin.GetProperty("IsBackOfficeUser").GetBoolean());
        Assert.Contains(admin.GetProperty("MainMenu").EnumerateArray(), n => n.GetProperty("title").GetString() == "Statistics");
        Assert.Contains(admin.GetProperty("UserMenu").EnumerateArray(), n => n.GetProperty("title").GetString() == "Log out");

        // A client from the server without the login cookie still gets a 200 answer, one that
        // marks it as not authenticated rather than refusing it.
        var anonymous = await JsonAsync(await app.Server.CreateClient().GetAsync("/en-GB/navigation-api/query"));
        Assert.False(anonymous.GetProperty("IsAuthenticated").GetBoolean());
    }
}
