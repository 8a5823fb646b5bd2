using System.Net;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Tasks.Common;
using EVDEFEN.Tasks.Notifications;
using EVDEFEN.Tasks.Processor;
using EVDEFEN.Travel.Tests;
using VCard;
using VCard.Configuration;
using Xunit;

namespace EVDEFEN.Tasks.Tests;

/// <summary>027's own tasks, each run through its task class as the task executor runs it.</summary>
public class TaskTests : IClassFixture<TaskTests.ControlCore>
{
    /// <summary>The control core, which locks a work item while a run is requested for it.</summary>
    public sealed class ControlCore : IAsyncLifetime
    {
        private Microsoft.AspNetCore.Builder.WebApplication _core = null!;
        public async Task InitializeAsync() => _core = await TestDatabase.TestControlCore.StartAsync(MivoNix.Common.LicenseTypeEnum.TaskProcessor);
        public async Task DisposeAsync() => await _core.DisposeAsync();
    }

    static TaskTests()
    {
        // read once per process (card data is encrypted with it), so stored before the first object fabric access
        TestDatabase.TestDatabase.Use();
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        TestDatabase.TestDatabase.SetConfiguration(new CorporateCardsConfiguration { Password = "card-secret" });
    }

    private static void User(string userName, string email, long roles) =>
        TaskRun.Sql("INSERT INTO applicationuser (id, username, email, applicationuserrole, isdeleted, firstname, lastname) VALUES ($1, $2, $3, $4, false, 'Test', 'User')",
            Guid.NewGuid(), userName, email, roles);

    /// <summary>Notifications processor: never started by the scheduler; run as a task it is done at once.</summary>
    [Fact]
    public async Task Notification_processor_runs_only_when_queued()
    {
        var task = new NotificationProcessorTask();
        await using var context = new DataContext();

        Assert.False(await task.OnReadyToRunAsync(context, CancellationToken.None));
        Assert.Equal(WorkItemStateEnum.Finished, (await TaskRun.RunAsync(task)).State);
    }

    /// <summary>VCard expiration: an expired corporate card is mailed to the scheme managers and marked as warned; a card far from expiry is not.</summary>
    [Fact]
    public async Task Expired_corporate_card_is_mailed_to_scheme_managers_once()
    {
        User("cardmgr", "cardmgr@example.se", 8);
        var expired = DateTime.Today.AddMonths(-2);
        await using (var context = new DataContext())
        {
            new CorporateCard { Name = "Old Visa", CardNumber = "4111111111111111", ExpMonth = (byte)expired.Month, ExpYear = expired.Year }.Save(context, false);
            new CorporateCard { Name = "New Visa", CardNumber = "4111111111111111", ExpMonth = 1, ExpYear = DateTime.Today.Year + 2 }.Save(context, false);
        }

        await TaskRun.RunAsync(new CheckVCardExpirationTask());

        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM email WHERE subject LIKE 'Credit card \"Old Visa\" has expired % ago.' AND addressto LIKE '%cardmgr@example.se%'"));
        Assert.Equal(0L, TaskRun.Sql("SELECT count(*) FROM email WHERE subject LIKE 'Credit card \"New Visa\"%'"));
        Assert.NotNull(TaskRun.Sql("SELECT expemailsent FROM corporatecard WHERE name = 'Old Visa'"));
    }

    /// <summary>Disabled scheme: a scheme still disabled since the moment the check was queued for, with active instances, gets its disabler mailed.</summary>
    [Fact]
    public async Task Scheme_still_disabled_with_active_instances_mails_its_disabler()
    {
        User("disabler", "disabler@example.se", 0);
        var scheme = Guid.NewGuid();
        var disabled = DateTime.UtcNow.AddHours(-1);
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, disabled, disabledby, disabledbyusername) VALUES ($1, 1, 'Hotel queue', false, now(), false, 1, now(), $2, 'Dis Abler', 'disabler')", scheme, disabled);
        TaskRun.Sql("INSERT INTO schemeinstance (id, created, parentid, state, runcounter, failcounter, schemeid, forcedstart, nextrun) VALUES ($1, now(), $2, 3, 0, 0, $3, false, now())", Guid.NewGuid(), scheme.ToString(), scheme);

        await TaskRun.RunAsync(new CheckDisabledSchemeTask(scheme.ToString(), disabled, DisabledSchemeTypeOfEmailEnum.First));

