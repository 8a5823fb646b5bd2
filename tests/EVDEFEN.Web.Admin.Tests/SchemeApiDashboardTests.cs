/*
 * Seeds schemes, their instances and a designer user in one SQL batch, then walks the v2 scheme
 * list API. It checks the active list, paused instances, folder creation and moves, archiving a
 * folder, unarchiving one scheme and activating a draft version. Each step is checked through
 * later list and count calls, so the order matters. Two further tests list root schemes from an
 * empty request, and add and remove dashboard widgets.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The scheme list API (active list, paused items, folders and archive, activation check) and the dashboard's widgets
/// through the web admin as Program builds it.
/// </summary>
public class SchemeApiDashboardTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{answer.StatusCode}: {body}");
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Schemes_are_listed_archived_by_folder_and_unarchived_and_a_draft_shows_its_check_errors()
    {
        // Fresh ids keep these rows apart from other tests' schemes.
        Guid refunds = Guid.NewGuid(), reissues = Guid.NewGuid();
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // Refunds has version 1 with an activated time and version 2 without one, which is the
            // draft activated at the end. Of its three instances, the two sharing a state are
            // expected as paused.
            await using var insert = new NpgsqlCommand("INSERT INTO wfscheme (id, version, schemetype, deleted, name, created, createdby, author, activated, dryrun, state, lastsave) VALUES "
                + "(@refunds, 1, 'Unknown', false, 'Api refunds', now(), 'admin', 'admin', now(), false, 2, now()), (@refunds, 2, 'Unknown', false, 'Api refunds', now(), 'admin', 'admin', null, false, 0, now()), "
                + "(@reissues, 1, 'Unknown', false, 'Api reissues', now(), 'admin', 'admin', now(), false, 2, now()); "
                + "INSERT INTO schemeinstance (id, created, parentid, state, runcounter, failcounter, mainitemid, schemeid, forcedstart) VALUES "
                + "(gen_random_uuid(), now(), '', 2, 0, 0, 'XYZ789', @refunds, false), (gen_random_uuid(), now(), '', 2, 0, 0, 'ABC123', @refunds, false), (gen_random_uuid(), now(), '', 1, 0, 0, 'RUN111', @refunds, false); "
                + "INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved, FirstName, LastName) VALUES (gen_random_uuid(), -1, 'designer', 'designer@example.com', @hash, true, 'Dora', 'Design')", db);
            insert.Parameters.AddWithValue("refunds", refunds);
            insert.Parameters.AddWithValue("reissues", reissues);
            // The hash matches the fixture's shared password, so the designer can sign in.
            insert.Parameters.AddWithValue("hash", BCrypt.Net.BCrypt.HashPassword(WebAdminFixture.Password, BCrypt.Net.SaltRevision.Revision2A));
            await insert.ExecuteNonQueryAsync();
        }
        var designer = await app.SignInAsync("designer");
        // Posts to the v2 route and asserts OK.
        async Task<JsonElement> PostAsync(string action, object model) => await JsonAsync(await designer.PostAsJsonAsync($"/en-GB/scheme-api/v2/{action}", model));
        // The search "Api " matches both seeded names, with blank type and entity filters.
        async Task<string[]> ActiveAsync() => (await PostAsync("get-active-list", new { gdsType = "", schemeEntity = "", search = "Api " })).GetProperty("List").EnumerateArray().Select(n => n.GetProperty("Name").GetString()!).ToArray();

        // Refunds is listed once, although it has two versions.
        Assert.Equal(new[] { "Api refunds", "Api reissues" }, await ActiveAsync());
        var paused = await PostAsync("get-paused-items", new { schemeGuid = refunds.ToString() });
        // ABC123 comes before XYZ789, the reverse of insertion order. RUN111, in the other state,
        // is absent.
        Assert.Equal(new[] { "ABC123", "XYZ789" }, paused.GetProperty("items").EnumerateArray().Select(n => n.GetProperty("pnr").GetString()));

        // parentFolderId 0 makes a top-level folder, and the reply's tree item gives its id.
        var folder = (await PostAsync("folders/create", new { folderName = "Api tickets", isPublic = true, parentFolderId = 0 })).GetProperty("jsTreeItemData").GetProperty("Id").GetInt32();
        var subfolder = (await PostAsync("folders/create", new { folderName = "Api reissues", isPublic = true, parentFolderId = folder })).GetProperty("jsTreeItemData").GetProperty("Id").GetInt32();
        await PostAsync("folders/move-scheme", new { schemeId = refunds.ToString(), folderId = folder });
        // Reissues sits in the subfolder, so archiving the outer folder must reach schemes in
        // child folders.
        await PostAsync("folders/move-scheme", new { schemeId = reissues.ToString(), folderId = subfolder });
        // Archiving the outer folder changes both schemes, including the subfolder's.
        Assert.Equal(2, (await PostAsync("folders/archive", new { folderId = folder })).GetProperty("changedSchemeGuids").GetArrayLength());
        Assert.Equal(2, (await PostAsync("folders/has-archive", new { folderId = folder })).GetProperty("count").GetInt32());
        // The tree then reports archived content.
        Assert.True((await PostAsync("get-tree", new { })).GetProperty("archived").GetBoolean());
        Assert.Empty(await ActiveAsync());
        // Archiving an unknown folder id is not accepted.
        Assert.NotEqual(HttpStatusCode.OK, (await designer.PostAsJsonAsync("/en-GB/scheme-api/v2/folders/archive", new { folderId = 9999 })).StatusCode);

        // Unarchiving one scheme by guid puts it back on the active list and lowers the folder's
        // archive count from 2 to 1.
        await PostAsync("unarchive", new { schemeGuid = reissues });
        Assert.Equal(new[] { "Api reissues" }, await ActiveAsync());
        Assert.Equal(1, (await PostAsync("folders/has-archive", new { folderId = folder })).GetProperty("count").GetInt32());

        // The id "{guid}_2" picks draft version 2. Seeded without steps, it fails the activation
        // check, which reports why.
        var activation = await PostAsync("activate", new { schemeId = $"{refunds}_2" });
        Assert.False(activation.GetProperty("success").GetBoolean());
        Assert.Contains("No steps in the scheme.", activation.GetProperty("messageAsHtml").GetString());
    }

    [Fact]
    public async Task Root_schemes_are_listed_when_the_request_gives_no_page_size()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // archived is set explicitly here.
            await using var insert = new NpgsqlCommand("INSERT INTO wfscheme (id, version, schemetype, deleted, archived, name, created, createdby, author, activated, dryrun, state, lastsave) VALUES "
                + "(@id, 1, 'Unknown', false, false, 'Pageless refunds', now(), 'admin', 'admin', now(), false, 2, now())", db);
            insert.Parameters.AddWithValue("id", Guid.NewGuid());
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");

        // An empty object carries no page size, yet the scheme is still expected in the raw tree
        // text.
        var found = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/scheme-api/v2/get-tree-schemes", new { }));
        Assert.Contains("Pageless refunds", found.GetProperty("schemesTree").GetRawText());
    }

    [Fact]
    public async Task Dashboard_widgets_are_offered_added_listed_and_removed_and_a_too_fine_grain_refused()
    {
        var admin = await app.SignInAsync("admin");
        const string Widgets = "EVDEFEN.Web.Services.Dashboard.Widgets.";
        var all = await JsonAsync(await admin.GetAsync("/en-GB/dashboard-api/widgets/all"));
        // Seven widget types are offered.
        Assert.Equal(7, all.GetArrayLength());
        var settings = await JsonAsync(await admin.GetAsync("/en-GB/dashboard-api/settings?widgetType=SchemesDashboardWidget"));
        // The first grain offered for this widget type is "Minute".
        Assert.Equal("Minute", settings.GetProperty("timeGrains")[0].GetProperty("Value").GetString());

        var ids = new List<string>();
        // A dictionary is used because "$type" is not a valid C# member name. That key carries the
        // assembly-qualified widget type as the type discriminator.
        foreach (var type in new[] { "GdsStatisticsDashboardWidget", "GdsObjectsProcessedDashboardWidget", "OptimizationDashboardWidget", "SchemesDashboardWidget" })
            ids.Add((await JsonAsync(await admin.PostAsJsonAsync("/en-GB/dashboard-api/widgets/add", new Dictionary<string, object> { ["$type"] = $"{Widgets}{type}, EVDEFEN.Travel", ["name"] = type, ["period"] = "LastWeek" })))
                .GetProperty("id").GetString()!);
        // A statistics widget with the "Minute" grain is not accepted.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/dashboard-api/widgets/add", new Dictionary<string, object> { ["$type"] = $"{Widgets}GdsStatisticsDashboardWidget, EVDEFEN.Travel", ["timeGrain"] = "Minute" })).StatusCode);

        // Removes the first widget added.
        Assert.Equal(HttpStatusCode.OK, (await admin.PostAsync($"/en-GB/dashboard-api/widgets/{ids[0]}/remove", null)).StatusCode);
        var list = await JsonAsync(await admin.GetAsync("/en-GB/dashboard-api/widgets"));
        // The remaining three are listed with short type names in the order they were added, which
        // holds only while admin has no other widgets.
        Assert.Equal(new[] { "GdsObjectsProcessedDashboardWidget", "OptimizationDashboardWidget", "SchemesDashboardWidget" }, list.EnumerateArray().Select(n => n.GetProperty("type").GetString()));
    }
}
