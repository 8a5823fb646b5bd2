/*
 * Runs the report builder's verbs as hosted services in program hosts built on a test control
 * core, against the test database. SetUpAsync empties the refunds and mail tables and seeds two
 * refunds inside the period of the template that Template builds. The daemon test follows a saved
 * schedule through the build and delivery into the mail queue. A separate mailer host then sends
 * that queue to a local SMTP receiver. The instance and maintenance tests run a host that is
 * expected to stop by itself.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mailer;
using EVDEFEN.ReportBuilder;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Reports.V2.RefundedInfoFromGds;
using EVDEFEN.TestDatabase;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;
using Npgsql;
using SmtpServer;
using Xunit;

namespace EVDEFEN.ReportPrograms.Tests;

/// <summary>
/// The report builder's verbs, each with the hosted services its Program registers for it, against
/// a test database and the control core: a scheduled refunds report mailed by the daemon, one
/// instance built by `instance`, and old instances removed by `maintenance`.
/// </summary>
public class ReportBuilderTests
{
    /// <summary>
    /// Deleting earlier email rows means the daemon test counts only the mails queued in this run.
    /// </summary>
    private static async Task<string> SetUpAsync()
    {
        var cs = TestDatabase.TestDatabase.Use();
        await using var db = new NpgsqlConnection(cs);
        await db.OpenAsync();
        await using var cmd = new NpgsqlCommand("delete from refundedtickets; delete from email; " +
                                                "insert into refundedtickets (ticketnumber, refundgds, iata, refundofficeid, refunddate, fare, taxes, total) values " +
                                                "('1251000000001', 'Amadeus', '12345678', 'STOS12345', '2031-03-10 12:00', '[EUR]100.00', '[EUR]20.50', '[EUR]120.50'), " +
                                                "('1251000000002', 'Amadeus', '12345678', 'STOS12345', '2031-03-12 12:00', '[EUR]50.00', '[EUR]5.00', '[EUR]55.00')", db);
        await cmd.ExecuteNonQueryAsync();
        return cs;
    }

    /// <summary>
    /// The generation period is one fixed month, and both seeded refund dates fall inside it.
    /// </summary>
    private static RefundedInfoFromGdsReportTemplate Template() =>
        new(new RefundedInfoFromGdsReportConfiguration(new ReportGenerationPeriod(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31))) { Name = "Refunds" });

    /// <summary>
    /// Registers the options both as CommonOptions and as their own runtime type, so a worker can
    /// ask for either. The callback then adds the hosted services to that same collection.
    /// </summary>
    private static IHost Host(WebApplication core, CommonOptions options, Action<IServiceCollection> workers) =>
        ProgramHost.Build(core, s => workers(s.AddSingleton(options).AddSingleton(options.GetType(), options)));

    /// <summary>
    /// The cast needs a non-null result of exactly type T; count(*) comes back as long, hence
    /// ScalarAsync&lt;long&gt;.
    /// </summary>
    private static async Task<T> ScalarAsync<T>(string cs, string sql)
    {
        await using var db = new NpgsqlConnection(cs);
        await db.OpenAsync();
        await using var cmd = new NpgsqlCommand(sql, db);
        return (T)(await cmd.ExecuteScalarAsync())!;
    }

    [Fact]
    public async Task Daemon_builds_a_scheduled_report_and_mails_it()
    {
        var cs = await SetUpAsync();
        // the test's own client holds the first report processor licence, the daemon's processor the second
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ReportProcessor, LicenseTypeEnum.ReportProcessor, LicenseTypeEnum.Backoffice);
        await using (var context = new DataContext())
        {
            // BuildCron "* * * * *" makes the schedule due every minute, which fits inside the
            // 60-second polling window below.
            var config = new SavedReportConfig(true) { Name = "Monthly refunds", IsActive = true, BuildCron = "* * * * *", ReportTemplate = Template() };
            // Stores the template's assembly-qualified type name, the form Type.GetType can
            // resolve.
            config.ReportType = config.ReportTemplate.GetType().AssemblyQualifiedName;
            Assert.True(await config.SaveAsync(context, CancellationToken.None));
            await config.AddDeliveryAsync(context, new EmailDelivery("agent@example.test"), CancellationToken.None);
        }

        // the mailer (079) sends the mail queue to the SMTP stand-in
        using var smtp = new SmtpStandIn();
        // A single SMTP server: the local receiver on the port it reports.
        EmailSettings.SmtpServers = [new SmtpServerInfo { Index = 1, Host = "127.0.0.1", Port = smtp.Port }];
        EmailSettings.SendEmailFrom = "reports@agency.test"; // the report mail's sender
        using var mailer = ProgramHost.Build(core, s => s.AddHostedService<MailSendWorker>());
        using var host = Host(core, new DaemonOptions(), s => s
            .AddHostedService<ReportsQueueCollectorWorker>().AddHostedService<ReportInstanceProcessorStarter>()
            .AddHostedService<ScheduledReportCollectorWorker>().AddHostedService<DeliveryProcessor>());
        // The report host starts first. The test waits up to 60 seconds for the mail row in the
        // database, then up to 30 more seconds for the SMTP receiver.
        await host.StartAsync();
        await mailer.StartAsync();
        var mailed = 0L;
        for (var i = 0; i < 60 && mailed == 0; i++)
        {
            await Task.Delay(1000);
            // Requires both the address and an .xlsx attachment name, so only the built report's
            // mail counts.
            mailed = await ScalarAsync<long>(cs, "select count(*) from email where addressto like '%agent@example.test%' and attachmentfilename like '%.xlsx'");
        }
        await host.StopAsync();
        for (var i = 0; i < 30 && smtp.Messages.Count == 0; i++)
            await Task.Delay(1000);
        await mailer.StopAsync();

        // mailed holds the count at the moment the loop ended: 0 if nothing was queued in time.
        // Exactly 1 is required.
        Assert.Equal(1, mailed);
        var received = Assert.Single(smtp.Messages);
        Assert.Equal(["agent@example.test"], received.To);
        Assert.Contains(".xlsx", received.Data);
    }

    /// <summary>
    /// Queues a new instance of the same template with one e-mail delivery; each call creates a
    /// separate instance.
    /// </summary>
    private static async Task<ReportInstance> EnqueueAsync()
    {
        await using var context = new DataContext();
        return await ReportInstance.EnqueueNewReportAsync(context, new ReportRunInitiator("test"), Template(),
            [new EmailDelivery("agent@example.test")], null, CancellationToken.None);
    }

    [Fact]
    public async Task Instance_verb_builds_the_given_report_instance_and_exits()
    {
        var cs = await SetUpAsync();
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ReportProcessor, LicenseTypeEnum.Backoffice);
        var instance = await EnqueueAsync();

        using var host = Host(core, new OneInstanceOptions { InstanceId = instance.GuidId, ForcedStart = true }, s => s.AddHostedService<ProcessOneReportWorker>());
        // RunAsync completes only when the host stops, which the worker is expected to cause after
        // building the instance. Otherwise WaitAsync throws TimeoutException after 60 seconds.
        await host.RunAsync().WaitAsync(TimeSpan.FromSeconds(60));

        Assert.Equal(1L, await ScalarAsync<long>(cs, $"select count(*) from renderedreportsv2 where reportinstanceid = '{instance.GuidId}' and filename like '%.xlsx'"));
    }

    [Fact]
    public async Task Maintenance_verb_deletes_outdated_report_instances_once()
    {
        var cs = await SetUpAsync();
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ReportProcessor, LicenseTypeEnum.Backoffice);
        var old = await EnqueueAsync();
        var fresh = await EnqueueAsync();
        // Ages only the first instance by 40 days; the second keeps its fresh creation time.
        await ScalarAsync<object>(cs, $"update reportinstance set created = now() - interval '40 days' where id = '{old.GuidId}'");

        using var host = Host(core, new MaintenanceOptions(), s => s.AddHostedService<MaintenanceProcessor>());
        await host.RunAsync().WaitAsync(TimeSpan.FromSeconds(60));

        // string_agg joins the ids still present. It equals the fresh id alone only if the old
        // instance was deleted and the fresh one kept; if both remained, two comma-separated ids
        // would come back.
        Assert.Equal(fresh.GuidId.ToString(), await ScalarAsync<string>(cs, $"select string_agg(id::text, ',') from reportinstance where id in ('{old.GuidId}', '{fresh.GuidId}')"));
    }
}
