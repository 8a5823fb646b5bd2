using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using BrivoLio.Configuration;
using EVDEFEN.API.Internal.Logging.Postgree;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Travel.Ixtarel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using MivoNix.Common;
using Npgsql;
using Xunit;

namespace EVDEFEN.API.Tests;

/// <summary>
/// The public API as its Program joins it, on a test database and an in-process control core: an administrator
/// signs in, makes, lists and removes API keys and downloads the call log; a call with a wrong key is refused and
/// logged by the background logger; with a valid key, info is read and Ixtarel bookings are created and read.
/// </summary>
public class PublicApiTests
{
    [Fact]
    public async Task Admin_pages_keys_call_log_info_and_Ixtarel_bookings()
    {
        var cs = TestDatabase.TestDatabase.Use();
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        TestDatabase.TestDatabase.SetConfiguration(new IxtarelBackendConfiguration { Name = "Ixtarel", PCC = "IXT1" });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Ixtarel", BackendName = "Ixtarel", PersistentCacheBackendName = "Database" });
        await using var core = await TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.IxtarelConnection);
        async Task<object?> Sql(string sql, params (string, object)[] values)
        {
            await using var db = new NpgsqlConnection(cs);
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand(sql, db);
            foreach (var (name, value) in values)
                cmd.Parameters.AddWithValue(name, value);
            return await cmd.ExecuteScalarAsync();
        }
        await Sql("INSERT INTO ApplicationUser (Id, UserName, Password, IsApproved) VALUES (@id, 'admin', @hash, true)",
            ("id", Guid.NewGuid()), ("hash", BCrypt.Net.BCrypt.HashPassword("secret", BCrypt.Net.SaltRevision.Revision2B)));
        // call log day tables of 70 and 50 days ago, for the log cleaner
        string OldDay(int days) => PgSqlStatements.TableName + DateTime.UtcNow.Date.AddDays(-days).ToString("_yyyyMMdd");
        foreach (var days in new[] { 70, 50 })
            await Sql(PgSqlStatements.GetCreatePartitionSql(DateTime.UtcNow.Date.AddDays(-days)));

        await using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("CoreClient:ProcessLicenseType", "SchemeProcessor").UseSetting("CoreClient:DefaultClientType", "Default")
            // over the instances.conf that the program's build puts beside the tests
            .ConfigureServices(services => services.AddSingleton<IStartupFilter, CallerAddress>()
                .Configure<TgInstanceOptions>(o => (o.ConnectionString, o.CoreUrl) = (cs, core.Urls.First()))));
        var admin = factory.CreateClient();
        Task<HttpResponseMessage> Post(string url, params (string, string)[] form) =>
            admin.PostAsync(url, new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2))));

        Assert.Contains("Sign in", await (await Post("/Main/Login", ("user", "admin"), ("password", "wrong"))).Content.ReadAsStringAsync());
        Assert.Contains("Generate an API key", await (await Post("/Main/Login", ("user", "admin"), ("password", "secret"))).Content.ReadAsStringAsync());
        var key = WebUtility.HtmlDecode(Regex.Match(await (await Post("/Main/GenerateKey", ("Owner", "partner1"))).Content.ReadAsStringAsync(), "<code>([^<]+)</code>").Groups[1].Value);
        var limited = await (await Post("/Main/GenerateKey", ("Owner", "partner2"), ("Network", "10.0.0.0/8"))).Content.ReadAsStringAsync();
        Assert.Contains("New key has been created for partner2", limited);
        var keys = await admin.GetStringAsync("/Main/Keys");
        Assert.Contains("partner1", keys);
        await admin.GetAsync("/Main/RemoveKey/" + Regex.Match(keys, @"<td>(\d+)</td><td>partner2</td>").Groups[1].Value);
        Assert.DoesNotContain("partner2", await admin.GetStringAsync("/Main/Keys"));

        var api = factory.CreateClient();
        var wrong = new HttpRequestMessage(HttpMethod.Get, "/refunds/checkrules?gds=Amadeus&pnr=ABC123");
        wrong.Headers.Add("X-API-Key", "not-a-key");
        Assert.Equal(HttpStatusCode.Unauthorized, (await api.SendAsync(wrong)).StatusCode);

        api.DefaultRequestHeaders.Add("X-API-Key", key);
        Assert.StartsWith("[", await api.GetStringAsync("/v4/info/tags?type=Ticket&api-version=4"));
        var created = await (await api.PostAsync("/IxtarelGds/CreateBooking?pcc=IXT1", new StringContent(
            """{"FlightSegments":[{"FlightNumber":"SK1420","DepartureCode":"ARN","ArrivalCode":"CPH","DepartureDateTime":"2027-01-10T08:00:00","ArrivalDateTime":"2027-01-10T09:10:00"}],"Passengers":[{"LastName":"LINDGREN","FirstName":"PER"},{"LastName":"BERG","FirstName":"ANNA"}]}""",
            Encoding.UTF8, "application/json"))).Content.ReadAsStringAsync();
        var pnr = Regex.Match(created, "\"data\":\"([A-Z]{6})\"").Groups[1].Value;
        Assert.True(pnr.Length == 6, created);
        var read = await api.GetStringAsync("/IxtarelGds/GetBooking?pnr=" + pnr);
        Assert.Contains("LINDGREN", read);
        Assert.Contains("\"status\":1,", await api.GetStringAsync("/IxtarelGds/GetBooking?pnr=NOSUCH"));

        var logsPage = await admin.GetStringAsync("/Main/Logs");
        var token = Regex.Match(logsPage, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        var today = DateTime.UtcNow.ToString("yyyy-MM-dd");
        string csv = "";
        for (var i = 0; i < 20 && !csv.Contains("/refunds/checkrules"); i++, await Task.Delay(500))
            csv = await (await Post("/Main/Logs", ("__RequestVerificationToken", token), ("FromDate", today), ("ToDate", today))).Content.ReadAsStringAsync();
        Assert.StartsWith("Id,RequestTime,CallerIp", csv);
        Assert.Matches(@",GET,/refunds/checkrules,[^\n]*(\n[^\n]*)*?,401,", csv);
        // the cleaner dropped, at the start, the day tables older than KeepLastDays (60) and kept the newer ones
        Assert.Equal(OldDay(50), await Sql("SELECT string_agg(relname, ',') FROM pg_class WHERE relname IN (@old, @newer)", ("old", OldDay(70)), ("newer", OldDay(50))));
    }

    /// <summary>
    /// The test server's requests come from no address; the log read leaves out unknown callers, so they get one.
    /// </summary>
    private class CallerAddress : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
        {
            app.Use((http, call) => { http.Connection.RemoteIpAddress = IPAddress.Parse("10.1.2.3"); return call(); });
            next(app);
        };
    }
}
