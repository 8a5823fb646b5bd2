using System.Net;
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc.Testing.Handlers;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Authentication.OpenIdConnect;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Protocols;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Npgsql;
using EVDEFEN.Control.Base;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.OptimizationBoost;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Tokens;
using EVDEFEN.Guard.Base;
using Xunit;

namespace EVDEFEN.Control.Tests;

/// <summary>
/// Each test makes its own ControlFactory, and so its own control database, so no test sees
/// another's rows.
/// </summary>
public class ControlTests
{
    // The control panel as Program builds it, on a fresh control database; the auth server's
    // endpoints are given instead of read from its discovery document.
    private sealed class ControlFactory : WebApplicationFactory<Program>
    {
        /// <summary>
        /// Given to the panel as its reference database in ConfigureWebHost.
        /// </summary>
        private readonly string _referenceConnectionString = TestDatabase.TestDatabase.Use();

        /// <summary>The control database, empty: the panel makes its tables at start.</summary>
        public readonly string ConnectionString = CreateDatabase("evdefen_control_test_" + Environment.ProcessId + "_" + Guid.NewGuid().ToString("N")[..6]);

        /// <summary>
        /// Opens a connection to the server itself, creates the database and returns a connection
        /// string to it. The name is built from the process id and six lowercase hex digits of a
        /// new Guid, so factories made at the same time get different names.
        /// </summary>
        private static string CreateDatabase(string name)
        {
            using (var server = new NpgsqlConnection(TestDatabase.TestDatabase.ServerConnectionString))
            {
                server.Open();
                // A database name cannot be a command parameter, so it goes into the text; it
                // holds only lowercase letters, digits and underscores, which keeps it a valid
                // unquoted identifier.
                new NpgsqlCommand($"CREATE DATABASE {name}", server).ExecuteNonQuery();
            }
            // Keeps the server's host and credentials and changes only the database. With pooling
            // off, a disposed connection is closed rather than kept idle in a pool.
            return new NpgsqlConnectionStringBuilder(TestDatabase.TestDatabase.ServerConnectionString) { Database = name, Pooling = false }.ConnectionString;
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ControlDb:ConnectionString", ConnectionString);
            builder.UseSetting("ReferenceDb:ConnectionString", _referenceConnectionString);
            builder.UseSetting("TgAuth:Url", "http://127.0.0.1:1/");
            // PostConfigure runs after Program's own configuration of the OpenID Connect scheme,
            // so these endpoints replace whatever Program set.
            builder.ConfigureServices(services => services.PostConfigure<OpenIdConnectOptions>(OpenIdConnectDefaults.AuthenticationScheme,
                options =>
                {
                    options.Configuration = new OpenIdConnectConfiguration { AuthorizationEndpoint = "http://127.0.0.1:1/connect/authorize", EndSessionEndpoint = "http://127.0.0.1:1/connect/logout" };
                    // The static manager hands back this same configuration object whenever the
                    // handler asks for one.
                    options.ConfigurationManager = new StaticConfigurationManager<OpenIdConnectConfiguration>(options.Configuration);
                }));
        }
    }

    [Fact]
    public async Task PageWithoutSignInSendsToAuthServer()
    {
        // Automatic redirects are off, so the 302 itself reaches the test and its Location can be
        // read.
        await using var factory = new ControlFactory();
        using var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

        using var response = await client.GetAsync("/Hosts");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        var location = response.Headers.Location!.ToString();
        Assert.StartsWith("http://127.0.0.1:1/connect/authorize", location);
        // The challenge builds the authorize URL with the client id and the openid scope in its
        // query.
        Assert.Contains("client_id=", location);
        Assert.Contains("scope=openid", location);
    }

