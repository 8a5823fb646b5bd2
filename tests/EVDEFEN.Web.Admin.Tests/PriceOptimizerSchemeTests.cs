/*
 * Drives the scheme editor endpoints over HTTP as a signed-in user: it creates schemes, searches
 * for them, renames, loads and saves them, and asks get-entity for one editor type and one foreign
 * type. JsonAsync is the common gate for every call. It fails with the status and body on anything
 * but 200 and returns the parsed root. The first test inserts its own user row before signing in.
 * Both tests run against the fixture's shared web app and database.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The older scheme editor API (/scheme-api/, PriceOptimizerSchemeApiController) through the web admin as Program builds it.
/// </summary>
public class PriceOptimizerSchemeTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        var body = await answer.Content.ReadAsStringAsync();
        // Putting the body in the failure message shows the server's error text when a call does
        // not return 200.
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{answer.StatusCode}: {body}");
        return JsonDocument.Parse(body).RootElement;
    }

    [Fact]
    public async Task Schemes_are_created_listed_by_search_opened_renamed_and_saved_and_a_save_without_id_refused()
    {
        // The editor loads a scheme for edit under the user's full name, so the user has one
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // The user is given a first and last name because the editor opens a scheme for edit
            // under the user's full name.
            await using var insert = new NpgsqlCommand("INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved, FirstName, LastName) VALUES (gen_random_uuid(), -1, 'poeditor', 'poeditor@example.com', @hash, true, 'Pia', 'Editor')", db);
            // The row holds a BCrypt hash of WebAdminFixture.Password, the same constant the
            // fixture's sign-in is built around.
            insert.Parameters.AddWithValue("hash", BCrypt.Net.BCrypt.HashPassword(WebAdminFixture.Password, BCrypt.Net.SaltRevision.Revision2A));
            await insert.ExecuteNonQueryAsync();
        }
        var editor = await app.SignInAsync("poeditor");
        const string Api = "/en-GB/scheme-api/";
        var ids = new List<string>();
        foreach (var name in new[] { "Po refunds", "Po reissues" })
        {
            // "new" returns an unsaved scheme of the given name and type; "create" stores its raw
            // JSON and answers with the new scheme's URL.
            var scheme = (await JsonAsync(await editor.PostAsJsonAsync(Api + "new", new { name, schemeTypeName = "NonGdsSchemeType" }))).GetProperty("scheme");
            var url = (await JsonAsync(await editor.PostAsJsonAsync(Api + "create", new { schemeJson = scheme.GetRawText() }))).GetProperty("url").GetString()!;
            // The scheme id is taken from the returned URL at index 3 of a split on '/'; for a
            // path like "/x/y/42" the split gives "", "x", "y", "42".
            ids.Add(url.Split('/')[3]);
        }
        // Returns the draft name of each listed scheme, in the order the index gives them.
        async Task<string[]> ListAsync(string search) => (await JsonAsync(await editor.GetAsync(Api + "index?search=" + Uri.EscapeDataString(search))))
            .GetProperty("list").EnumerateArray().Select(n => n.GetProperty("Draft").GetProperty("Name").GetString()!).ToArray();
        // Both names begin with "Po re", and the expected array also fixes their order; any other
        // scheme whose name matches the search would break the equality.
        Assert.Equal(new[] { "Po refunds", "Po reissues" }, await ListAsync("Po re%"));

        await JsonAsync(await editor.PostAsJsonAsync(Api + "rename", new { schemeId = ids[1], newName = "Po exchanges" }));
        // load takes a form post, and its body is parsed into a mutable JsonNode so a property can
        // be changed before the scheme is saved back.
        var opened = JsonNode.Parse(await (await editor.PostAsync(Api + "load", new FormUrlEncodedContent(new Dictionary<string, string> { ["schemeId"] = ids[0] }))).Content.ReadAsStringAsync())!;
        opened["Description"] = "Refund flows";
        // compressed=false sends the edited scheme as plain JSON, with the scheme id in the query.
        await JsonAsync(await editor.PostAsync($"{Api}save?schemeId={ids[0]}&compressed=false", new StringContent(opened.ToJsonString(), Encoding.UTF8, "application/json")));

        Assert.Equal("Po exchanges", (await JsonAsync(await editor.PostAsJsonAsync(Api + "info", new { schemeId = ids[1] }))).GetProperty("schemeName").GetString());
        // "refund flows" can match the first scheme only through the Description set above, and in
        // a different letter case.
        Assert.Equal(new[] { "Po refunds" }, await ListAsync("refund flows"));
        // The same body posted without a schemeId in the query must be refused.
        Assert.NotEqual(HttpStatusCode.OK, (await editor.PostAsync(Api + "save?compressed=false", new StringContent(opened.ToJsonString(), Encoding.UTF8, "application/json"))).StatusCode);
    }

    [Fact]
    public async Task An_entity_of_the_editor_is_read_back_and_one_of_another_type_refused()
    {
        var admin = await app.SignInAsync("admin");
        const string Api = "/en-GB/scheme-api/get-entity";
        // The filter rule's type is named in the short assembly-qualified form that get-entity
        // takes.
        var filter = BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(typeof(EVDEFEN.Processor.Rules.Filter));

        Assert.True((await JsonAsync(await admin.PostAsJsonAsync(Api, new { type = filter, entityJson = "{}" }))).TryGetProperty("entity", out _));
        // A type that is not one of the editor's entities, given by its full assembly-qualified
        // name, must be refused even though its JSON is valid.
        Assert.NotEqual(HttpStatusCode.OK, (await admin.PostAsJsonAsync(Api, new { type = typeof(List<string>).AssemblyQualifiedName, entityJson = "[\"refunds\"]" })).StatusCode);
    }
}
