extern alias AmadeusStandIn;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using AmadeusStandIn::AmadeusWebServices;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using LoggedHttp;
using WebLog.Archived;
using WebLogBase;
using EVDEFEN.Travel.Amadeus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.API.Internal.Logging.Postgree;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Travel.Ixtarel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using MivoNix.Common;
using Npgsql;
using Xunit;

using EVDEFEN.Tests;

namespace EVDEFEN.API.Tests;

/// <summary>
/// The public API as its Program joins it, on a test database and an in-process control core: an administrator
/// signs in, makes, lists and removes API keys and downloads the call log; a call with a wrong key is refused and
/// logged by the background logger; with a valid key, info is read and Ixtarel bookings are created and read, and
/// refunds are checked through each API version on tickets issued in the Amadeus stand-in.
/// </summary>
public class PublicApiTests(PublicApiTests.Backends backends) : IClassFixture<PublicApiTests.Backends>
{
    [Fact]
    public async Task Admin_pages_keys_call_log_info_and_Ixtarel_bookings()
    {
        await Sql("INSERT INTO ApplicationUser (Id, UserName, Password, IsApproved) VALUES (@id, 'admin', @hash, true)",
            ("id", Guid.NewGuid()), ("hash", BCrypt.Net.BCrypt.HashPassword("secret", BCrypt.Net.SaltRevision.Revision2B)));
        // call log day tables of 70 and 50 days ago, for the log cleaner
        string OldDay(int days) => PgSqlStatements.TableName + DateTime.UtcNow.Date.AddDays(-days).ToString("_yyyyMMdd");
        foreach (var days in new[] { 70, 50 })
            await Sql(PgSqlStatements.GetCreatePartitionSql(DateTime.UtcNow.Date.AddDays(-days)));

        await using var factory = backends.StartProgram();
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
        var removeKey = "/Main/RemoveKey/" + Regex.Match(keys, @"<td>(\d+)</td><td>partner2</td>").Groups[1].Value;
        // a plain link (as one on another site) removes no key; the Keys page's form does
        await admin.GetAsync(removeKey);
        Assert.Contains("partner2", await admin.GetStringAsync("/Main/Keys"));
        await Post(removeKey, ("__RequestVerificationToken", Regex.Match(keys, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value));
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

    [Fact]
    public async Task Refund_checks_by_API_version_on_tickets_held_by_the_reservation_system()
    {
        var amadeus = backends.Amadeus;
        await Sql("INSERT INTO ApiKey (Key, Owner, Created) VALUES ('refund-key', 'partner3', now())");
        var (pnr1, pnr2) = (AmadeusBookings.Create(amadeus, "LINDGREN"), AmadeusBookings.Create(amadeus, "BERG"));
        amadeus.Tickets.Issue(pnr1, "1170000000101", 1500m, "SEK");
        amadeus.Tickets.Issue(pnr2, "1170000000202", 900m, "SEK");

        await using var factory = backends.StartProgram();
        var api = factory.CreateClient();
        api.DefaultRequestHeaders.Add("X-API-Key", "refund-key");
        async Task<string> Get(string url)
        {
            var response = await api.GetAsync(url);
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.IsSuccessStatusCode, url + ": " + (int)response.StatusCode + " " + body);
            return body;
        }
        // each version answers for the tickets of the booking (v1.1, v2.0) or of the numbers given (v3)
        Assert.Matches("\"ticketNumber\":\"1170000000101\".*\"processed\":true", await Get($"/refunds/checkrules?gds=Amadeus&pnr={pnr1}&api-version=1.1"));
        Assert.Matches("\"ticketNumber\":\"1170000000202\".*\"amount\":900.00", await Get($"/refunds/checkrules?gds=Amadeus&pnr={pnr2}&api-version=2.0"));
        var v3 = await Get("/refunds/checkrules?gds=Amadeus&ticketNumbers=117-0000000101,1170000000202&removeUnprocessed=false&api-version=3");
        Assert.Equal(2, Regex.Matches(v3, "\"decision\":\"Fare could not be refunded.\"").Count);
        // an unknown ticket is left out; an unknown booking is refused by the check (500)
        Assert.Contains("\"operations\":[]", await Get("/refunds/checkrules?gds=Amadeus&ticketNumbers=1179999999999&api-version=1.1"));
        var unknownBooking = await api.GetAsync("/refunds/checkrules?gds=Amadeus&pnr=NOSUCH&api-version=1.1");
        Assert.Equal(HttpStatusCode.InternalServerError, unknownBooking.StatusCode);
        Assert.Contains("ApplicationException: Cannot get reservation for NOSUCH@Amadeus", await unknownBooking.Content.ReadAsStringAsync());
        // the web log's key of a call; no item was logged under it, which the read answers
        var key = await Get("/RemoteWebLog/GetFullKey?host=h1&application=EVDEFEN.API&processid=12&accesstime=2026-12-14T01:00:00Z&appendage=1");
        Assert.Equal("h1|EVDEFEN.API|12|639328068000000000|1", key);
        var noItem = await api.GetAsync("/RemoteWebLog/GetFileContent?getRequest=true&fullKey=" + Uri.EscapeDataString(key));
        Assert.Equal(HttpStatusCode.InternalServerError, noItem.StatusCode);
        Assert.Contains("ArgumentException: No WebLog item was found", await noItem.Content.ReadAsStringAsync());
        // a call logged by the archived web logger (as the reservation-system sessions log theirs) is uploaded to the
        // database while its session lives, and read back
        GlobalSettings.WSAccessLogPath = Directory.CreateTempSubdirectory().FullName;
        IWebLogStoredData[] items = [];
        await using (var session = LoggedHttpSession.Create(new Uri(amadeus.Url), [new WebLogger(new TgWebLogHttpSettings())], [], "weblog-" + pnr1))
        {
            await session.PostAsync("/", new FormUrlEncodedContent([new("ping", pnr1)]), null, "Ping", default);
            for (var i = 0; i < 20 && items.Length == 0; i++, await Task.Delay(500))
                items = await new WebLogReader(new TgWebLogSettings()).GetAsync("weblog-" + pnr1, default);
        }
        var itemKey = "/RemoteWebLog/GetFileContent?fullKey=" + Uri.EscapeDataString(items.Single().FullKey);
        Assert.Equal("ping=" + pnr1, await Get(itemKey + "&getRequest=true"));
        Assert.Contains("Fault", await Get(itemKey + "&getRequest=false"));
    }

    [Fact]
    public void Refund_outcomes_built_apart_are_equal_when_their_taxes_and_ruleset_are()
    {
        CheckRefundResult Outcome(string ruleset) => new(RefundPossibilityEnum.FullRefund, null, new MoneyValue(1500m, "SEK"), new MoneyValue(1300m, "SEK"), new MoneyValue(200m, "SEK"),
            [new GdsTax("SE", new MoneyValue(100m, "SEK")), new GdsTax("YQ", new MoneyValue(100m, "SEK"))], null, null,
            new RefundRulesetResult(true, ruleset, null, null, false, null, null, null, null, null, null, null, null));

        Assert.Equal(Outcome("Strike"), Outcome("Strike"));
        Assert.Equal(Outcome("Strike").GetHashCode(), Outcome("Strike").GetHashCode());
        Assert.NotEqual(Outcome("Strike"), Outcome("Schedule change"));
    }

    /// <summary>
    /// The test database with the Ixtarel and Amadeus backends (Amadeus pointed at its stand-in), and the control core
    /// with the licences of the programs the tests start, one after the other.
    /// </summary>
    public sealed class Backends : IAsyncLifetime
    {
        public StandIn Amadeus { get; private set; } = null!;
        private WebApplication _core = null!;

        public async Task InitializeAsync()
        {
            TestDatabase.TestReferenceData.InstallTimeZoneData();
            TestDatabase.TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
            Amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
            TestDatabase.TestDatabase.SetConfiguration(new IxtarelBackendConfiguration { Name = "Ixtarel", PCC = "IXT1" });
            TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Ixtarel", BackendName = "Ixtarel", PersistentCacheBackendName = "Database" });
            TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
            {
                Name = "Amadeus", BaseUrl = Amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET", OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
            });
            TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Amadeus", BackendName = "Amadeus" });
            await Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false)");
            _core = await TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SchemeProcessor,
                LicenseTypeEnum.IxtarelConnection, LicenseTypeEnum.AmadeusConnection, LicenseTypeEnum.AmadeusConnection);
        }

        /// <summary>
        /// The program on the test database, its core client pointed at the control core (over the instances.conf that
        /// the program's build puts beside the tests), as a SchemeProcessor owner.
        /// </summary>
        public WebApplicationFactory<Program> StartProgram() => new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("CoreClient:ProcessLicenseType", "SchemeProcessor").UseSetting("CoreClient:DefaultClientType", "Default")
            .ConfigureServices(services => services.AddSingleton<IStartupFilter, CallerAddress>()
                .Configure<TgInstanceOptions>(o => (o.ConnectionString, o.CoreUrl) = (ConnectionString, _core.Urls.First()))));

        public async Task DisposeAsync()
        {
            await Amadeus.DisposeAsync();
            await _core.DisposeAsync();
        }
    }

    private static readonly string ConnectionString = TestDatabase.TestDatabase.Use();

    private static async Task<object?> Sql(string sql, params (string, object)[] values)
    {
        await using var db = new NpgsqlConnection(ConnectionString);
        await db.OpenAsync();
        await using var cmd = new NpgsqlCommand(sql, db);
        foreach (var (name, value) in values)
            cmd.Parameters.AddWithValue(name, value);
        return await cmd.ExecuteScalarAsync();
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
