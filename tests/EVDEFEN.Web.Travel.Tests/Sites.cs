/*
 * Builds one shared setup for the "sites" tests: a fresh test database seeded with mail templates,
 * translations and bookings, an in-process control core, and the travel client and admin sites on
 * test servers. InitializeAsync has to keep its order. The database is filled before the core
 * starts, and both hosts are built only after the instance file and appsettings.json are in the
 * working directory they use as content root. Tests reach the sites through Browser, Staff or
 * SignedInByPin. They read and write rows through Sql, which LastMail also uses to find the mail
 * whose PIN SignedInByPin reads.
 */
using System.Net;
using System.Text.RegularExpressions;
using EVDEFEN.ProcessInit;
using EVDEFEN.TestDatabase;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing.Handlers;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using MivoNix.Client;
using MivoNix.Common;
using Npgsql;
using Serilog.Events;
using Xunit;

namespace EVDEFEN.Web.Travel.Tests;

/// <summary>
/// Every test class marked with this collection name shares one Sites instance, so the database,
/// core and hosts are built once for all of them.
/// </summary>
[CollectionDefinition("sites")]
public class SitesCollection : ICollectionFixture<Sites>;

/// <summary>
/// Both travel sites as their Programs build them (on test servers), over one fresh database with
/// db/travelclient.sql's mail templates and the bookings below, and an in-process control core
/// named in the instance file beside the tests.
/// </summary>
public class Sites : IAsyncLifetime
{
    /// <summary>
    /// Started after the database is seeded and disposed last, after both hosts have stopped.
    /// </summary>
    private Microsoft.AspNetCore.Builder.WebApplication _core;
    public IHost Client, Admin;
    /// <summary>
    /// Connection string of the test database from TestDatabase.Use. Sql uses it, and it is written
    /// into the instance file.
    /// </summary>
    public string Cs;

