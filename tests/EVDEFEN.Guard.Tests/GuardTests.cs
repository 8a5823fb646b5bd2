/*
 * Runs the guard's web host in-process against a test Postgres database and drives its HTTP API,
 * SignalR hub and detectors end to end. GuardFactory first starts a control core, then writes
 * instances.conf naming the test database and the core's URL, and gives the host a storage file of
 * its own. GuardTests shares one factory, and so one database, one guard storage and one
 * HttpClient, across all its tests. Results are checked through API responses or by querying the
 * database directly. Several tests poll or wait with timeouts because delivery through SMTP, the
 * bus or the hub is asynchronous.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using MivoNix.Common;
using Npgsql;
using SmtpServer;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Transfer;
using EVDEFEN.Guard.Base;
using Newtonsoft.Json;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.Processor;
using Xunit;

namespace EVDEFEN.Guard.Tests;

/// <summary>
/// The guard as its Program joins it, on a test instance database and a guard storage of its
/// own; the test server's calls come without an IP address, as the host's programs' calls on the
/// guard's Unix socket do.
/// </summary>
public sealed class GuardFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// Public so the tests can query the database directly. It is initialized before _core and
    /// before the constructor body, so instances.conf can name it.
    /// </summary>
    public readonly string ConnectionString = TestDatabase.TestDatabase.Use();

    /// <summary>
    /// The control core, with the optimization events services' two licences; the requests for a
    /// scheme instance's run go to it unlicensed, as the guard's do.
    /// </summary>
    private readonly WebApplication _core = TestControlCore.StartAsync(LicenseTypeEnum.None, LicenseTypeEnum.GlobalOptimizationBooster, LicenseTypeEnum.GlobalOptimizationBooster).GetAwaiter().GetResult();

    /// <summary>
    /// The guard's database detectors read the instance file again on each check: the test's names
    /// the test database and the core.
    /// </summary>
    public GuardFactory() =>
        File.WriteAllText("instances.conf", $"[Default]\nProvider=Npgsql\nConnectionString={ConnectionString}\nCoreUrl={_core.Urls.First()}\n");

    /// <summary>
    /// Each host built by this factory gets a fresh storage file under the temp folder, named with
    /// a hyphen-free Guid, so problems and configurations stored by earlier runs are not seen.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Overrides the Storage:DbFile configuration key the host reads.
        builder.UseSetting("Storage:DbFile", Path.Combine(Path.GetTempPath(), $"guard-test-{Guid.NewGuid():N}.db"));
    }
}

/// <summary>
/// As a class fixture, xUnit builds one GuardFactory for every test here. Tables and the guard
/// storage are therefore shared, so each test checks only the rows and problems it created itself.
/// </summary>
public class GuardTests(GuardFactory factory) : IClassFixture<GuardFactory>
{
    /// <summary>
    /// The client's requests go to the in-memory test server, not over the network.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    /// <summary>
    /// Every problem built here has the same module and context, so problems differ only by
    /// detector and data. The first test shows that the same detector and context map to one
    /// problem.
    /// </summary>
    private static ProblemData Problem(string detector, string data) =>
        new() { ProblemDetectorId = detector, ExecutionModule = "EVDEFEN.Mailer", ExecutionContext = "SmtpSender", Data = data };

    /// <summary>
    /// Any non-success status throws, so calls that expect a refusal post directly instead of using
    /// this helper.
    /// </summary>
    private async Task<long> RegisterAsync(ProblemData problem)
    {
        var response = await _client.PostAsJsonAsync("api/problems/register", problem);
        response.EnsureSuccessStatusCode();
        // The body is the problem's id as plain text.
        return long.Parse(await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task ARegisteredProblemIsObservedAgainThenClosed_AnUnknownDetectorIsRefused()
    {
        // A second registration with the same detector and context returns the same id. It is
        // counted as a repeat, and its Data replaces the first one.
        var id = await RegisterAsync(Problem("ExceptionDetector", "disk full"));
        Assert.Equal(id, await RegisterAsync(Problem("ExceptionDetector", "disk still full")));
        // An unknown detector id gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsJsonAsync("api/problems/register", Problem("NoSuchDetector", "x"))).StatusCode);

        var open = await _client.GetFromJsonAsync<ProblemData>($"api/problems/{id}");
        // FailCount 2 comes from the two registrations above; Data is the latest value.
        Assert.Equal((2, "disk still full", true), (open!.FailCount, open.Data, open.IsActive));
        (await _client.GetAsync($"api/problems/{id}/close")).EnsureSuccessStatusCode();
        // The ?? [] guards against a null body. The closed id must be absent from the open list.
        Assert.DoesNotContain(await _client.GetFromJsonAsync<ProblemData[]>("api/problems/open?importance=Debug") ?? [], p => p.Id == id);
    }

    [Fact]
    public async Task AnAttachmentFileInTheTemporaryFolderIsServed_OneElsewhereGivesTheStoredBody()
    {
        // the temporary folder is one beside the tests, so the file elsewhere lies outside it wherever the tests run
        var previousTemporaryFolder = Environment.GetEnvironmentVariable("TMPDIR");
        // On Unix, .NET's temp path comes from TMPDIR, so the next line creates its file in this
        // folder. The host runs in the same process, so it shares the changed variable, which is
        // restored in the finally block.
        Environment.SetEnvironmentVariable("TMPDIR", Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "temporary")).FullName + "/");
        var temporary = Path.GetTempFileName();
        await File.WriteAllTextAsync(temporary, "temporary report");
        // The "temporary" subfolder is under the base directory, so this file lies outside it.
        var elsewhere = Path.Combine(AppContext.BaseDirectory, "attachment-report.txt");
        await File.WriteAllTextAsync(elsewhere, "report beside the tests");
        // Each case uses its own ExecutionContext, so it registers a new problem instead of
        // repeating the earlier one with the same detector and context.
        async Task<string> AttachmentAsync(string context, string path, byte[]? body)
        {
            var problem = Problem("ExceptionDetector", "with attachment");
            (problem.ExecutionContext, problem.AttachmentName, problem.AttachmentMimeType, problem.AttachmentBodyPath, problem.AttachmentBody) = (context, "report.txt", "text/plain", path, body);
            return await _client.GetStringAsync($"api/problems/{await RegisterAsync(problem)}/attachment");
        }

        try
        {
            // Without a stored body, the file inside the temporary folder is read from disk.
            Assert.Equal("temporary report", await AttachmentAsync("TemporaryAttachment", temporary, null));
            // The file exists but lies outside the temporary folder, so the stored body is served
            // instead of the file's different content.
            Assert.Equal("stored report", await AttachmentAsync("OtherAttachment", elsewhere, "stored report"u8.ToArray()));
        }
        finally
        {
            Environment.SetEnvironmentVariable("TMPDIR", previousTemporaryFolder);
        }
    }

    [Fact]
    public async Task ADetectorIsConfiguredDisabledAndEnabled_AnUnknownOneIsNotFound()
    {
        // Detector "Test" is read, changed and posted back; the response carries the stored
        // configuration.
        var config = await _client.GetFromJsonAsync<ProblemDetectorData>("api/detectors/Test/config");
        config!.Importance = ProblemImportanceEnum.Warning;
        var stored = await (await _client.PostAsJsonAsync("api/detectors/Test/config", config)).Content.ReadFromJsonAsync<ProblemDetectorData>();
        Assert.Equal(ProblemImportanceEnum.Warning, stored!.Importance);
        // The results of disable and enable are not checked here; the state is read back through
        // config.
        await _client.GetAsync("api/detectors/Test/disable");
        Assert.False((await _client.GetFromJsonAsync<ProblemDetectorData>("api/detectors/Test/config"))!.Enabled);
        await _client.GetAsync("api/detectors/Test/enable");
        Assert.True((await _client.GetFromJsonAsync<ProblemDetectorData>("api/detectors/Test/config"))!.Enabled);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("api/detectors/NoSuchDetector/enable")).StatusCode);
    }

    [Fact]
    public async Task APersonalNotificationsTestIsMailedThroughTheEmailChannel()
    {
        // The email channel is pointed at this local listener's port, and its Messages collect
        // what arrives.
        using var smtp = new SmtpStandIn();
        (await _client.PostAsJsonAsync("api/notificationchannels/Email/config", new NotificationChannelData("Email", true, new()
        {
            ["Host"] = "127.0.0.1", ["Port"] = smtp.Port.ToString(), ["ConnectOptions"] = "None", ["Sender"] = "guard@example.org"
        }))).EnsureSuccessStatusCode();
        // Two people get email notifications, so the test can show that only the addressed one is
        // mailed.
        foreach (var person in new[] { "anna", "boris" })
            (await _client.PostAsJsonAsync("api/personalnotifications/add", new PersonalNotification
            {
                PersonName = person, ChannelType = "Email", Enabled = true, ProblemFilterJson = "",
                ChannelConfig = new() { ["To"] = person + "@example.org", ["Subject"] = "[STATE] [TYPE]: [TITLE]" }
            })).EnsureSuccessStatusCode();
        // Single requires exactly one notification for anna.
        var anna = (await _client.GetFromJsonAsync<PersonalNotification[]>("api/personalnotifications/user/anna"))!.Single();

        (await _client.GetAsync($"api/personalnotifications/{anna.Id}/test")).EnsureSuccessStatusCode();
        // An unknown notification id gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("api/personalnotifications/999999/test")).StatusCode);
        // Polls at most 100 times, 200 ms apart (about 20 s), until a message arrives.
        for (var i = 0; i < 100 && smtp.Messages.Count == 0; i++) await Task.Delay(200);
        // Exactly one message, addressed only to anna, so boris's notification was not used for
        // the test.
        var mail = Assert.Single(smtp.Messages);
        Assert.Equal(["anna@example.org"], mail.To);
        Assert.Contains("PersonalNotificationTest", mail.Data);
    }

    /// <summary>
    /// News items differ only by id; the withdraw calls also send a full item.
    /// </summary>
    private static News.Base.News Item(string id) =>
        new(News.Base.NewsTypeEnum.News, id) { Title = "Release " + id, Preview = "New release", Body = "Details" };

    [Fact]
    public async Task NewsArePublishedAndWithdrawn_AnUnknownItemIsNotWithdrawn()
    {
        foreach (var id in new[] { "n1", "n2" })
        {
            var r = await _client.PostAsJsonAsync("api/news/publish", Item(id));
            // The response body is the failure message, so a failed publish shows why.
            Assert.True(r.IsSuccessStatusCode, await r.Content.ReadAsStringAsync());
        }
        (await _client.PostAsJsonAsync("api/news/withdraw", Item("n1"))).EnsureSuccessStatusCode();
        // n9 was never published, so withdrawing it gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsJsonAsync("api/news/withdraw", Item("n9"))).StatusCode);
        // lasttime must fall within the last minute.
        Assert.True(DateTime.Parse(await _client.GetStringAsync("api/news/lasttime")) > DateTime.UtcNow.AddMinutes(-1));
        await using var conn = new NpgsqlConnection(factory.ConnectionString);
        await conn.OpenAsync();
        // The withdrawn n1 must have DeletedUtc set, leaving n2 as the only undeleted news id.
        await using var cmd = new NpgsqlCommand("select string_agg(Id, ',' order by Id) from News where DeletedUtc is null", conn);
        Assert.Equal("n2", await cmd.ExecuteScalarAsync());
    }

    [Fact]
    public async Task ConfigurationsAreStoredListedAndDeleted_AndTheSummaryReadsThem()
    {
        foreach (var name in new[] { "Backend_Amadeus", "Backend_Sabre" })
        {
            // PostAsJsonAsync with a string argument sends a JSON string literal, so the
            // configuration goes as a quoted, escaped JSON text.
            var r = await _client.PostAsJsonAsync($"api/tgconfig/{name}", "{\"IsEnabled\":" + (name == "Backend_Amadeus" ? "true" : "false") + "}");
            Assert.True(r.IsSuccessStatusCode, await r.Content.ReadAsStringAsync());
        }
        // The Backend listing must contain Amadeus, the part of the name after "Backend_".
        Assert.Contains("Amadeus", await _client.GetFromJsonAsync<string[]>("api/tgconfig/multi/Backend") ?? []);
        var summary = await _client.GetFromJsonAsync<HostSummaryData>("api/info/summary");
        // Amadeus was stored enabled and Sabre disabled; Galileo was never stored, so it is null.
        Assert.Equal((true, false, null), (summary!.HasAmadeus, summary.HasSabre, summary.HasGalileo));
        await _client.GetAsync("api/tgconfig/Backend_Sabre/delete");
        // After delete, reading the configuration gives an empty body.
        Assert.Equal("", await _client.GetStringAsync("api/tgconfig/Backend_Sabre"));
    }

    [Fact]
    public async Task IncidentsAreGivenForUploadThenMarkedUploaded()
    {
        await using (var conn = new NpgsqlConnection(factory.ConnectionString))
        {
            await conn.OpenAsync();
            // Two incidents are inserted directly; neither has been uploaded yet.
            await using var cmd = new NpgsqlCommand("insert into Incident (IncidentType, Moment, IncidentDate) values ('RefundError', now() at time zone 'utc', current_date), ('EmdIssuanceError', now() at time zone 'utc', current_date)", conn);
            await cmd.ExecuteNonQueryAsync();
        }
        var rr = await _client.GetAsync("api/incident/upload?from=0");
        Assert.True(rr.IsSuccessStatusCode, await rr.Content.ReadAsStringAsync());
        var batch = await rr.Content.ReadFromJsonAsync<System.Text.Json.JsonElement>();
        // Ids are read from the JSON's camel-case properties through ToString, because the batch
        // is taken as an untyped JsonElement.
        var ids = batch.GetProperty("dataBatch").EnumerateArray().Select(x => long.Parse(x.GetProperty("id").ToString())).ToArray();
        Assert.Equal(2, ids.Length);
        (await _client.PostAsJsonAsync("api/incident/uploaded", ids)).EnsureSuccessStatusCode();
        var after = await _client.GetFromJsonAsync<System.Text.Json.JsonElement>("api/incident/upload?from=0");
        // After marking, every listed incident must have a non-null uploadDone.
        Assert.All(after.GetProperty("dataBatch").EnumerateArray(), x => Assert.NotEqual(System.Text.Json.JsonValueKind.Null, x.GetProperty("uploadDone").ValueKind));
    }

    [Fact]
    public async Task ANewProblemReachesTheHubsClients()
    {
        // The hub client's requests go through the test server's handler. Long polling uses only
        // plain HTTP requests.
        var hub = new HubConnectionBuilder().WithUrl(new Uri(factory.Server.BaseAddress, "hubs/webnotify"), o =>
        {
            o.HttpMessageHandlerFactory = _ => factory.Server.CreateHandler();
            o.Transports = HttpTransportType.LongPolling;
        }).Build();
        var received = new TaskCompletionSource<ProblemData>();
        // Only the problem this test registers completes the wait; other broadcasts are ignored.
        hub.On<ProblemData>("NewProblem", p => { if (p.Data == "hub check") received.TrySetResult(p); });
        await hub.StartAsync();
        // Ping must answer with a positive number before the test relies on the connection.
        Assert.True(await hub.InvokeAsync<long>("Ping") > 0);

        await RegisterAsync(Problem("LifeCheckers", "hub check"));
        // Waits at most 20 s for the broadcast.
        Assert.Equal("LifeCheckers", (await received.Task.WaitAsync(TimeSpan.FromSeconds(20))).ProblemDetectorId);
        await hub.DisposeAsync();
    }

    [Fact]
    public async Task ACallFromAnotherHostWithoutATokenIsRefused()
    {
        // A context built by hand and given a local IP address no longer looks like an
        // address-less socket call. Without a token it must get 401.
        var context = await factory.Server.SendAsync(c =>
        {
            c.Request.Path = "/api/problems/open";
            c.Connection.LocalIpAddress = IPAddress.Loopback;
        });
        Assert.Equal(401, context.Response.StatusCode);
    }

    /// <summary>
    /// Returns the first column of the first row as text. ExecuteScalarAsync gives null for no rows
    /// and DBNull for a null value, and both become "".
    /// </summary>
    private async Task<string> SqlAsync(string sql)
    {
        await using var conn = new NpgsqlConnection(factory.ConnectionString);
        await conn.OpenAsync();
        await using var cmd = new NpgsqlCommand(sql, conn);
        return (await cmd.ExecuteScalarAsync())?.ToString() ?? "";
    }

    [Fact]
    public async Task RunNowIsRequestedForFinishedAndFailedInstancesAndTheirIncidents_ARunningOneIsLeft()
    {
        var scheme = Guid.NewGuid();
        Guid[] instances = [Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid()];
        // A scheme of its own, so the final query sees only this test's instances.
        await SqlAsync($"insert into wfscheme (id, version, schemetype, name, deleted, created, dryrun, state, activated, enabled) values ('{scheme}', 1, 'DummySchemeType', 'Refunds', false, now(), false, 2, now(), now())");
        // The instances get states 4, 5 and 1, with next runs a day ahead, so a request that
        // changes nextrun shows up as nextrun <= now.
        foreach (var (id, state) in instances.Zip(new[] { 4, 5, 1 }))
            await SqlAsync($"insert into schemeinstance (id, created, started, parentid, state, runcounter, failcounter, schemeid, forcedstart, nextrun) values ('{id}', now(), now(), '{scheme}', {state}, 1, 0, '{scheme}', false, now() + interval '1 day')");
        // Inserts three incidents and returns their ids as "id,id,id" in id order, parsed to
        // longs.
        var incidents = (await SqlAsync("with i as (insert into Incident (IncidentType, Moment, IncidentDate) select 'RefundError', now() at time zone 'utc', current_date from generate_series(1, 3) returning id) select string_agg(id::text, ',' order by id) from i")).Split(',').Select(long.Parse).ToArray();

        // Each instance is paired with one incident. An unknown instance with no incidents is
        // added, and the request must still succeed.
        var args = instances.Zip(incidents, (id, incident) => new RequestRunNowArgs { SchemeInstanceId = id, IncidentIds = [incident] }).Append(new RequestRunNowArgs { SchemeInstanceId = Guid.NewGuid(), IncidentIds = [] });
        (await _client.PostAsJsonAsync("api/schemeinstance/requestrunnow", args)).EnsureSuccessStatusCode();

        // Rows follow the instances array through array_position, and Postgres renders booleans as
        // t/f. Instances in states 4 and 5 get state 3, forced start and an immediate next run;
        // the one in state 1 stays "1 f f".
        Assert.Equal("3 t t,3 t t,1 f f", await SqlAsync($"select string_agg(concat_ws(' ', state, forcedstart, nextrun <= now() at time zone 'utc'), ',' order by array_position(array['{string.Join("','", instances)}']::uuid[], id)) from schemeinstance where schemeid = '{scheme}'"));
        // The incidents array is in id order, like this result. Only the incidents of the first
        // two instances get runrequested.
        Assert.Equal("true,true,false", await SqlAsync($"select string_agg((runrequested is not null)::text, ',' order by id) from Incident where id in ({string.Join(",", incidents)})"));
    }

    [Fact]
    public async Task ATaskInstanceStillRunningSinceTwoDaysIsReportedByTheTasksDetector()
    {
        var id = Guid.NewGuid();
        // Created two days ago in UTC and still in state 1.
        await SqlAsync($"insert into taskinstance (id, created, parentid, state, runcounter, failcounter) values ('{id}', now() at time zone 'utc' - interval '2 days', 'StuckTask', 1, 1, 0)");
        // The detector is built directly on a storage file of its own, not through the host.
        var storage = new EVDEFEN.Guard.Sqlite.StorageSqlite(Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db"));
        var detector = new EVDEFEN.Guard.Detectors.TasksAndReportsProcessingProblemDetector(
            new EVDEFEN.Guard.Core.ProblemRegistrar(storage, Microsoft.Extensions.Logging.Abstractions.NullLogger<EVDEFEN.Guard.Core.ProblemRegistrar>.Instance));
        ((IProblemDetector)detector).Config.Enable(storage);

        await detector.CheckProblemAsync(CancellationToken.None);

        // Exactly one open problem, whose Data names the stuck instance's id.
        Assert.Contains(id.ToString(), Assert.Single(storage.FindOpenProblems(detector)).Data);
    }

    [Fact]
    public async Task AnExternalOptimizationEventGoesOnTheBus_ABusEventReachesTheHub_ARepeatIsDropped()
    {
        using var bus = new OptimizationEvent();
        var relayed = new TaskCompletionSource<OptimizationEventData>();
        // The unique segment key and guid keep other events out of this test's wait.
        var external = new ExternalOptimizationEvent(["LHR-JFK-" + Guid.NewGuid()], Guid.NewGuid());
        bus.EventRaised += (_, data) => { if (data.OptimizationGuid == external.OptimizationGuid) relayed.TrySetResult(data); };
        // Only events the bus receives after this call raise EventRaised.
        bus.StartReceive(CancellationToken.None);
        var hub = new HubConnectionBuilder().WithUrl(new Uri(factory.Server.BaseAddress, "hubs/webnotify"), o =>
        {
            o.HttpMessageHandlerFactory = _ => factory.Server.CreateHandler();
            o.Transports = HttpTransportType.LongPolling;
        }).Build();
        var internalGuid = Guid.NewGuid();
        var received = new TaskCompletionSource<ExternalOptimizationEvent>();
        // Only the event sent with internalGuid completes the wait.
        hub.On<ExternalOptimizationEvent>("NewExternalOptimizationEvent", e => { if (e.OptimizationGuid == internalGuid) received.TrySetResult(e); });
        await hub.StartAsync();

        // the services take their licence and mutex from the core at start: events before that are dropped
        for (var i = 0; i < 60 && !relayed.Task.IsCompleted; i++)
        {
            (await _client.PostAsJsonAsync("api/externaloptimizationevents/add", external)).EnsureSuccessStatusCode();
            // Up to 60 posts, each followed by a wait of at most 500 ms, until the bus relays the
            // event.
            await Task.WhenAny(relayed.Task, Task.Delay(500));
        }
        // EXTPNR is not set on the posted event, so it comes from the guard's side.
        Assert.Equal("EXTPNR", (await relayed.Task.WaitAsync(TimeSpan.FromSeconds(1))).Pnr);

        // The same keys, PNR and guid are sent twice. TrySetResult keeps only the first arrival.
        OptimizationEvent.Send(["ARN-CDG-" + internalGuid], "PNR001", internalGuid);
        OptimizationEvent.Send(["ARN-CDG-" + internalGuid], "PNR001", internalGuid);
        // Waits at most 20 s for the hub to deliver the bus event.
        Assert.Equal(["ARN-CDG-" + internalGuid], (await received.Task.WaitAsync(TimeSpan.FromSeconds(20))).OptimizedSegmentKeys);
        await hub.DisposeAsync();
    }

    [Fact]
    public async Task CountriesAreCollectedAllByIdAndByChangesThenAChangeIsUploaded_AnUnknownIdIsReported()
    {
        // A minute back, so the changes query covers the inserts below.
        var since = DateTime.UtcNow.AddMinutes(-1);
        await SqlAsync("insert into country (iso2, isonumeric, name, continent, lastsave) values ('XA', 901, 'Alpha', 'EU', now() at time zone 'utc'), ('XB', 902, 'Beta', 'AS', now() at time zone 'utc')");
        // Responses are deserialized with the DbSaveSettings the API uses for these types.
        async Task<T> GetAsync<T>(string uri) => JsonHelper.JsonToObject<T>(await _client.GetStringAsync("api/dictionary/country/" + uri), JsonHelper.DbSaveSettings)!;

        // The table may hold other countries, so only the presence of XA and XB is checked.
        Assert.Superset(new HashSet<string> { "XA", "XB" }, (await GetAsync<Country[]>("all")).Select(c => c.Id).ToHashSet());
        Assert.Equal("Beta", (await GetAsync<Country[]>("partial?id=XB")).Single().Name);
        // from is sent in round-trip ("o") format, and id repeats once per country.
        var changes = await GetAsync<LocalChange[]>($"changes?from={since:o}&id=XA&id=XB");
        // Each country's Name change carries the inserted name as its new value.
        Assert.Equal(["Alpha", "Beta"], changes.OrderBy(c => c.ObjectId).Select(c => c.Changes.Single(v => v.PropertyName == "Name").NewValue));

        // One change to an existing country and one deletion of a country that does not exist.
        GlobalChange[] upload = [new("XA", ObjectChangeTypeEnum.Changed, [new ValueChange("Name", "Alpha", "Alphaland")]), new("ZZ", ObjectChangeTypeEnum.Deleted, [])];
        // TypeNameHandling.All writes $type into the JSON so that the server can rebuild the
        // concrete change types.
        var body = new StringContent(JsonConvert.SerializeObject(upload, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All }), System.Text.Encoding.UTF8, "text/json");
        var result = JsonHelper.JsonToObject<UpdateResult>(await (await _client.PostAsync("api/dictionary/country/changes", body)).Content.ReadAsStringAsync(), JsonHelper.DbSaveSettings);
        // Only the unknown ZZ is reported; the error does not stop the change to XA.
        Assert.Equal(["ZZ: not found"], result!.ErrorList);
        // The change to XA was saved to the database.
        Assert.Equal("Alphaland", await SqlAsync("select name from country where iso2 = 'XA'"));
    }
}
