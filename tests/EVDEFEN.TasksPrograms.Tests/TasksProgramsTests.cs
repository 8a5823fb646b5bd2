using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Guard.Base;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.Common;
using EVDEFEN.Tasks.Notifications;
using EVDEFEN.TasksDispatcher;
using EVDEFEN.TasksExecutor;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Tests;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;
using Xunit;

namespace EVDEFEN.TasksPrograms.Tests;

/// <summary>
/// The dispatcher's and the executor's workers in a host built as their Programs build it (control
/// core client, guard client), against the test database and an in-process control core with two
/// executor licences.
/// </summary>
public class TasksProgramsTests : IAsyncLifetime
{
    private Microsoft.AspNetCore.Builder.WebApplication _core = null!;

    public async Task InitializeAsync()
    {
        TestDatabase.TestDatabase.Use();
        TestDatabase.TestReferenceData.InstallTimeZoneData();
        _core = await TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.TaskProcessor, LicenseTypeEnum.TaskProcessor);
    }

    public async Task DisposeAsync() => await _core.DisposeAsync();

    /// <summary>Runs the workers until one of them stops the host, <paramref name="done"/> holds, or a minute passes.</summary>
    private async Task RunAsync(Action<IServiceCollection> workers, Func<bool>? done = null)
    {
        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = _core.Urls.First());
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        builder.Services.UseProcessingProblemDetectors().UseWatchdogs();
        workers(builder.Services);
        using var host = builder.Build();
        using var timeout = new CancellationTokenSource(TimeSpan.FromMinutes(1));
        var run = host.RunAsync(timeout.Token);
        if (done is not null)
        {
            while (!run.IsCompleted && !done())
                await Task.WhenAny(run, Task.Delay(500));
            timeout.Cancel();
        }
        await run;
    }

    private static async Task<TaskInstance> DueInstanceAsync(TaskBase task)
    {
        await using var context = new DataContext();
        return await task.SendAsync(context, CancellationToken.None);
    }

    private static async Task<WorkItemStateEnum> StateAsync(string id)
    {
        await using var context = new DataContext();
        return (await ObjectFabric.GetObjectAsync<TaskInstance>(id, context)).State;
    }

    /// <summary>The queue collector puts the due task instances on the core's queue; the executor daemon runs each.</summary>
    [Fact]
    public async Task Collector_queues_due_instances_that_the_executor_daemon_runs()
    {
        var instances = new[] { await DueInstanceAsync(new NotificationProcessorTask()), await DueInstanceAsync(new NotificationProcessorTask()) };

        await RunAsync(s => s.AddHostedService<TasksQueueCollectorWorker>()
            .AddSingleton(new DaemonOptions { MaxProcessedInstances = 2, IdleTimeoutSeconds = -1, WaitTimeoutMilliseconds = 60000 })
            .AddHostedService<TaskInstanceProcessorWorker>());

        foreach (var instance in instances)
            Assert.Equal(WorkItemStateEnum.Finished, await StateAsync(instance.Id));
    }

    /// <summary>`instance &lt;guid&gt;` runs that one task instance and ends.</summary>
    [Fact]
    public async Task Instance_verb_runs_one_instance_and_exits()
    {
        var instance = await DueInstanceAsync(new NotificationProcessorTask());

        await RunAsync(s => s.AddSingleton(new OneInstanceOptions { InstanceId = Guid.Parse(instance.Id), WaitTimeoutMilliseconds = 60000 })
            .AddHostedService<ProcessOneTaskInstanceWorker>());

        Assert.Equal(WorkItemStateEnum.Finished, await StateAsync(instance.Id));
    }

    /// <summary>A job given to the executor after cancellation is handed back to the core's queue, not left reserved.</summary>
    [Fact]
    public async Task Executor_hands_back_a_job_given_with_a_cancelled_token()
    {
        var instance = await DueInstanceAsync(new NotificationProcessorTask());
        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = _core.Urls.First());
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        using var host = builder.Build();
        await using var context = new DataContext((string?)null);
        context.CoreClient = host.Services.GetRequiredService<CoreConnection>().CreateCoreClient();
        await context.CoreClient.ConnectAsync(OwnerTypeEnum.Task, context.ContextStrongId, "cancelled executor", CancellationToken.None);
        await using var queue = context.CoreClient.CreateJobQueue();
        var job = await queue.ReserveJobAsync(JobTypeEnum.TaskInstance, instance.Id, TimeSpan.FromMinutes(1), CancellationToken.None);

        await TaskInstanceProcessor.ProcessAsync(context, job, false, 60000, null!, new CancellationToken(true));

        Assert.True(job.IsCompleted);
    }

    /// <summary>
    /// A common service task of the settings gets its instance from the common service worker, queued for the
    /// executor, which runs the report (084's Melvaria losts, over the currency rates) and mails it to the delivery list:
    /// a row for the optimisation of July's scheme instance, its saving (rebook and mailed fares, in GBP) and the
    /// mailed fares' cost changes (read newest first, as the scheme instance's are) in the saving's comment.
    /// </summary>
    [Fact]
    public async Task Common_service_task_is_created_queued_and_its_report_mailed()
    {
        TaskRun.Sql("INSERT INTO currencyrateex (ratedate, source, country, fromcurrency, tocurrency, rate) VALUES ('2026-07-24', 'Galileo', 'GB', 'EUR', 'GBP', 0.86)");
        Guid scheme = Guid.NewGuid(), instance = Guid.NewGuid();
        const string booking = "MLR123/2026-09-01@Amadeus";
        TaskRun.Sql("INSERT INTO wfscheme (id, version, schemetype, deleted, created, dryrun, state) VALUES ($1, 1, 'GdsOptimizationSchemeType', false, now(), false, 0)", scheme);
        TaskRun.Sql("INSERT INTO schemeinstance (id, created, parentid, state, started, runcounter, failcounter, mainitemid, schemeid, forcedstart) VALUES ($1, '2026-07-10', $2, 0, '2026-07-10', 1, 0, $3, $4, false)", instance, scheme + "_1", booking, scheme);
        TaskRun.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, departure, destination, issuingcarriers) VALUES ($1, 'Amadeus', 'MLR123', '2026-07-01', '2026-07-01', now(), 'ARN', 'LHR', 'BA')", booking);
        TaskRun.Sql("INSERT INTO gdsoptimization (gdsbookingid, bookingid, schemeid, rebooktocheapertry, rebooktocheapersuccess, rebookincrease, emailincrease) VALUES ($1, $1, $2, 1, 1, '[EUR]-50.00', '[EUR]-25.00')", booking, scheme);
        TaskRun.Sql("INSERT INTO gdsbookingcostschangefact (bookingid, changed, changetype, currency, increase, instanceid, issuingcarrier, reason) VALUES ($1, '2026-07-10', 'Rebook', 'EUR', -50, $2, 'BA', null), ($1, '2026-07-11', 'Email', 'EUR', -20, $2, 'BA', 'First mail'), ($1, '2026-07-12', 'Email', 'EUR', -5, $2, 'BA', 'Second mail')", booking, instance);
        TaskSchedulerSettings.TaskSchedulerSettings_CommonTasks =
        [
            new() { Name = "Melvaria losts", ClassName = "EVDEFEN.Tasks.Common.MelvariaLostsReport, EVDEFEN.Tasks.Common", Cron = "0 3 1 * *", DeliveryListTo = "reports@example.com" },
        ];

        await RunAsync(s => s.AddHostedService<CommonServiceTaskWorker>()
            .AddSingleton(new DaemonOptions { MaxProcessedInstances = 1, IdleTimeoutSeconds = -1, WaitTimeoutMilliseconds = 60000 })
            .AddHostedService<TaskInstanceProcessorWorker>());

        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM taskinstance WHERE label = 'Melvaria losts'"));
        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM email WHERE attachmentfilename = 'MelvariaLostsReport_July.xlsx' AND addressto LIKE '%reports@example.com%'"));
        using var workbook = new OfficeOpenXml.ExcelPackage(new MemoryStream((byte[])TaskRun.Sql("SELECT attachment FROM email WHERE attachmentfilename = 'MelvariaLostsReport_July.xlsx'")!));
        var sheet = workbook.Workbook.Worksheets["Losts"];
        Assert.Equal(("MLR123 (cancelled)", 64.5m), (sheet.Cells["C4"].Text, Convert.ToDecimal(sheet.Cells["G4"].Value)));
        Assert.Matches("First mail(.|\n)*Second mail", sheet.Cells["G4"].Comment.Text);
        await using var context = new DataContext();
        Assert.Equal(new[] { "Second mail", "First mail", null }, SchemeInstanceService.GetBookingCostChanges(context, instance.ToString()).Select(f => f.Reason));
    }

    /// <summary>
    /// The auto-run worker creates one instance of each auto-run task that is ready (the link checker and the
    /// vCard expiry check are due on a fresh database, and so are the plugins' own, such as 087's DB life checks)
    /// and queues it; the executor daemon runs the life checks, which store the magic links' usage.
    /// </summary>
    [Fact]
    public async Task Auto_run_worker_creates_the_ready_tasks_instances()
    {
        TaskSchedulerSettings.TaskSchedulerSettings_WebLinkChecker_Enable = true;
        TaskRun.Sql("INSERT INTO magicurl (magicguid, magicurltype, created) VALUES (gen_random_uuid(), 'Feedback', now() at time zone 'utc')");
        static long Count(string task) => (long)TaskRun.Sql($"SELECT count(*) FROM taskinstance WHERE parentid LIKE '%.{task}%'")!;
        static object? MagicLinksCheck() => TaskRun.Sql("SELECT resultdata FROM lifecheckresult WHERE checkruletype LIKE '%.MagicGuidChecker,%'");

        await RunAsync(s => s.AddHostedService<AutoRunTaskWorker>()
                .AddSingleton(new DaemonOptions { MaxProcessedInstances = 20, IdleTimeoutSeconds = -1, WaitTimeoutMilliseconds = 60000 })
                .AddHostedService<TaskInstanceProcessorWorker>(),
            () => Count(nameof(WebLinkCheckerTask)) > 0 && Count(nameof(CheckVCardExpirationTask)) > 0 && MagicLinksCheck() is not null);

        Assert.Equal(1L, Count(nameof(WebLinkCheckerTask)));
        Assert.Equal(1L, Count(nameof(CheckVCardExpirationTask)));
        Assert.Equal(1L, Count(nameof(EVDEFEN.Maintenance.Tasks.DbLifeChecksTask)));
        Assert.Contains("\"Feedback\"", (string)MagicLinksCheck()!);
        // the other tests' collector must not find the instances left queued
        TaskRun.Sql($"DELETE FROM taskinstance WHERE state <> {(int)WorkItemStateEnum.Finished}");
    }

    /// <summary>
    /// With both export switches on (Program then registers the analysis data worker), the worker sends the
    /// cost-change facts that a finished work item's event names to ClickHouse; an id of no stored object is skipped.
    /// </summary>
    [Fact]
    public async Task Analysis_data_worker_exports_the_cost_change_facts_of_a_finished_work_item()
    {
        TestDatabase.TestDatabase.SetConfiguration(new ConnectionStringConfiguration { Name = "Analysis", ConnectionString = Environment.GetEnvironmentVariable("EVDEFEN_TEST_CLICKHOUSE") ?? "Host=127.0.0.1;Port=8123" });
        AnalysisDataExportSettings.AnalysisDataExportEnabled = AnalysisDataExportSettings.EventExportEnabled = true;
        var buffer = new Npgsql.NpgsqlConnectionStringBuilder(TestDatabase.TestDatabase.Use()).Database + "_costchangefacts_buf";
        var facts = new[] { ("ABC123/2026-12-01@Amadeus", "ADT", "1;2"), ("ABC123/2026-12-01@Amadeus", "CHD", "3"), ("DEF456/2026-12-02@Sabre", "ADT", "1") }
            .GroupBy(f => f.Item1).Select(g =>
            {
                var id = (long)TaskRun.Sql("INSERT INTO gdsbookingcostschangefact (bookingid, changed, changetype, increase) VALUES ($1, now(), 'Rebook', 12.5) RETURNING id", g.Key)!;
                foreach (var f in g)
                    TaskRun.Sql("INSERT INTO gdsbookingcostschangefactdetails (id, paxtype, paxes, oldtotalamount, oldtotalcurrency, newtotalamount, newtotalcurrency) VALUES ($1, $2, $3, 100, 'EUR', 112.5, 'EUR')", id, f.Item2, f.Item3);
                return ObjectFabric.MakeFullId(typeof(GdsBookingCostsChangeFact), id.ToString());
            }).Append(ObjectFabric.MakeFullId(typeof(GdsBookingCostsChangeFact), "999999")).ToArray();

        await RunAsync(s => s.AddHostedService<AnalysisDataWorker>(), () =>
        {
            // Debian's ClickHouse 18.16 refuses the column-less Merge table, after which the worker's table set-up
            // leaves out the buffer table: the test makes it by the set-up's own statement once the main table stands
            ClickhouseCount($"CREATE TABLE IF NOT EXISTS {buffer} AS {buffer[..^4]}");
            WorkItemFinishedEvent.Send("SchemeInstance", Guid.NewGuid().ToString(), null, null, facts);
            return ClickhouseCount($"SELECT count() FROM {buffer}") > 0;
        });

        Assert.Equal(3, ClickhouseCount($"SELECT uniqExact(bookingid, paxtype) FROM {buffer}"));
    }

    private static long ClickhouseCount(string sql)
    {
        using var conn = new ClickHouse.Ado.ClickHouseConnection(Environment.GetEnvironmentVariable("EVDEFEN_TEST_CLICKHOUSE") ?? "Host=127.0.0.1;Port=8123");
        conn.Open();
        using var cmd = conn.CreateCommand(sql);
        try { return Convert.ToInt64(cmd.ExecuteScalar()); }
        catch (ClickHouse.Ado.ClickHouseException) { return 0; } // the table is not there yet
    }
}
