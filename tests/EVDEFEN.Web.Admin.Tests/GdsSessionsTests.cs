extern alias AmadeusStandIn;
using System.Net;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using AmadeusStandIn::AmadeusWebServices;
using EVDEFEN.Travel.Amadeus;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The GDS console's sessions (GdsSessionApiController), signed in as "admin", on the Amadeus stand-in: two locked
/// sessions in two offices run their commands, one switches office, both are unlocked.
/// </summary>
public class GdsSessionsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Runs before any fixture: each fixture's control core reads its licences when it starts, and the object fabric
    /// reads its backends once a process. The cores get GDS session and Amadeus connection licences and offline owners;
    /// the Amadeus stand-in, holding two offices, is the "Amadeus" backend, with no object fabric of its own, so the
    /// Amadeus bookings that other classes store are still read from the database.
    /// </summary>
    [ModuleInitializer]
    internal static void StartAmadeus()
    {
        foreach (var setting in new[] { "LicenseOptions__GdsSession__MaximumCount", "LicenseOptions__AmadeusConnection__MaximumCount", "OwnersOptions__MaxOfflineCount" })
            Environment.SetEnvironmentVariable(setting, "4");
        var amadeus = StandIn.StartAsync(0, "WSUSER", "SECRET").GetAwaiter().GetResult();
        amadeus.Offices.Add(new Office("STOSE2100", "Stockholm travel", "STO", "SE", "SEK"));
        amadeus.Offices.Add(new Office("OSLN12100", "Oslo travel", "OSL", "NO", "NOK"));
        TestDatabase.TestDatabase.Use();
        TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration { Name = "Amadeus", BaseUrl = amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET", OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN" });
    }

    [Fact]
    public async Task Locked_sessions_run_commands_in_their_offices_switch_office_and_unlock_and_a_half_given_token_is_refused()
    {
        var admin = await app.SignInAsync("admin");
        async Task<JsonElement> Post(string action, object model)
        {
            var answer = await admin.PostAsJsonAsync("/en-GB/gds-session-api/" + action, model);
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
        }
        string Text(JsonElement result) => string.Join("\n", result.GetProperty("output").EnumerateArray().Select(l => l.GetString()));

        var sessions = new List<(string SessionToken, string LicenseToken)>();
        foreach (var office in new[] { "STOSE2100", "OSLN12100" })
        {
            var locked = await Post("lock", new { GdsType = "Amadeus", Pcc = office });
            Assert.True(locked.GetProperty("sessionReady").GetBoolean(), locked.GetRawText());
            sessions.Add((locked.GetProperty("sessionToken").GetString()!, locked.GetProperty("licenseToken").GetString()!));
            Assert.Contains("OFFICE ID  - " + office, Text(await Post("execute", new { GdsType = "Amadeus", Pcc = office, Command = "PV", sessions[^1].SessionToken, sessions[^1].LicenseToken })));
        }

        var (sessionToken, licenseToken) = sessions[0];
        Assert.True((await Post("switch", new { GdsType = "Amadeus", OldPcc = "STOSE2100", NewPcc = "OSLN12100", sessionToken, licenseToken })).GetProperty("sessionReady").GetBoolean());
        Assert.Contains("NAME       - Oslo travel", Text(await Post("execute", new { GdsType = "Amadeus", Pcc = "OSLN12100", Command = "PV", sessionToken, licenseToken })));
        foreach (var session in sessions)
            await Post("unlock", new { session.SessionToken });
        Assert.False((await Post("execute", new { GdsType = "Amadeus", Command = "PV", sessionToken, licenseToken })).GetProperty("sessionReady").GetBoolean());

        var halfGiven = await admin.PostAsJsonAsync("/en-GB/gds-session-api/execute", new { GdsType = "Amadeus", Command = "PV", sessionToken });
        Assert.Equal(HttpStatusCode.InternalServerError, halfGiven.StatusCode);
        Assert.Contains("SessionToken and LicenseToken must be either both filled or both empty.", await halfGiven.Content.ReadAsStringAsync());
    }
}
