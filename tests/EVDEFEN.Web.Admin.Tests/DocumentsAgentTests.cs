using System.Net;
using System.Net.Http.Json;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The web admin's documents API (v2), signed in as "admin".
/// </summary>
public class DocumentsAgentTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    [Fact]
    public async Task Documents_v2_queue_missing_document_exports_and_refuse_a_filter_without_dates()
    {
        var admin = await app.SignInAsync("admin");
        // NoPeriod (0) asks for start and end dates, which are missing
        var refused = await admin.PostAsJsonAsync("/en-GB/document-api/v2/tickets/export-missing", new { Filter = new { Period = 0 } });
        Assert.NotEqual(HttpStatusCode.OK, refused.StatusCode);

        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var count = new NpgsqlCommand("SELECT count(*) FROM TaskInstance WHERE ParentId LIKE 'EVDEFEN.Travel.Tasks.ExportMissingDocumentsTask,%'", db);
        var before = (long)(await count.ExecuteScalarAsync())!;
        // the current month (7) and the previous month (6)
        foreach (var period in new[] { 7, 6 })
            Assert.Equal(HttpStatusCode.OK, (await admin.PostAsJsonAsync("/en-GB/document-api/v2/tickets/export-missing", new { Filter = new { Period = period } })).StatusCode);
        Assert.Equal(before + 2, (long)(await count.ExecuteScalarAsync())!);
    }
}