    /// <summary>
    /// A signed-in user's Log out (the layout's link, a GET) drops the sign-in cookie and ends at the auth
    /// server's end-session endpoint, whose return leads to LogoutEnd; a page then sends to the auth server again.
    /// </summary>
    [Fact]
    public async Task LogOutSignsOutAndPagesSendToAuthServerAgain()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        // A ticket protected with the panel's own ticket format is read back as a real sign-in.
        // The identity names "name" and "role" as its name and role claim types, matching the
        // claims given.
        var ticket = factory.Services.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(CookieAuthenticationDefaults.AuthenticationScheme).TicketDataFormat
            .Protect(new AuthenticationTicket(new ClaimsPrincipal(new ClaimsIdentity([new Claim("name", "anna")], "test", "name", "role")), CookieAuthenticationDefaults.AuthenticationScheme));
        var cookies = new CookieContainer();
        // The cookie is set for localhost because that is the test client's base address;
        // ".AspNetCore.Cookies" is the default cookie name of the cookie scheme.
        cookies.Add(new Uri("http://localhost"), new Cookie(".AspNetCore.Cookies", ticket));
        // The cookie container handler keeps the cookie between requests and applies the server's
        // Set-Cookie headers, including the one that removes the cookie at logout. The default
        // client adds no redirect handler, so each Location below is read and followed by hand.
        using var client = factory.CreateDefaultClient(new CookieContainerHandler(cookies));
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Hosts")).StatusCode);

