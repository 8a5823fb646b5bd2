/*
 * Tests the processing-dependency scheme list and the pages of the React front end. Scheme rows
 * are written straight into the wfscheme table, and the list is checked both unfiltered and
 * filtered by GDS. For the pages, an unknown path must redirect to the error page, a known page
 * must serve the front end's built index.html, which the test writes into the host's content root,
 * and a user without the role must get 403.
 */
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The processing dependencies' API (info/...) and the pages of the front end (ReactPages), signed in as the fixture's users.
/// </summary>
public class InfoReactPagesTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    [Fact]
    public async Task Info_lists_the_enabled_schemes_and_those_of_one_gds()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, schemetype, schemetypedata) VALUES "
                + "(gen_random_uuid(), 1, 'Info Amadeus QC', false, now(), false, 2, now(), 'GdsOptimizationSchemeType', '{\"GdsType\":\"Amadeus\"}'), "
                + "(gen_random_uuid(), 1, 'Info Sabre QC', false, now(), false, 2, now(), 'GdsOptimizationSchemeType', '{\"GdsType\":\"Sabre\"}')", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");
        // Only names starting with "Info " are kept, and they are sorted, so schemes stored by
        // other tests in the same database do not change the comparison.
        async Task<string[]> NamesAsync(string query) => JsonDocument.Parse(await admin.GetStringAsync("/info/schemes" + query)).RootElement
            .EnumerateArray().Select(n => n.GetProperty("name").GetString()!).Where(n => n.StartsWith("Info ")).Order().ToArray();

        Assert.Equal(new[] { "Info Amadeus QC", "Info Sabre QC" }, await NamesAsync(""));
        Assert.Equal(new[] { "Info Sabre QC" }, await NamesAsync("?gds=Sabre"));
    }

    [Fact]
    public async Task React_pages_serve_the_front_end_entry_file_by_role()
    {
        var admin = await app.SignInAsync("admin");
        var missing = await admin.GetAsync("/en-GB/users/list");
        // The test reads the Location header from this answer itself, so it expects the redirect
        // to come back to it rather than be followed.
        Assert.Equal("/en-GB/error", missing.Headers.Location!.ToString());

        // The page serves the file at react-packages/Common/dist/index.html under the host's
        // content root; writing it here gives the page known content whether or not a front-end
        // build exists.
        var entry = Path.Combine(app.Host.Services.GetRequiredService<IWebHostEnvironment>().ContentRootPath, "react-packages", "Common", "dist", "index.html");
        Directory.CreateDirectory(Path.GetDirectoryName(entry)!);
        File.WriteAllText(entry, "<div id=\"root\"></div>");
        Assert.Equal("<div id=\"root\"></div>", await admin.GetStringAsync("/en-GB/offices"));
        // A fresh session as "agent" must be refused this page with 403, while "admin" receives
        // the file.
        Assert.Equal(HttpStatusCode.Forbidden, (await (await app.SignInAsync("agent")).GetAsync("/en-GB/offices")).StatusCode);
    }
}
