using System.Net;
using System.Security.Cryptography;
using System.Text;
using EVDEFEN.Security.Authentication;
using Microsoft.AspNetCore.Mvc.Testing;
using Npgsql;
using Xunit;

namespace EVDEFEN.SkyDesk.API.Tests;

/// <summary>
/// The SkyDesk API as its Program joins it, on a test database: an agent signed in by the back office's forms cookie
/// reads who they are and the app's settings; a call without the cookie is refused.
/// </summary>
public class SkyDeskApiTests
{
    // the test settings' machine keys (appsettings.json beside the program)
    private const string DecryptionKey = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
    private const string ValidationKey = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";

    [Fact]
    public async Task A_signed_in_agent_reads_themselves_and_the_settings_and_an_anonymous_call_is_refused()
    {
        var cs = TestDatabase.TestDatabase.Use();
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand("INSERT INTO ApplicationUser (Id, UserName, Email, FirstName, LastName, IsApproved) VALUES (@id, 'agent1', 'agent1@example.com', 'Anna', 'Berg', true)", db);
            cmd.Parameters.AddWithValue("id", Guid.NewGuid());
            await cmd.ExecuteNonQueryAsync();
        }

        await using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("TgInstanceOptions:ConnectionString", cs).UseSetting("TgInstanceOptions:CoreUrl", "http://127.0.0.1:9"));
        var client = factory.CreateClient();

        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/v1/settings")).StatusCode);

        client.DefaultRequestHeaders.Add("Cookie", CookieHelper.GetAuthCookieName("ASPXAUTH") + "=" + FormsCookie("agent1"));
        var me = await client.GetStringAsync("/api/v1/me");
        Assert.Contains("agent1@example.com", me);
        var settings = await client.GetStringAsync("/api/v1/settings");
        Assert.Contains("siteTimeZoneId", settings);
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