        // Logout answers with a redirect to the end-session endpoint rather than a page.
        var endSession = (await client.GetAsync("/Account/Logout")).Headers.Location!.ToString();
        Assert.StartsWith("http://127.0.0.1:1/connect/logout?post_logout_redirect_uri=http%3A%2F%2Flocalhost%2Fsignout-callback-oidc", endSession);
        // The state from the end-session URL is sent back to the sign-out callback, as the auth
        // server would on return; the handler then redirects to the target it saved, LogoutEnd
        // with a token.
        var logoutEnd = (await client.GetAsync("/signout-callback-oidc?state=" + QueryHelpers.ParseQuery(new Uri(endSession).Query)["state"])).Headers.Location!.ToString();
        Assert.StartsWith("/Account/LogoutEnd?token=", logoutEnd);
        Assert.Equal("/", (await client.GetAsync(logoutEnd)).Headers.Location!.ToString());
        // With the cookie gone, the same page as before now challenges again.
        Assert.StartsWith("http://127.0.0.1:1/connect/authorize", (await client.GetAsync("/Hosts")).Headers.Location!.ToString());
    }

    /// <summary>
    /// A signed-in admin opens the pages that keep a host selection in the browser session; their
    /// first, prerendered answer shows the host selection rather than an error.
    /// </summary>
    [Fact]
    public async Task AdminOpensAllChannelsAndAllDetectors()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        // Same simulated sign-in as in the logout test, with an extra role claim of admin.
        var ticket = factory.Services.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(CookieAuthenticationDefaults.AuthenticationScheme).TicketDataFormat
            .Protect(new AuthenticationTicket(new ClaimsPrincipal(new ClaimsIdentity([new Claim("name", "anna"), new Claim("role", "admin")], "test", "name", "role")), CookieAuthenticationDefaults.AuthenticationScheme));
        var cookies = new CookieContainer();
        cookies.Add(new Uri("http://localhost"), new Cookie(".AspNetCore.Cookies", ticket));
        using var client = factory.CreateDefaultClient(new CookieContainerHandler(cookies));

        // Each page's first answer must show the host selection, identified by its "Update hosts"
        // text.
        foreach (var page in new[] { "/allchannels", "/alldetectors" })
            Assert.Contains("Update hosts", await client.GetStringAsync(page));
    }

    /// <summary>
    /// A stored pattern template of an incident type that no longer exists stays beside the default
    /// templates, which are added once and not again on the next update.
    /// </summary>
    [Fact]
    public async Task DefaultTemplatesBesideARetiredIncidentTypeAreAddedOnce()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        var db = factory.Services.GetRequiredService<IDbStorage>();
        await using var conn = new NpgsqlConnection(factory.ConnectionString);
        await conn.OpenAsync();
        // Empties the table and leaves one template whose incident type id, 'Retired', is one the
        // panel does not know.
        await new NpgsqlCommand("delete from incidentpatterntemplate; insert into incidentpatterntemplate (enabled, incidenttypeid, name, datakeyhash, datakeys) values (true, 'Retired', 'Old', 'H', 'Error')", conn).ExecuteNonQueryAsync();
        // The same count command is run after each of the two updates.
        var count = new NpgsqlCommand("select count(*) from incidentpatterntemplate", conn);

        await db.UpdateDefaultIncidentPatternTemplatesAsync(CancellationToken.None);
        var afterFirst = (long)(await count.ExecuteScalarAsync())!;
        await db.UpdateDefaultIncidentPatternTemplatesAsync(CancellationToken.None);

        // More than one row means the defaults were added beside the retired row rather than
        // replacing it. For example, with three defaults the count is 4, and it must still be 4
        // after the second update.
        Assert.True(afterFirst > 1);
        Assert.Equal(afterFirst, (long)(await count.ExecuteScalarAsync())!);
    }

    /// <summary>
    /// An incident search by its error text alone, with processed and hidden incidents shown (so no
    /// incident column is filtered), finds the incident with that error.
    /// </summary>
    [Fact]
    public async Task IncidentSearchByErrorTextAloneFindsTheIncident()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        var db = factory.Services.GetRequiredService<IDbStorage>();
        // Stores incident 7 for host1; the insert reports success with true.
        Assert.True(await db.InsertGlobalIncidentAsync("host1", "ClientA",
            new BrivoLio.Incidents.Incident(false) { Index = 7, IncidentTypeId = EVDEFEN.Incidents.IncidentTypeEnum.TicketFatalStop, Moment = new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc) }, CancellationToken.None));
        await using (var conn = new NpgsqlConnection(factory.ConnectionString))
        {
            await conn.OpenAsync();
            // The error text lives in incidentdata, keyed by host, date and incident id, with the
            // same host, date and index as the incident above.
            await new NpgsqlCommand("insert into incidentdata (hostid, incidentdate, incidentid, datakey, stringvalue) values ('host1', '2026-12-01', 7, 'Error', 'NO FARE FOUND')", conn).ExecuteNonQueryAsync();
        }
        var search = new EVDEFEN.Control.Data.Incidents.GlobalIncidentSearchModel { ShowProcessed = true, ShowHidden = true };
        // "FARE" is only part of "NO FARE FOUND", so the search must match on a part of the stored
        // text.
        search.Error.Value = "FARE";

        var found = await db.GetGlobalIncidentsAsync(new BootstrapBlazor.Components.QueryPageOptions { SearchModel = search, PageIndex = 1, PageItems = 10 });

        Assert.Equal(1, found.TotalCount);
        Assert.Equal("NO FARE FOUND", Assert.Single(found.Items).Error);
    }

    /// <summary>
    /// An incident whose stored data holds the same key twice is stored, with the key kept once.
    /// </summary>
    [Fact]
    public async Task IncidentWithARepeatedDataKeyIsStored()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        var moment = new DateTime(2026, 12, 2, 10, 0, 0, DateTimeKind.Utc);
        // Two stored-data entries with the same incident, moment, key and value.
        var incident = new BrivoLio.Incidents.Incident(8, EVDEFEN.Incidents.IncidentTypeEnum.TicketFatalStop, moment, null, null,
            [new BrivoLio.Incidents.IncidentDataStorage(8, moment, "Error", "A"), new BrivoLio.Incidents.IncidentDataStorage(8, moment, "Error", "A")], null);

        Assert.True(await factory.Services.GetRequiredService<IDbStorage>().InsertGlobalIncidentAsync("host1", "ClientA", incident, CancellationToken.None));
    }

    /// <summary>
    /// A capital check whose country lookup fails (the reference database is out of reach) reports
    /// the check as failed and throws, rather than reporting it completed.
    /// </summary>
    [Fact]
    public async Task CapitalCheckWithAFailedLookupReportsFailure()
    {
        await using var factory = new ControlFactory();
        factory.StartServer();
        // Port 1 on loopback is the unreachable reference database; the two-second timeout keeps
        // the failing connect short.
        await using var unreachable = NpgsqlDataSource.Create("Host=127.0.0.1;Port=1;Username=postgres;Timeout=2");
        var processor = new EVDEFEN.Control.Data.Dictionary.Country.CountryProcessor(factory.Services,
            new EVDEFEN.Control.Data.Dictionary.Reference.DbConnectionFabric(unreachable), factory.Services.GetRequiredService<IDbStorage>(),
            factory.Services.GetRequiredService<Microsoft.Extensions.Logging.ILogger<EVDEFEN.Control.Data.Dictionary.Country.CountryProcessor>>());
        var messages = new List<string?>();
        // Records every progress message the processor raises, so the last one can be checked
        // after the failure.
        processor.DictSyncProcessing += (_, e) => messages.Add(e.Message);

        // ThrowsAnyAsync also accepts types derived from NpgsqlException.
        await Assert.ThrowsAnyAsync<NpgsqlException>(() => processor.CheckAsync());
        Assert.Equal("Check global dictionary items failed", messages.Last());
    }

    /// <summary>
    /// A changes upload since a time sends no removal of a center record that was not changed since
    /// then, though the client holds an unlocked difference for it.
    /// </summary>
    [Fact]
    public async Task SyncUploadKeepsAnUnchangedCenterRecordWithAClientDifference()
    {
        var cs = TestDatabase.TestDatabase.Use();
        await using (var conn = new NpgsqlConnection(cs))
        {
            await conn.OpenAsync();
            // A reference row last saved two days ago, one day before the since time of the upload
            // below.
            await new NpgsqlCommand("insert into country (iso2, isonumeric, name, lastsave) values ('QZ', 998, 'Qzland', now() - interval '2 days')", conn).ExecuteNonQueryAsync();
        }
        await using var factory = new ControlFactory();
        factory.StartServer();
        await using var source = NpgsqlDataSource.Create(cs);
        var storage = factory.Services.GetRequiredService<IDbStorage>();
        var processor = new EVDEFEN.Control.Data.Dictionary.Country.CountryProcessor(factory.Services,
            new EVDEFEN.Control.Data.Dictionary.Reference.DbConnectionFabric(source), storage,
            factory.Services.GetRequiredService<Microsoft.Extensions.Logging.ILogger<EVDEFEN.Control.Data.Dictionary.Country.CountryProcessor>>());
        // The client ClientQ holds a different Name for QZ, "Qz land" against the center's
        // "Qzland", changed now.
        await storage.SaveDictClientValueAsync(new EVDEFEN.Control.Data.Dictionary.Clients.ClientValue
            { DictName = "Country", ClientName = "ClientQ", RecordId = "QZ", PropertyName = "Name", DbValue = "Qz land", Changed = DateTime.UtcNow }, CancellationToken.None);

        // Asks for the changes since one day ago; QZ was last saved before that, so it must not
        // appear, neither as a change nor as a removal.
        var changes = await processor.PrepareSyncUpload("ClientQ", DateTime.UtcNow.AddDays(-1), null, CancellationToken.None);

        Assert.DoesNotContain(changes, c => c.ObjectId == "QZ");
    }

    /// <summary>
    /// A guard stand-in: its notification hub and the calls the panel's background services make,
    /// each call kept with its query and body.
    /// </summary>
    public sealed class GuardStandIn : Hub
    {
        public static async Task<(WebApplication App, ConcurrentQueue<(string Path, string Query, string Body)> Calls)> StartAsync()
        {
            // A slim builder with only SignalR added; the content root is the temporary folder.
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = Path.GetTempPath() });
            // Port 0 lets the system choose a free port; after start the app's Urls hold the real
            // address.
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Services.AddSignalR();
            var app = builder.Build();
            // A concurrent queue, since the endpoints add calls on server threads while the test
            // reads them.
            var calls = new ConcurrentQueue<(string, string, string)>();
            app.MapHub<GuardStandIn>("/hubs/webnotify");
            app.MapGet("/api/incident/upload", (HttpContext c) =>
            {
                calls.Enqueue((c.Request.Path, c.Request.QueryString.Value!, ""));
                // Answers every incident upload with one batch of incidents 7 and 8, each holding
                // one Error entry; hasMore false ends the batch. With the $$ raw string, double
                // braces insert values and single braces stay as JSON, so index 7 gives
                // {"index":7,...,"stringValue":"NO FARE FOUND"}.
                return Results.Text("""{"dataBatch":[""" + string.Join(",", new[] { (7, "NO FARE FOUND"), (8, "CREDIT CARD DECLINED") }.Select(i =>
                    $$"""{"index":{{i.Item1}},"incidentDate":"2026-12-01","incidentTypeId":10,"moment":"2026-12-01T10:00:00Z","storedData":[{"incidentIndex":{{i.Item1}},"dataKey":"Error","stringValue":"{{i.Item2}}"}]}""")) + "],\"hasMore\":false}", "application/json");
            });
            // Any other POST under /api is recorded with its body and answered with 200.
            app.MapPost("/api/{**path}", async (HttpContext c) =>
            {
                calls.Enqueue((c.Request.Path, "", await new StreamReader(c.Request.Body).ReadToEndAsync()));
                return Results.Ok();
            });
            await app.StartAsync();
            return (app, calls);
        }
    }

    /// <summary>
    /// The panel's background services against two hosts of two clients (one guard stand-in): on
    /// connecting they collect the guard's incidents into the control database and mark them
    /// uploaded, publish a news item to its client's host, and relay an optimization event from
    /// one client's guard to the other client's, as their optimization boost group says.
    /// </summary>
    [Fact]
    public async Task ConnectedHostsGiveTheirIncidentsGetTheNewsAndRelayOptimizationEvents()
    {
        var (guard, calls) = await GuardStandIn.StartAsync();
        await using var factory = new ControlFactory();
        factory.StartServer();
        var services = factory.Services;
        // Stores an access token for the control's client id, valid for an hour, which the
        // background services find when they call the guard.
        await services.GetRequiredService<IServerSideTokenStore>().StoreTokensAsync(TgControlAuthData.OpenIdClientId,
            new UserTokenProvider { AccessToken = "token", Expiration = DateTimeOffset.UtcNow.AddHours(1), RefreshTime = DateTimeOffset.UtcNow.AddHours(1) });
        var db = services.GetRequiredService<IDbStorage>();
        foreach (var client in new[] { "ClientA", "ClientB" })
            await db.AddHostAsync(new Host("host" + client, client + " guard", guard.Urls.First(), true, null, false, client, null, true), CancellationToken.None);
        // The boost group joins ClientA and ClientB, so an optimization event from one client's
        // guard goes to the other's.
        await db.AddOptimizationBoostGroupAsync(new OptimizationBoostGroup { Name = "AB", Enabled = true, Clients = ["ClientA", "ClientB"] }, CancellationToken.None);
        var news = new CentralNews(News.Base.NewsTypeEnum.News, "", "anna") { Title = "Release 5", Body = "<p>New</p>" };
        await db.AddNewsAsync(news, "anna");
        // The news item is to be published to ClientA only.
        await db.AddNewsSyncAsync(new NewsSyncData("ClientA", news.NewsId, NewsSyncModeEnum.Publish));

        // Loads the host list, which connects to each host's guard.
        await services.GetRequiredService<ControlledHosts>().UpdateHostList();
        var optimization = new ExternalOptimizationEvent(["SK|1234|2026-12-20|ARN|CDG"], Guid.NewGuid());
        // A broadcast to all hub connections reaches both hosts' connections, so each relays the
        // event once to the other client's guard.
        await guard.Services.GetRequiredService<IHubContext<GuardStandIn>>().Clients.All.SendAsync("NewExternalOptimizationEvent", optimization);
        // Polls up to 100 times 200 ms, 20 seconds in all, until both hosts marked their incidents
        // uploaded, the news was published and both events were relayed.
        for (var i = 0; i < 100 && (calls.Count(c => c.Path.EndsWith("uploaded")) < 2 || !calls.Any(c => c.Path.EndsWith("publish")) || calls.Count(c => c.Path.EndsWith("add")) < 2); i++)
            await Task.Delay(200);

        // The first upload asks for incidents from 1 June 2024, given in ticks.
        Assert.Contains(calls, c => c.Path.EndsWith("upload") && c.Query.Contains($"from={new DateTime(2024, 6, 1).Ticks}"));
        // Each uploaded call lists the indices of the batch it stored, 7 and 8.
        Assert.All(calls.Where(c => c.Path.EndsWith("uploaded")), c => Assert.Equal("[7,8]", c.Body));
        await using (var conn = new NpgsqlConnection(factory.ConnectionString))
        {
            await conn.OpenAsync();
            await using var cmd = new NpgsqlCommand("select string_agg(hostid || ':' || incidentid, ',' order by hostid, incidentid) from globalincident", conn);
            // Both hosts keep both incidents, keyed by host id; the stored host ids come back in
            // lower case.
            Assert.Equal("hostclienta:7,hostclienta:8,hostclientb:7,hostclientb:8", await cmd.ExecuteScalarAsync());
        }
        // The news goes out once, to ClientA's host.
        Assert.Contains("Release 5", Assert.Single(calls, c => c.Path.EndsWith("publish")).Body);
        Assert.All(calls.Where(c => c.Path.EndsWith("externaloptimizationevents/add")), c => Assert.Contains(optimization.OptimizationGuid.ToString(), c.Body));
        // Exactly two relays, one to each client's guard.
        Assert.Equal(2, calls.Count(c => c.Path.EndsWith("externaloptimizationevents/add")));
        await guard.DisposeAsync();
    }

    /// <summary>
    /// A reference dictionary listed with a filter of either of two groups, each testing the same
    /// field (one also naming a field without a value), finds the rows of both groups.
    /// </summary>
    [Fact]
    public async Task DictionaryFilterOfTwoGroupsOnOneFieldFindsBoth()
    {
        var cs = TestDatabase.TestDatabase.Use();
        await using (var conn = new NpgsqlConnection(cs))
        {
            await conn.OpenAsync();
            // Three groups share the Qz prefix; only Q1 and Q2 should match the filters below.
            await new NpgsqlCommand("insert into rficgroup (groupcode, name) values ('Q1', 'Qzbag group'), ('Q2', 'Qzmeal group'), ('Q3', 'Qzseat group')", conn).ExecuteNonQueryAsync();
        }
        await using var source = NpgsqlDataSource.Create(cs);
        var storage = new EVDEFEN.DictSync.Dictionary.RFIC.RficGroupDictDataStorage(new EVDEFEN.Control.Data.Dictionary.Reference.DbConnectionFabric(source));

        // The two groups are joined by Or. The first group also has a GroupCode filter without a
        // value, which must not narrow it; the lowercase values still match "Qzbag group" and
        // "Qzmeal group".
        var found = await storage.GetAllAsync(new EVDEFEN.DictSync.FilterKeyValue
        {
            FilterLogic = EVDEFEN.DictSync.FilterLogic.Or,
            Filters =
            [
                new() { Filters = [new() { FieldKey = "Name", FieldValue = "qzbag", FilterAction = EVDEFEN.DictSync.FilterAction.Contains }, new() { FieldKey = "GroupCode" }] },
                new() { Filters = [new() { FieldKey = "Name", FieldValue = "qzmeal", FilterAction = EVDEFEN.DictSync.FilterAction.Contains }] },
            ],
        });

        // The codes are ordered before comparing, so the order the storage returns them in does
        // not matter.
        Assert.Equal(["Q1", "Q2"], found.Select(g => g.GroupCode).Order());
    }
}