        Assert.Equal("disabler@example.se", TaskRun.Sql("SELECT addressto FROM email WHERE subject = 'Scheme \"Hotel queue\" has been inactive for more than one hour'"));
    }

    /// <summary>Common services: the service task's result is mailed as an attachment to the delivery lists.</summary>
    [Fact]
    public async Task Service_task_result_is_mailed_as_attachment()
    {
        await TaskRun.RunAsync(new CommonServicesTask(typeof(HelloReport).AssemblyQualifiedName!, "boss@example.se", "cc@example.se", "", "world"));

        var attachment = (byte[]?)TaskRun.Sql("SELECT attachment FROM email WHERE subject = 'Hello report - hello.txt' AND addressto = 'boss@example.se' AND addresscc = 'cc@example.se'");
        Assert.Equal("hello world", System.Text.Encoding.UTF8.GetString(attachment!));
    }

    /// <summary>Web link checker: every stored link is fetched and its outcome saved on it.</summary>
    [Fact]
    public async Task Web_links_are_checked_and_their_results_stored()
    {
        using var site = new HttpListener();
        var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        site.Prefixes.Add(url);
        site.Start();
        _ = Task.Run(async () =>
        {
            while (site.IsListening)
            {
                var call = await site.GetContextAsync();
                call.Response.StatusCode = call.Request.Url!.AbsolutePath == "/ok" ? 200 : 404;
                await call.Response.OutputStream.WriteAsync("<html>Welcome</html>"u8.ToArray());
                call.Response.Close();
            }
        });
        TaskRun.Sql("INSERT INTO weblink (objectid, linkkey, url) VALUES ('site', 'good', $1), ('site', 'gone', $2)", url + "ok", url + "missing");

        await TaskRun.RunAsync(new WebLinkCheckerTask());

        Assert.Equal("Ok", TaskRun.Sql("SELECT checkresult FROM weblink WHERE linkkey = 'good'"));
        Assert.Equal("HttpError", TaskRun.Sql("SELECT checkresult FROM weblink WHERE linkkey = 'gone' AND lastcheckdate IS NOT NULL"));
    }

    /// <summary>Set marker and run: without a marker the work item named is asked to run now (forced start, due now).</summary>
    [Fact]
    public async Task Work_item_named_is_requested_to_run_now()
    {
        var target = await TaskRun.RunAsync(new NotificationProcessorTask());

        var run = await TaskRun.RunAsync(new SetMarkerAndRunTask(target.FullId, "alice"));

        Assert.Equal(WorkItemStateEnum.Finished, run.State);
        Assert.Equal(true, TaskRun.Sql("SELECT forcedstart AND state = 3 AND nextrun <= now() at time zone 'utc' FROM taskinstance WHERE id = $1", target.GuidId));
    }

    /// <summary>Intake: the ids are stored as intake items of the task, each becomes an instance of the scheme, and the outcome is mailed.</summary>
    [Fact]
    public async Task Intake_items_become_scheme_instances_and_the_outcome_is_mailed()
    {
        var scheme = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO wfscheme (id, version, schemetype, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'DummySchemeType', 'Intake', false, now(), false, 2, now(), now())", scheme);

        var run = await TaskRun.RunAsync(new IntakeNewItemsForSchemeTask { SchemeId = scheme, Ids = ["INT001"], NotificationEmail = "ops@example.se", NotificationType = IntakeNewInstancesNotificationTypeEnum.All });

        Assert.Equal(scheme, TaskRun.Sql("SELECT s.schemeid FROM intakeitem i JOIN schemeinstance s ON s.id = i.schemeinstanceid WHERE i.taskinstanceid = $1 AND i.displayid = 'INT001' AND i.result = 1 AND i.processed IS NOT NULL", run.GuidId));
        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM email WHERE addressto = 'ops@example.se'"));
    }
}

/// <summary>A service task as the task plugins give: a file named and filled from CommonData.</summary>
public class HelloReport : ICommonServiceTask
{
    public string Name => "Hello report";

    public Task<(string Name, CommonTaskResultTypeEnum FormatType, MemoryStream Body, bool Binary)> GetResultAsync(DataContext context, string commonData, CancellationToken ct) =>
        Task.FromResult(("hello.txt", CommonTaskResultTypeEnum.File, new MemoryStream(System.Text.Encoding.UTF8.GetBytes("hello " + commonData)), false));
}