    public async Task InitializeAsync()
    {
        Cs = TestDatabase.TestDatabase.Use();
        // Repository root: the base directory cut before its first "/tests/", so
        // "/src/repo/tests/X/bin/Debug/" gives "/src/repo". Without that segment IndexOf returns
        // -1 and the range throws.
        var root = AppContext.BaseDirectory[..AppContext.BaseDirectory.IndexOf("/tests/", StringComparison.Ordinal)];
        // The whole script runs as one command; Sql only returns the first scalar, which is
        // ignored here.
        Sql(File.ReadAllText(Path.Combine(root, "db/travelclient.sql")));
        // db/fabric.sql's translations section (the test database holds its other two)
        Sql(File.ReadAllText(Path.Combine(root, "db/fabric.sql")).Split("('I18n'")[1].Insert(0, "INSERT INTO tgconfiguration (name, value) VALUES ('I18n'"));
        // Runs after the schema scripts, since its rows go into the tables they create.
        Sql(Bookings);
        // Only a WebPax licence is given, and the core starts only once the data it may read is in
        // place.
        _core = await TestControlCore.StartAsync(LicenseTypeEnum.WebPax);
        // Names the provider, the connection string and the core's first URL. It must exist before
        // the hosts below are built.
        File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), "instances.conf"),
            $"[Default]\nProvider=Npgsql\nConnectionString={Cs}\nCoreUrl={_core.Urls.First()}\n");
        // Overwrites any earlier copy. The client host adds this file explicitly, and Staff reads
        // its FormsAuthentication keys through the admin host's configuration.
        File.Copy(Path.Combine(root, "075_EVDEFENWebTravelAdmin/appsettings.json"), Path.Combine(Directory.GetCurrentDirectory(), "appsettings.json"), true);
        // the chain of the client site's Program.Main, on a test server
        Client = Host.CreateDefaultBuilder()
            .UseTgInitialization("EVDEFEN.Web.TravelClient", LogEventLevel.Fatal)
            .UseMivoNixClient(useWebInitializer: true)
            .ConfigureAppConfiguration((_, config) => config.AddJsonFile("appsettings.json", optional: false))
            .ConfigureWebHostDefaults(b => b.UseStartup<EVDEFEN.Web.TravelClient.Startup>().UseTestServer().UseContentRoot(Directory.GetCurrentDirectory()))
            .Build();
        // The client host is started before the admin host is built.
        await Client.StartAsync();
        Admin = EVDEFEN.Web.TravelAdmin.Program.CreateWebHost([])
            .ConfigureWebHost(b => b.UseTestServer().UseContentRoot(Directory.GetCurrentDirectory()))
            .Build();
        await Admin.StartAsync();
    }

    public async Task DisposeAsync()
    {
        // Hosts stop before the core is disposed, so they do not outlive the service they were
        // pointed at.
        await Client.StopAsync();
        await Admin.StopAsync();
        await _core.DisposeAsync();
    }

    /// <summary>A browser of the client site: it keeps the site's cookies.</summary>
    public HttpClient Browser() =>
        new(new CookieContainerHandler { InnerHandler = Client.GetTestServer().CreateHandler() }) { BaseAddress = new Uri("https://localhost/") };

    /// <summary>A browser of the admin site with the staff sign-in site's cookie for this user.</summary>
    public HttpClient Staff(string userName)
    {
        // A fresh test client, so the cookie header added below belongs to this user only.
        var client = Admin.GetTestClient();
        // The cookie name is taken from the admin host's own cookie scheme options, so the header
        // matches what the site reads.
        var name = Admin.Services.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(CookieAuthenticationDefaults.AuthenticationScheme).Cookie.Name;
        var keys = Admin.Services.GetRequiredService<IConfiguration>().GetSection("FormsAuthentication");
        // A one-hour ticket, not persistent, encrypted with the same keys the admin site decrypts
        // with.
        var cookie = new BelbeRix.Authentication.LegacyFormsAuthenticationTicketEncryptor(keys["DecryptionKey"], keys["ValidationKey"])
            .EncryptCookie(new BelbeRix.Authentication.FormsAuthenticationTicket(userName, DateTime.UtcNow, DateTime.UtcNow.AddHours(1), false));
        // Sent as a raw header on every request of this client, since the test client holds no
        // cookie container.
        client.DefaultRequestHeaders.Add("Cookie", $"{name}={cookie}");
        return client;
    }

    /// <summary>The last mail queued for this address (its HTML body).</summary>
    public string LastMail(string to) => Sql("select htmlbody from email where addressto = @p0 order by id desc limit 1", to);

    /// <summary>A traveller signed in with the PIN code the site mailed.</summary>
    public async Task<HttpClient> SignedInByPin(string email)
    {
        // A new browser, so the PIN sign-in cookies start from an empty container.
        var browser = Browser();
        (await browser.PostAsync("api/Account/askaccessbypincode", Json(new { email, lang = "en-GB" }))).EnsureSuccessStatusCode();
        // The digits after "PIN code: " in the newest mail to this address. With no match
        // Groups[1].Value is empty and the sign-in below fails.
        var pin = Regex.Match(LastMail(email), @"PIN code: (\d+)").Groups[1].Value;
        (await browser.PostAsync("api/Account/signinbypincode", Json(new { email, pincode = pin }))).EnsureSuccessStatusCode();
        return browser;
    }

    /// <summary>
    /// Newtonsoft keeps the anonymous object's member names as they stand, so new { email, lang =
    /// "en-GB" } becomes {"email":…,"lang":"en-GB"}.
    /// </summary>
    public static StringContent Json(object value) =>
        new(Newtonsoft.Json.JsonConvert.SerializeObject(value), System.Text.Encoding.UTF8, "application/json");

    /// <summary>
    /// Opens its own connection per call and returns the first column of the first row as a string,
    /// or null when there is no row or the value is null.
    /// </summary>
    public string Sql(string sql, params object[] args)
    {
        using var db = new NpgsqlConnection(Cs);
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        // Arguments bind by position to @p0, @p1 and so on. For example, LastMail's address is
        // @p0.
        for (var i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
        return cmd.ExecuteScalar()?.ToString();
    }

    /// <summary>
    /// Anna's two bookings (the first with two passengers, two flights, two tickets and a schedule
    /// change: its first flight now leaves 45 minutes later), and Bob's one.
    /// </summary>
    private const string Bookings = """
        INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, emails, fullid) VALUES
        ('ABC123/2026-12-01@Amadeus', 'Amadeus', 'ABC123', '2026-12-01', '2026-12-01 10:00', now(), '[{"Email":"anna@example.com"}]', 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|ABC123/2026-12-01@Amadeus'),
        ('DEF456/2026-12-02@Amadeus', 'Amadeus', 'DEF456', '2026-12-02', '2026-12-02 10:00', now(), '[{"Email":"ANNA@example.com"},{"Email":"office@example.com"}]', 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|DEF456/2026-12-02@Amadeus'),
        ('XYZ789/2026-12-03@Amadeus', 'Amadeus', 'XYZ789', '2026-12-03', '2026-12-03 10:00', now(), '[{"Email":"bob@example.com"}]', 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|XYZ789/2026-12-03@Amadeus');
        INSERT INTO gdspassenger (gdsbookingid, paxindex, paxtype, lastname, firstname) VALUES
        ('ABC123/2026-12-01@Amadeus', '1', 'ADT', 'SMITH', 'ANNA'), ('ABC123/2026-12-01@Amadeus', '2', 'CHD', 'SMITH', 'TOM'),
        ('DEF456/2026-12-02@Amadeus', '1', 'ADT', 'SMITH', 'ANNA'), ('XYZ789/2026-12-03@Amadeus', '1', 'ADT', 'BROWN', 'BOB');
        INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, arrivalcode, departuredatetime, arrivaldatetime, departuredatetimeutc, arrivaldatetimeutc, status, marketingcarriercode, checkincarriercode, flightnumber, reservationclasscode, paxcount, stopcount) VALUES
        ('ABC123/2026-12-01@Amadeus', '1', 1, 'ARN', 'CPH', '2027-03-05 07:45', '2027-03-05 08:55', '2027-03-05 06:45', '2027-03-05 07:55', 'TK', 'SK', 'SK', '1415', 'Y', 2, 0),
        ('ABC123/2026-12-01@Amadeus', '2', 2, 'CPH', 'ARN', '2027-03-12 18:00', '2027-03-12 19:10', '2027-03-12 17:00', '2027-03-12 18:10', 'HK', 'SK', 'SK', '1426', 'Y', 2, 0),
        ('DEF456/2026-12-02@Amadeus', '1', 1, 'ARN', 'OSL', '2027-04-01 09:00', '2027-04-01 10:00', '2027-04-01 08:00', '2027-04-01 09:00', 'HK', 'SK', 'SK', '862', 'M', 1, 0),
        ('XYZ789/2026-12-03@Amadeus', '1', 1, 'OSL', 'ARN', '2027-04-02 09:00', '2027-04-02 10:00', '2027-04-02 08:00', '2027-04-02 09:00', 'HK', 'SK', 'SK', '863', 'M', 1, 0);
        INSERT INTO carrier (code, name) VALUES ('SK', 'SAS Scandinavian Airlines');
        INSERT INTO carrierdetails (code, onlinecheckinstart, onlinecheckinfinish, creditcards, overrideissuingcarrier, overridecommission, allowrevalidation, allowevenexchange, disableevenexchangeformulticarrier)
        VALUES ('SK', 0, 0, 0, false, false, false, false, false);
        INSERT INTO place (iatacode, placetype, name, citycode, cityname, timezoneid, latitude, longitude, altitude, lastchange, confidence) VALUES
        ('ARN', 'A', 'Arlanda', 'STO', 'Stockholm', 'Europe/Stockholm', 0, 0, 0, now(), 100), ('CPH', 'A', 'Kastrup', 'CPH', 'Copenhagen', 'Europe/Copenhagen', 0, 0, 0, now(), 100),
        ('OSL', 'A', 'Gardermoen', 'OSL', 'Oslo', 'Europe/Oslo', 0, 0, 0, now(), 100);
        INSERT INTO gdstickettiny (gdsbookingid, ticketno, paxindex, carrier, issued, status, issystemissuer, isactual, isdeletedfrompnr, confidentdata, paxlastname, paxfirstname) VALUES
        ('ABC123/2026-12-01@Amadeus', '1172400000001', '1', 'SK', '2026-12-01 10:05', 'Issued', false, true, false, 0, 'SMITH', 'ANNA'),
        ('ABC123/2026-12-01@Amadeus', '1172400000002', '2', 'SK', '2026-12-01 10:05', 'Issued', false, true, false, 0, 'SMITH', 'TOM');
        INSERT INTO gdsschedulechangeex (gdsbookingid, changetimeutc, oldsegments, newsegments) VALUES
        ('ABC123/2026-12-01@Amadeus', '2026-12-10 12:00',
         '[{"DepartureCode":"ARN","ArrivalCode":"CPH","DepartureDateTime":"2027-03-05T07:00:00","ArrivalDateTime":"2027-03-05T08:10:00","MarketingCarrierCode":"SK","FlightNumber":"1415","ReservationClassCode":"Y","Status":"HK"}]',
         '[{"DepartureCode":"ARN","ArrivalCode":"CPH","DepartureDateTime":"2027-03-05T07:45:00","ArrivalDateTime":"2027-03-05T08:55:00","MarketingCarrierCode":"SK","FlightNumber":"1415","ReservationClassCode":"Y","Status":"TKHK"}]');
        """;
}
