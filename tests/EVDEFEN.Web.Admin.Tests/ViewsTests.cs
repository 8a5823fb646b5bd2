/*
 * Opens server-rendered admin pages, as a signed-in or anonymous client, and checks each page's
 * HTML for a marker, after seeding the rows those pages read. PageAsync fails with the url, the
 * status and any redirect target, which exposes a bounce to the login page. The password reset
 * test follows the whole path: the reset request, the stored e-mail, the link, the form, the new
 * password and a fresh sign-in. The editor template test renders .cshtml views directly through a
 * controller built over a scope of the host's services, with no HTTP request.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.Web.Services.Extensions;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The server-rendered pages of the web admin (their compiled views, the editor templates built from .cshtml) and the
/// password reset from the mailed link, signed in as the fixture's users.
/// </summary>
public class ViewsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<string> PageAsync(HttpClient client, string url)
    {
        var answer = await client.GetAsync(url);
        var body = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.StatusCode == HttpStatusCode.OK, $"{url}: {answer.StatusCode} {answer.Headers.Location}");
        return body;
    }

    private static async Task ExecuteAsync(string sql)
    {
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var command = new NpgsqlCommand(sql, db);
        await command.ExecuteNonQueryAsync();
    }

    [Fact]
    public async Task Scheme_version_pages_open_with_their_scheme()
    {
        // Two schemes are stored so the page has to open the one named in its url, not simply the
        // first stored.
        Guid[] schemes = [Guid.NewGuid(), Guid.NewGuid()];
        await ExecuteAsync("INSERT INTO wfscheme (id, version, schemetype, deleted, name, created, createdby, author, activated, dryrun, state, lastsave) VALUES "
            + string.Join(", ", schemes.Select(n => $"('{n}', 1, 'Unknown', false, 'Scheme {n}', now(), 'admin', 'admin', now(), false, 2, now())")));
        var admin = await app.SignInAsync("admin");
        // Ids go into the url upper-case, and the page's init call must echo them in that form
        // with the _1 version suffix.
        foreach (var scheme in schemes.Select(n => n.ToString().ToUpperInvariant()))
            Assert.Contains($"init('{scheme}_1')", await PageAsync(admin, $"/en-GB/scheme/{scheme}_1"));
    }

    [Fact]
    public async Task Unused_tickets_templates_passengers_office_and_booking_pages_open()
    {
        // a home city with its time zone: the other classes' office lists (one database) read it
        await ExecuteAsync("INSERT INTO Place (IataCode, PlaceType, Name, CountryCode, Latitude, Longitude, Altitude, TimezoneId, LastChange, Confidence) VALUES ('VXO', 'C', 'Vaxjo', 'SE', 56.9, 14.8, 0, 'Europe/Stockholm', now(), 0)");
        var admin = await app.SignInAsync("admin");
        // The office is created with no agents. Its answer is not checked; the office page below
        // shows whether it exists.
        await admin.PostAsJsonAsync("/en-GB/administration-api/offices/create", new { Office = new { GdsType = "Sabre", OfficeId = "VIEW1", HomeCityCode = "VXO", Description = "Views office" }, Agents = Array.Empty<object>() });

        Assert.Contains("<title>Unused Tickets</title>", await PageAsync(admin, "/en-GB/unused-tickets"));
        Assert.Contains("<title>E-mail templates</title>", await PageAsync(admin, "/en-GB/templates"));
        Assert.Contains("<title>Templates</title>", await PageAsync(admin, "/en-GB/templates/12"));
        Assert.Contains("Passenger tracker", await PageAsync(admin, "/en-GB/passengers/now"));
        // The office id is the office code and the GDS type joined by '@'.
        Assert.Contains("data-office-id=\"VIEW1@Sabre\"", await PageAsync(admin, "/en-GB/offices/VIEW1@Sabre"));
        Assert.Contains("ng-repeat=\"booking in otherBookings\"", await PageAsync(admin, "/en-GB/monitor/booking"));
    }

    [Fact]
    public async Task Reset_password_link_opens_its_form_and_sets_the_password_and_an_unknown_link_is_refused()
    {
        // The stored password is not a hash of Renewed1, so the later sign-in with Renewed1 proves
        // that the reset set it.
        await ExecuteAsync($"INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved) VALUES ('{Guid.NewGuid()}', 1, 'forgetful', 'forgetful@example.com', 'x', true)");
        // This client never signs in: both the reset request and the password assignment are made
        // anonymously.
        var client = app.Server.CreateClient();
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync("/en-GB/account-api/reset-password", new { email = "forgetful@example.com" })).StatusCode);
        await using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        await db.OpenAsync();
        await using var mail = new NpgsqlCommand("SELECT HtmlBody FROM Email WHERE AddressTo = 'forgetful@example.com'", db);
        // The link is cut from the mailed HTML at the first quote, angle bracket or whitespace.
        // For example, href="/en-GB/reset-password?MagicGuid=abc%3D" yields the path up to and
        // including abc%3D.
        var link = Regex.Match((string)(await mail.ExecuteScalarAsync())!, @"/en-GB/reset-password\?MagicGuid=[^""<\s]+").Value;

        // The key is everything after the first '=', url-decoded. The split limit of 2 keeps any
        // later '=' inside the key.
        var guid = Uri.UnescapeDataString(link.Split('=', 2)[1]);
        // The form echoes the key in a value attribute; decoding the HTML first lets the check
        // match characters the page escapes.
        Assert.Contains($"value=\"{guid}\"", WebUtility.HtmlDecode(await PageAsync(client, link)));
        var set = await client.PostAsJsonAsync("/en-GB/account-api/assign-password", new { magicGuid = guid, password = "Renewed1", confirmPassword = "Renewed1" });
        Assert.True(JsonDocument.Parse(await set.Content.ReadAsStringAsync()).RootElement.GetProperty("success").GetBoolean());
        // Signing in with the new password and reaching account-api/me shows that the password
        // took effect.
        Assert.Equal(HttpStatusCode.OK, (await (await app.SignInAsync("forgetful", "Renewed1")).GetAsync("/en-GB/account-api/me")).StatusCode);

        // A random GUID, base64-encoded and url-escaped, matches no stored key. The page still
        // answers 200 but carries the error text.
        Assert.Contains("Invalid password recovery key.", await PageAsync(client, "/en-GB/reset-password?MagicGuid=" + Uri.EscapeDataString(Convert.ToBase64String(Guid.NewGuid().ToByteArray()))));
    }

    [Fact]
    public async Task Editor_templates_built_from_their_cshtml_render_their_step_or_condition()
    {
        using var scope = app.Host.Services.CreateScope();
        // ErrorController serves only as the object RenderViewAsync runs on. Its context carries
        // the scope's provider as RequestServices, with empty route data and an empty action
        // descriptor.
        var controller = new Controllers.ErrorController { ControllerContext = new(new(new DefaultHttpContext { RequestServices = scope.ServiceProvider }, new RouteData(), new ControllerActionDescriptor())) };
        // Each view path is built from the model type's own name, so each of the three models
        // needs a file of that name under EditorTemplates. The rendered HTML must contain the
        // type's short assembly-qualified name.
        foreach (var model in new object[] { new Travel.Processor.Conditions.BookingAgeCondition(), new Travel.Processor.WF.StepGdsWriteRemarkAction(), new Processor.WF.HttpServerNotificationActionStep() })
            Assert.Contains(BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(model.GetType()),
                await controller.RenderViewAsync($"~/Views/Shared/EditorTemplates/{model.GetType().Name}.cshtml", model));
    }
}
