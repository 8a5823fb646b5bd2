/*
 * Hosts the web admin in memory and tests sign-in, translations, scheduled exports, comments,
 * support replies, places, radar, notifications and the SignalR hubs. WebAdminFixture stores two
 * users with bcrypt-hashed passwords, sets a backend and an object fabric configuration, and
 * writes instances.conf into a new temporary directory that it makes current. It then builds the
 * host through Program with forms-authentication settings and a TestServer. xUnit gives each class
 * that takes the fixture its own instance, calling InitializeAsync before that class's first test
 * and DisposeAsync after its last. SignInAsync posts the login form and copies the first cookie it
 * gets onto the client that every test then uses.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.Extensions.Hosting;
using MivoNix.Common;
using Npgsql;
using Xunit;

// Each class's web admin host starts and runs after the others', not beside them: two hosts starting together
// initialise the upload factory twice, and a second host while a hub connects makes the connection fail now and then.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The web admin as Program builds it (instance file, control core, Startup), on a TestServer,
/// against a fresh database holding two users: "admin" with every role and "agent" with one.
/// </summary>
public class WebAdminFixture : IAsyncLifetime
{
    /// <summary>
    /// Shared by both seeded users and used as SignInAsync's default, so a test can sign in by user
    /// name alone.
    /// </summary>
    public const string Password = "Secret1";
    public const string RedmineUrl = "http://127.0.0.1:3000/";  // .ci/services starts Redmine there
    /// <summary>
    /// Assigned only in InitializeAsync; it is null until then.
    /// </summary>
    public IHost Host { get; private set; } = null!;
    /// <summary>
    /// Looked up from the host on every read, so it can be used only after InitializeAsync has
    /// built the host.
    /// </summary>
    public TestServer Server => Host.GetTestServer();

    public async Task InitializeAsync()
    {
        var connectionString = TestDatabase.TestDatabase.Use();
        // The control core is started before the host because its first URL is written into
        // instances.conf below.
        var core = await TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.WebStaff);
        await using (var db = new NpgsqlConnection(connectionString))
        {
            await db.OpenAsync();
            // The roles value is stored as given for each name. Both users get the same password,
            // hashed by BCrypt at salt revision 2a with that library's default work factor.
            foreach (var (name, roles) in new[] { ("admin", -1L), ("agent", 1L) })
            {
                await using var insert = new NpgsqlCommand("INSERT INTO ApplicationUser (Id, ApplicationUserRole, UserName, Email, Password, IsApproved) VALUES (@id, @roles, @name, @name || '@example.com', @hash, true)", db);
                insert.Parameters.AddWithValue("id", Guid.NewGuid());
                insert.Parameters.AddWithValue("roles", roles);
                insert.Parameters.AddWithValue("name", name);
                insert.Parameters.AddWithValue("hash", BCrypt.Net.BCrypt.HashPassword(Password, BCrypt.Net.SaltRevision.Revision2A));
                await insert.ExecuteNonQueryAsync();
            }
        }

        // a GDS of the object fabric, which the offices pages list (its reservation system is not called)
        TestDatabase.TestDatabase.SetConfiguration(new EVDEFEN.Travel.Sabre.SabreBackendConfiguration { Name = "Sabre", PCC = "TEST", BaseUrl = "http://localhost:1/" });
        // The object fabric entry refers to the backend configuration by name, so its BackendName
        // equals the backend's Name.
        TestDatabase.TestDatabase.SetConfiguration(new BrivoLio.Configuration.ObjectFabricConfiguration { Name = "Sabre", BackendName = "Sabre" });

        // Program reads instances.conf from the working directory
        var dir = Directory.CreateTempSubdirectory("webadmin").FullName;
        // Only a Default section is written, naming the Npgsql provider, the test database's
        // connection string and the core's first URL.
        File.WriteAllText(Path.Combine(dir, "instances.conf"), $"[Default]\nProvider=Npgsql\nConnectionString={connectionString}\nCoreUrl={core.Urls.First()}\n");
        // SetCurrentDirectory changes the directory for the whole process, so it stays in force
        // for every class until another fixture sets its own.
        Directory.SetCurrentDirectory(dir);
        // The switches feed configuration keys under FormsAuthentication and AppSettings.
        // UseTestServer replaces the real server so that requests travel in memory.
        Host = Program.CreateWebHost(
            [
                "--FormsAuthentication:BaseCookieName=Auth", "--FormsAuthentication:Timeout=60", "--FormsAuthentication:Domain=",
                "--FormsAuthentication:DecryptionKey=" + new string('A', 64), "--FormsAuthentication:ValidationKey=" + new string('B', 128),
                "--AppSettings:RedMineDomain=" + RedmineUrl,
            ])
            .ConfigureWebHost(web => web.UseTestServer())
            .Build();
        // Started here so the hosted services are running before any test sends its first request.
        await Host.StartAsync();
    }

    /// <summary>
    /// A client signed in through the login form, keeping the cookie it got.
    /// </summary>
    public async Task<HttpClient> SignInAsync(string userName, string password = Password)
    {
        var client = Server.CreateClient();
        // The answer to the login post is not checked, so a wrong password gives back a client
        // without a cookie rather than a failure.
        var answer = await client.PostAsync("/en-GB/login", new FormUrlEncodedContent(new Dictionary<string, string> { ["UserName"] = userName, ["Password"] = password }));
        // Keeps only the name=value part before the first ';' and drops the cookie attributes; if
        // several Set-Cookie headers come back, only the first is used.
        var cookie = answer.Headers.TryGetValues("Set-Cookie", out var values) ? values.First().Split(';')[0] : null;
        if (cookie != null)
            client.DefaultRequestHeaders.Add("Cookie", cookie);
        return client;
    }

    public Task DisposeAsync() => Host.StopAsync();
}

public class WebAdminTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        // The status is checked before the body is read, so a failure here reports the status but
        // not the body.
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    [Fact]
    public async Task SignIn_refuses_a_wrong_password_and_lets_the_user_in_by_role()
    {
        var wrong = await app.SignInAsync("admin", "wrong");
        // The wrong password leaves the client without an auth cookie, so account-api/me answers
        // 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await wrong.GetAsync("/en-GB/account-api/me")).StatusCode);

        var admin = await app.SignInAsync("admin");
        Assert.Equal("admin", (await JsonAsync(await admin.GetAsync("/en-GB/account-api/me"))).GetProperty("Login").GetString());
        Assert.Equal(HttpStatusCode.OK, (await admin.GetAsync("/en-GB/journal-api/events")).StatusCode);

        var agent = await app.SignInAsync("agent");
        // agent is signed in but lacks the role the journal needs, so it gets 403 where admin got
        // 200.
        Assert.Equal(HttpStatusCode.Forbidden, (await agent.GetAsync("/en-GB/journal-api/events")).StatusCode);
    }

    [Fact]
    public async Task Translations_are_saved_and_listed()
    {
        var admin = await app.SignInAsync("admin");
        foreach (var (english, swedish) in new[] { ("Booking", "Bokning"), ("Ticket", "Biljett") })
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/translation-api/save-translation", new { englishText = english, languageId = "sv", translatedText = swedish }));

        var list = await JsonAsync(await admin.GetAsync("/en-GB/translation-api/all-translations"));
        // Two saves were made for the same language, so a totalRecords of exactly 2 requires that
        // no other translations are stored.
        Assert.Equal(2, list.GetProperty("totalRecords").GetInt32());
        Assert.Contains("Biljett", list.GetProperty("translations").GetRawText());
    }

    [Fact]
    public async Task Scheduled_exports_are_created_listed_and_a_wrong_schedule_refused()
    {
        var admin = await app.SignInAsync("admin");
        // A Daily schedule needs only a time of day, while a Weekly one also takes days of the
        // week.
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/scheduled-export-api/create", new { Name = "Daily sales", Schedule = new { Type = "Daily", TimeOfDay = "06:30:00" }, Delivery = new { Emails = new[] { "ops@example.com" } } }));
        await JsonAsync(await admin.PostAsJsonAsync("/en-GB/scheduled-export-api/create", new { Name = "Weekly refunds", Schedule = new { Type = "Weekly", TimeOfDay = "07:00:00", DaysOfWeek = new[] { 1, 4 } }, Delivery = new { Emails = new[] { "fin@example.com" } } }));
        // Day 9 lies outside any numbering of a seven-day week, so the request gets a 400.
        var wrong = await admin.PostAsJsonAsync("/en-GB/scheduled-export-api/create", new { Name = "Bad", Schedule = new { Type = "Weekly", TimeOfDay = "07:00:00", DaysOfWeek = new[] { 9 } }, Delivery = new { Emails = new[] { "fin@example.com" } } });
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);

        var list = await JsonAsync(await admin.GetAsync("/en-GB/scheduled-export-api/list"));
        // The list comes back newest first: 'Weekly refunds', created second, comes before 'Daily
        // sales'.
        Assert.Equal(new[] { "Weekly refunds", "Daily sales" }, list.EnumerateArray().Select(e => e.GetProperty("name").GetString()));
    }

    [Fact]
    public async Task Comments_are_added_to_an_entity_and_listed()
    {
        var admin = await app.SignInAsync("admin");
        // A fresh GUID as the entity id keeps any other comments out of the count. The id is sent
        // both in the path and in the body.
        var entity = Guid.NewGuid().ToString();
        foreach (var text in new[] { "Called the passenger", "Passenger accepted the change" })
            await JsonAsync(await admin.PostAsJsonAsync($"/en-GB/comment-api/entities/{entity}/add", new { entityId = entity, entityType = "Ticket", comment = text }));

        var list = await JsonAsync(await admin.GetAsync($"/en-GB/comment-api/entities/{entity}?entityType=Ticket"));
        Assert.Equal(2, list.GetProperty("Data").GetArrayLength());
    }

    [Fact]
    public async Task Support_reply_templates_are_saved_and_listed()
    {
        var admin = await app.SignInAsync("admin");
        foreach (var name in new[] { "Refund answer", "Schedule change answer" })
        {
            // Each save starts from a blank template that the server builds, so only Name has to
            // be set before saving.
            var template = (await JsonAsync(await admin.PostAsJsonAsync("/en-GB/support-api/templates/new", new { bookingRelated = false }))).GetProperty("template");
            var json = System.Text.Json.Nodes.JsonNode.Parse(template.GetRawText())!;
            json["Name"] = name;
            await JsonAsync(await admin.PostAsJsonAsync("/en-GB/support-api/templates/save", new { templateJson = json.ToJsonString() }));
        }

        var list = await JsonAsync(await admin.GetAsync("/en-GB/support-api/reply-templates?bookingRelated=false"));
        // The answer's names are sorted before the comparison, and the expected names are already
        // in that order.
        Assert.Equal(new[] { "Refund answer", "Schedule change answer" }, list.GetProperty("items").EnumerateArray().Select(e => e.GetProperty("Name").GetString()).Order());
    }

    [Fact]
    public async Task Places_are_found_on_the_map_and_by_name()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO Place (IataCode, PlaceType, Name, CountryCode, Latitude, Longitude, Altitude, LastChange, Confidence) VALUES ('LON', 'C', 'London', 'GB', 51.5, -0.12, 0, now(), 0), ('LHR', 'A', 'Heathrow', 'GB', 51.47, -0.45, 25, now(), 0), ('PAR', 'C', 'Paris', 'FR', 48.85, 2.35, 0, now(), 0)", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");
        // The polygon is a box from 51 to 52 degrees north and from 1 degree west to 0. London
        // (51.5, -0.12) and Heathrow (51.47, -0.45) fall inside it, Paris (48.85, 2.35) outside.
        var polygon = new[] { new { Latitude = 51.0, Longitude = -1.0 }, new { Latitude = 52.0, Longitude = -1.0 }, new { Latitude = 52.0, Longitude = 0.0 }, new { Latitude = 51.0, Longitude = 0.0 } };
        var onMap = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/place-api/get-places", new { polygon, showCities = true, showAirports = true }));
        // The map answer spells the field code in lowercase, while the search below returns Code
        // with a capital letter.
        Assert.Equal(new[] { "LHR", "LON" }, onMap.GetProperty("data").EnumerateArray().Select(e => e.GetProperty("code").GetString()).Order());

        var found = await JsonAsync(await admin.PostAsJsonAsync("/en-GB/place-api/find-locations", new { query = "Par" }));
        Assert.Equal("PAR", Assert.Single(found.GetProperty("data").EnumerateArray()).GetProperty("Code").GetString());
    }

    [Fact]
    public async Task Radar_lists_the_flights_in_the_air()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // All times are taken in UTC, so the local and the UTC columns hold the same values.
            await using var insert = new NpgsqlCommand("INSERT INTO GdsFlightSegment (GdsBookingId, Tatoo, SegmentNumber, DepartureCode, ArrivalCode, DepartureDateTime, ArrivalDateTime, DepartureDateTimeUtc, ArrivalDateTimeUtc, PaxCount, StopCount) VALUES "
                + "('RADAR1', '1', 1, 'LHR', 'CDG', now() at time zone 'utc' - interval '30 minutes', now() at time zone 'utc' + interval '30 minutes', now() at time zone 'utc' - interval '30 minutes', now() at time zone 'utc' + interval '30 minutes', 1, 0), "
                + "('RADAR2', '1', 1, 'CDG', 'FRA', now() at time zone 'utc' - interval '10 minutes', now() at time zone 'utc' + interval '50 minutes', now() at time zone 'utc' - interval '10 minutes', now() at time zone 'utc' + interval '50 minutes', 1, 0), "
                + "('RADAR3', '1', 1, 'FRA', 'LHR', now() at time zone 'utc' + interval '5 hours', now() at time zone 'utc' + interval '6 hours', now() at time zone 'utc' + interval '5 hours', now() at time zone 'utc' + interval '6 hours', 1, 0)", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");
        // RADAR1 left 30 minutes ago and lands in 30, and RADAR2 left 10 minutes ago and lands in
        // 50, so both are in the air now. RADAR3 departs in 5 hours, beyond the 60-minute overlap,
        // so the total and the data count are both 2.
        var tracks = await JsonAsync(await admin.GetAsync("/en-GB/radar-api/index?timeOverlap=60"));
        Assert.Equal(2, tracks.GetProperty("total").GetInt64());
        Assert.Equal(2, tracks.GetProperty("data").GetArrayLength());
    }

    [Fact]
    public async Task Notifications_list_the_published_news()
    {
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var insert = new NpgsqlCommand("INSERT INTO News (Id, Created, Updated, Title, NewsType, PublishBegin) VALUES "
                + "('N1', now(), now(), 'New fares', 'News', now() - interval '2 hours'), ('N2', now(), now(), 'Queue down', 'Warning', now() - interval '1 hour'), ('N3', now(), now(), 'Tomorrow', 'News', now() + interval '1 day')", db);
            await insert.ExecuteNonQueryAsync();
        }
        var admin = await app.SignInAsync("admin");
        // N1 and N2 began publishing before now and N3 begins tomorrow, so type All lists only the
        // first two.
        var list = await JsonAsync(await admin.GetAsync("/en-GB/notification-api/notifications?type=All"));
        Assert.Equal(2, list.GetProperty("notifications").GetArrayLength());
    }

    [Fact]
    public async Task Hubs_connect_for_a_signed_in_user_only()
    {
        var admin = await app.SignInAsync("admin");
        // The sign-in cookie is copied onto each hub connection, because the hub client does not
        // use the HttpClient's default headers.
        var cookie = admin.DefaultRequestHeaders.GetValues("Cookie").First();
        foreach (var path in new[] { "/hubs/passenger", "/hubs/agent-console" })
        {
            // The hub client takes its HTTP handler from the TestServer so that it reaches the
            // in-memory host, and long polling keeps the transport to plain HTTP requests.
            var hub = new HubConnectionBuilder().WithUrl(new Uri(app.Server.BaseAddress, path), o =>
            {
                o.Transports = HttpTransportType.LongPolling;
                o.HttpMessageHandlerFactory = _ => app.Server.CreateHandler();
                o.Headers["Cookie"] = cookie;
            }).Build();
            await hub.StartAsync();
            Assert.Equal(HubConnectionState.Connected, hub.State);
            // Each connection is disposed before the next hub is tried.
            await hub.DisposeAsync();
        }

        // The same options without the cookie: starting the connection must fail, with any
        // exception type.
        var anonymous = new HubConnectionBuilder().WithUrl(new Uri(app.Server.BaseAddress, "/hubs/passenger"), o =>
        {
            o.Transports = HttpTransportType.LongPolling;
            o.HttpMessageHandlerFactory = _ => app.Server.CreateHandler();
        }).Build();
        await Assert.ThrowsAnyAsync<Exception>(() => anonymous.StartAsync());
    }
}
