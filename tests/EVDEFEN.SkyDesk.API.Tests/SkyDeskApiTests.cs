extern alias AmadeusStandIn;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using AmadeusStandIn::AmadeusWebServices;
using BrivoLio.Configuration;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Security.Authentication;
using EVDEFEN.Tests;
using EVDEFEN.Travel.Amadeus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Mvc.Testing;
using Npgsql;
using Xunit;

namespace EVDEFEN.SkyDesk.API.Tests;

/// <summary>
/// The SkyDesk API as its Program joins it, on a test database, the control core and the Amadeus stand-in: an agent
/// signed in by the back office's forms cookie reads who they are and the app's settings, loads bookings in chats, reads
/// them and sends a chat command; a call without the cookie is refused.
/// </summary>
public class SkyDeskApiTests
{
    // the test settings' machine keys (appsettings.json beside the program)
    private const string DecryptionKey = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
    private const string ValidationKey = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";

    [Fact]
    public async Task A_signed_in_agent_loads_bookings_in_chats_reads_them_and_the_settings_and_an_anonymous_call_is_refused()
    {
        var cs = TestDatabase.TestDatabase.Use();
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        TestDatabase.TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        await using var amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
        {
            Name = "Amadeus", BaseUrl = amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET", OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
        });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Amadeus", BackendName = "Amadeus", PersistentCacheBackendName = "Database" });
        // the core alone: the program joins it as its settings (CoreClient) say
        await using var core = MivoNix.Program.BuildApp(["--Kestrel:Endpoints:Grpc:Url=http://127.0.0.1:0", "--Kestrel:Endpoints:Grpc:Protocols=Http2",
            "--DiskOptions:BasePath=" + Directory.CreateTempSubdirectory().FullName, "--LicenseOptions:WebStaff:MaximumCount=2", "--LicenseOptions:Operator:MaximumCount=3", "--LicenseOptions:AmadeusConnection:MaximumCount=2"]);
        await core.StartAsync();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false); "
                + "INSERT INTO ApplicationUser (Id, UserName, Email, FirstName, LastName, IsApproved) VALUES (@id, 'agent1', 'agent1@example.com', 'Anna', 'Berg', true)", db);
            cmd.Parameters.AddWithValue("id", Guid.NewGuid());
            await cmd.ExecuteNonQueryAsync();
        }
        var pnrs = new[] { AmadeusBookings.Create(amadeus, "LINDGREN"), AmadeusBookings.Create(amadeus, "NORDIN") };
        amadeus.Tickets.Issue(pnrs[0], "1170000000303", 1200m, "SEK");

        await using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            // over the instances.conf that the program's build puts beside the tests
            .ConfigureServices(services => services.Configure<TgInstanceOptions>(o => (o.ConnectionString, o.CoreUrl) = (cs, core.Urls.First()))));
        var client = factory.CreateClient();

        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/v1/settings")).StatusCode);

        client.DefaultRequestHeaders.Add("Cookie", CookieHelper.GetAuthCookieName("ASPXAUTH") + "=" + FormsCookie("agent1"));
        var me = await client.GetStringAsync("/api/v1/me");
        Assert.Contains("agent1@example.com", me);
        var settings = await client.GetStringAsync("/api/v1/settings");
        Assert.Contains("siteTimeZoneId", settings);

        async Task<string> Post(string url, string json)
        {
            var response = await client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.IsSuccessStatusCode, url + ": " + (int)response.StatusCode + " " + body);
            return body;
        }
        // each booking is loaded in a chat of its own, read, and a chat command answered by its processor
        foreach (var (pnr, name) in pnrs.Zip(["ANNA LINDGREN", "ANNA NORDIN"]))
        {
            var started = await Post("/api/v1/chats", $$$"""{"type":"Form","name":"LoadBooking","data":{"text":"{{{pnr}}}","gds":"Amadeus","pcc":"STOSE2100"}}""");
            string Field(string field) => Regex.Match(started, $"\"{field}\":\"([^\"]+)\"").Groups[1].Value;
            Assert.Matches($@"^{pnr}/\d{{4}}-\d\d-\d\d@Amadeus$", Field("bookingId"));
            var booking = await client.GetStringAsync("/api/v1/bookings?bookingId=" + Uri.EscapeDataString(Field("bookingId")));
            Assert.Contains($"\"fullName\":\"{name}\"", booking);
            Assert.Equal(pnr == pnrs[0], booking.Contains("\"ticketNumber\":\"1170000000303\""));
            var tickets = await client.GetStringAsync("/api/v1/bookings/tickets?bookingId=" + Uri.EscapeDataString(Field("bookingId")));
            Assert.Equal(pnr == pnrs[0], tickets.Contains("\"ticketNumber\":\"1170000000303\""));
            var answer = await Post($"/api/v1/chats/{Field("chatId")}/entries", $$$"""{"type":"Command","name":"ShowSegmentHistory","sessionId":"{{{Field("sessionId")}}}"}""");
            Assert.Contains("No segment history is available for this booking.", answer);
            Assert.Contains("\"direction\":\"Request\",\"type\":\"Command\",\"name\":\"ShowSegmentHistory\"", await client.GetStringAsync($"/api/v1/chats/{Field("chatId")}/entries"));
        }
        // no PNR in the text: the form comes back, no chat is started
        Assert.Contains("\"chatId\":\"00000000-0000-0000-0000-000000000000\",\"sessionId\":\"00000000-0000-0000-0000-000000000000\",\"result\":\"Pending\",\"type\":\"Form\",\"name\":\"LoadBooking\",\"data\":{\"message\":\"Please provide the PNR.\"",
            await Post("/api/v1/chats", """{"type":"Form","name":"LoadBooking","data":{"text":"12","gds":"Amadeus"}}"""));
    }

    /// <summary>
    /// The cookie the back office's forms sign-in writes: the ticket signed (HMAC-SHA256), encrypted (AES-CBC, a random
    /// block of key length first) and signed again, in hex.
    /// </summary>
    private static string FormsCookie(string user)
    {
        var key = Convert.FromHexString(DecryptionKey);
        var validation = Convert.FromHexString(ValidationKey);
        var ticket = new MemoryStream();
        using (var w = new BinaryWriter(ticket, Encoding.Unicode, true))
        {
            w.Write((byte)1); w.Write((byte)2); w.Write(DateTime.UtcNow.Ticks); w.Write((byte)0xFE);
            w.Write(DateTime.UtcNow.AddHours(1).Ticks); w.Write((byte)0);
            foreach (var s in new[] { user, "", "/" }) { w.Write7BitEncodedInt(s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
            w.Write((byte)0xFF);
        }
        byte[] Signed(byte[] data) => [.. data, .. HMACSHA256.HashData(validation, data)];
        using var aes = Aes.Create();
        aes.Key = key;
        byte[] plain = [.. RandomNumberGenerator.GetBytes(key.Length), .. Signed(ticket.ToArray())];
        var cipher = aes.EncryptCbc(plain, new byte[16], PaddingMode.PKCS7);
        return Convert.ToHexString(Signed(cipher));
    }
}
