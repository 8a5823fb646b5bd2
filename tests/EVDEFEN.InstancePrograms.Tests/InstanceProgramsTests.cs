/*
 * Each program's worker runs in a host built by ProgramsFixture.Host. ProgramsFixture.RunAsync
 * then waits until the worker stops the host by itself within 120 seconds. After that, the tests
 * check database rows, the booking remarks held by the fixture's GDS server, or the queue figures.
 * The database and servers are shared across the "Programs" collection, and tests run one at a
 * time. Each test therefore makes its own scheme and filters by its id where it can. The booster
 * tests insert bookings and segments directly, repeat the optimization event until runinfo
 * appears, and stop the host themselves.
 */
using BrivoLio;
using EVDEFEN.InstanceCollector;
using EVDEFEN.InstanceProcessor;
using EVDEFEN.MonitorData;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;
using Xunit;

namespace EVDEFEN.InstancePrograms.Tests;

/// <summary>
/// The collector's verbs (scheme, readytogo) and the processor's (daemon, instance) run as their
/// Programs host them, against the control core and the Amadeus stand-in; MonitorData's queue value
/// reads the queue the collector filled.
/// </summary>
[Collection("Programs")]
public class InstanceProgramsTests(ProgramsFixture fixture)
{
    /// <summary>
    /// Sql gives the first column of the first row. In PostgreSQL count(*) is a bigint, so the
    /// value is cast to long.
    /// </summary>
    private static long Instances(Guid schemeId) => (long)ProgramsFixture.Sql("SELECT count(*) FROM schemeinstance WHERE schemeid = $1", schemeId)!;

    [Fact]
    public async Task Scheme_collects_the_new_instances_of_one_scheme_and_refuses_an_unknown_scheme()
    {
        // The scheme's database source lists exactly these two locators, so one collecting run
        // should make two instances.
        var schemeId = fixture.CreateScheme("Collect QC", fixture.CreatePnr("ORDER 1"), fixture.CreatePnr("ORDER 2"));
        // An unknown scheme has no id to filter on, so the total over all schemes is counted
        // instead.
        var before = (long)ProgramsFixture.Sql("SELECT count(*) FROM schemeinstance")!;

        // The host must still stop by itself, because RunAsync asserts that its timeout did not
        // fire, and no row may be added.
        await ProgramsFixture.RunAsync(fixture.Host(new OneSchemeOptions { SchemeIdentity = "No such scheme", ForcedCollecting = true },
            s => s.AddHostedService<SchemeInstanceCollectorWorker>()));
        Assert.Equal(before, (long)ProgramsFixture.Sql("SELECT count(*) FROM schemeinstance")!);

        // The scheme is named by its Guid as a string.
        await ProgramsFixture.RunAsync(fixture.Host(new OneSchemeOptions { SchemeIdentity = schemeId.ToString(), ForcedCollecting = true },
            s => s.AddHostedService<SchemeInstanceCollectorWorker>()));
        Assert.Equal(2, Instances(schemeId));
    }

    [Fact]
    public async Task Readytogo_puts_the_due_instances_on_the_queue_that_monitor_data_reads()
    {
        // The scheme lists no locators, so the only instances are the two made below, which are
        // due now.
        var schemeId = fixture.CreateScheme("Ready QC");
        await ProgramsFixture.CreateInstanceAsync(schemeId, fixture.CreatePnr("ORDER 5"));
        await ProgramsFixture.CreateInstanceAsync(schemeId, fixture.CreatePnr("ORDER 6"));

        // MaxWorkTimeSeconds bounds the run so the host ends by itself. The booster is registered
        // beside the collector, as the readytogo verb does.
        await ProgramsFixture.RunAsync(fixture.Host(new ReadyToGoOptions { MaxWorkTimeSeconds = 3, TerminateGapSeconds = 1 },
            s => s.AddHostedService<ReadyToGoCollectorWorker>().AddHostedService<OptimizationBoostWorker>()));

        // the control core keeps its queue figures for a while, so they are read once the queue is filled
        Assert.True(int.Parse(await QueueValueAsync("ProcessorQueueTotal")) >= 2);
        // The check is at least two rather than exactly two, because the queue figures are not
        // limited to this scheme.
        Assert.True(int.Parse(await QueueValueAsync("ProcessorQueueWait")) >= 2);
    }

    [Fact]
    public async Task Daemon_takes_the_queued_instances_and_runs_each_through_its_scheme()
    {
        var schemeId = fixture.CreateScheme("Daemon QC");
        var passing = fixture.CreatePnr("ORDER 4711");
        // "NO ORDER" fails the QC rule ORDER \d+, while "ORDER 4711" passes it.
        var failing = fixture.CreatePnr("NO ORDER");
        foreach (var locator in new[] { passing, failing })
        {
            var instance = await ProgramsFixture.CreateInstanceAsync(schemeId, locator);
            await using var context = new DataContext();
            // Checking IsOk here means a failed queue request shows up at once, not later as a
            // missing remark.
            Assert.True((await instance.RequestRunNowAsync(context, "test", "test", CancellationToken.None, queuePriority: JobPriorityEnum.Normal)).IsOk);
        }

        // IdleTimeout 0 lets the daemon end once the queue is empty.
        await ProgramsFixture.RunAsync(fixture.Host(new DaemonOptions { IdleTimeout = 0, MaxProcessedInstances = 100 },
            s => s.AddHostedService<SchemeInstanceProcessorWorker>()));

        // The QC result is written into the booking because the fixture turns off the dry-run
        // setting.
        Assert.Contains(fixture.Remarks(passing), r => r.StartsWith("IXNOTRA QC - PASSED"));
        Assert.Contains(fixture.Remarks(failing), r => r.StartsWith("IXNOTRA QC - ORDER NOT PASSED"));
        // History sessions link to instances through workitem, and each of the two processed
        // instances should have at least one.
        Assert.True((long)ProgramsFixture.Sql("SELECT count(*) FROM historysession h JOIN schemeinstance i ON i.id = h.workitem WHERE i.schemeid = $1", schemeId)! >= 2);
    }

    [Fact]
    public async Task Instance_processes_one_instance_and_exits()
    {
        var schemeId = fixture.CreateScheme("One QC");
        var locator = fixture.CreatePnr("ORDER 42");
        var instance = await ProgramsFixture.CreateInstanceAsync(schemeId, locator);

        // An unknown instance id comes first, and that host too must exit without timing out.
        await ProgramsFixture.RunAsync(fixture.Host(new OneInstanceOptions { InstanceId = Guid.NewGuid() },
            s => s.AddHostedService<ProcessOneSchemeInstanceWorker>()));
        await ProgramsFixture.RunAsync(fixture.Host(new OneInstanceOptions { InstanceId = instance.GuidId },
            s => s.AddHostedService<ProcessOneSchemeInstanceWorker>()));

        Assert.Contains(fixture.Remarks(locator), r => r.StartsWith("IXNOTRA QC - PASSED"));
        // A non-zero runcounter shows the real instance was run, not only given remarks.
        Assert.NotEqual(0, (int)ProgramsFixture.Sql("SELECT runcounter FROM schemeinstance WHERE id = $1", instance.GuidId)!);
    }

    [Fact]
    public async Task Booster_asks_the_optimization_instances_of_the_other_bookings_on_the_optimized_flight_to_run()
    {
        var schemeId = fixture.CreateScheme("Boost QC");
        var flight = DateTime.UtcNow.Date.AddDays(30);
        // the optimized booking, two others on its flight and one on another flight, as the processor saved them; each instance waits for its next run
        var ids = new List<Guid>();
        // OPT001 is the optimized booking. Two others share flight 1415, and OTH004 is on 1416.
        foreach (var (locator, flightNumber) in new[] { ("OPT001", "1415"), ("OTH002", "1415"), ("OTH003", "1415"), ("OTH004", "1416") })
        {
            var bookId = GdsBooking.EncodeId(locator, DateTime.UtcNow.Date, GdsEnum.Amadeus, null);
            ProgramsFixture.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate) VALUES ($1, 'Amadeus', $2, now(), now(), now())", bookId, locator);
            ProgramsFixture.Sql("INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departuredatetime, arrivaldatetime, paxcount, stopcount, marketingcarriercode, flightnumber, departurecode, arrivalcode) "
                + "VALUES ($1, '1', 1, $2, $3, 1, 0, 'SK', $4, 'ARN', 'CPH')", bookId, flight.AddHours(7), flight.AddHours(8), flightNumber);
            // ids follows the order of the tuples, so ids[0] is the optimized booking and ids[3]
            // is the one on the other flight.
            ids.Add((await ProgramsFixture.CreateInstanceAsync(schemeId, locator, bookId)).GuidId);
            // The instance is not due for a day, so any runinfo written during the test comes from
            // a boost request.
            ProgramsFixture.Sql("UPDATE schemeinstance SET state = 3, started = now() - interval '1 hour', finished = now() - interval '1 hour', nextrun = now() + interval '1 day' WHERE id = $1", ids[^1]);
        }
        // "as string" gives null both for a NULL runinfo and for a missing row.
        string? RunInfo(Guid id) => ProgramsFixture.Sql("SELECT runinfo FROM schemeinstance WHERE id = $1", id) as string;

        var optimization = Guid.NewGuid();
        var host = fixture.Host(new ReadyToGoOptions { MaxIdleTimeSeconds = -1, MaxWorkTimeSeconds = 60, TerminateGapSeconds = 1 },
            s => s.AddHostedService<ReadyToGoCollectorWorker>().AddHostedService<OptimizationBoostWorker>());
        // The run is not awaited, so events can be sent while the host is running.
        var run = ProgramsFixture.RunAsync(host);
        // a key of another shape is skipped; the event is sent until the booster, once bound to the exchange, has boosted
        for (var i = 0; i < 50 && (RunInfo(ids[1]) == null || RunInfo(ids[2]) == null); i++, await Task.Delay(1000))
            OptimizationEvent.Send(["SK1415", "SK|1415|" + flight.ToString("yyyy-MM-dd") + "|STO|CPH"], "OPT001", optimization);
        // The host is stopped either once both same-flight bookings have runinfo or after 50 tries
        // about a second apart. Because of this explicit stop, RunAsync's timeout never fires.
        await host.StopAsync();
        await run;

        // The optimized booking itself is not boosted.
        Assert.Null(RunInfo(ids[0]));
        Assert.Contains(optimization.ToString(), RunInfo(ids[1]));
        Assert.Contains(optimization.ToString(), RunInfo(ids[2]));
        // The booking on flight 1416 is not boosted.
        Assert.Null(RunInfo(ids[3]));
    }

    [Fact]
    public async Task Booster_finds_a_booking_whose_flight_number_is_stored_zero_padded()
    {
        var schemeId = fixture.CreateScheme("Boost padded QC");
        // Day 31 puts this flight on a different date from the other booster test.
        var flight = DateTime.UtcNow.Date.AddDays(31);
        // the other booking's segment holds "0415", the optimized one's key the number "415"
        var bookId = GdsBooking.EncodeId("PAD002", DateTime.UtcNow.Date, GdsEnum.Amadeus, null);
        // Only the other booking, PAD002, is stored. The event's PAD001 has no row.
        ProgramsFixture.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate) VALUES ($1, 'Amadeus', 'PAD002', now(), now(), now())", bookId);
        ProgramsFixture.Sql("INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departuredatetime, arrivaldatetime, paxcount, stopcount, marketingcarriercode, flightnumber, departurecode, arrivalcode) "
            + "VALUES ($1, '1', 1, $2, $3, 1, 0, 'SK', '0415', 'ARN', 'CPH')", bookId, flight.AddHours(7), flight.AddHours(8));
        var id = (await ProgramsFixture.CreateInstanceAsync(schemeId, "PAD002", bookId)).GuidId;
        ProgramsFixture.Sql("UPDATE schemeinstance SET state = 3, started = now() - interval '1 hour', finished = now() - interval '1 hour', nextrun = now() + interval '1 day' WHERE id = $1", id);
        string? RunInfo() => ProgramsFixture.Sql("SELECT runinfo FROM schemeinstance WHERE id = $1", id) as string;

        var optimization = Guid.NewGuid();
        var host = fixture.Host(new ReadyToGoOptions { MaxIdleTimeSeconds = -1, MaxWorkTimeSeconds = 30, TerminateGapSeconds = 1 },
            s => s.AddHostedService<ReadyToGoCollectorWorker>().AddHostedService<OptimizationBoostWorker>());
        var run = ProgramsFixture.RunAsync(host);
        // The event key carries 415, and the check expects it to match the segment stored as 0415.
        for (var i = 0; i < 20 && RunInfo() == null; i++, await Task.Delay(1000))
            OptimizationEvent.Send(["SK|415|" + flight.ToString("yyyy-MM-dd") + "|STO|CPH"], "PAD001", optimization);
        await host.StopAsync();
        await run;

        Assert.Contains(optimization.ToString(), RunInfo());
    }

    /// <summary>A value as MonitorData (089) gives it, with its module list and the control core.</summary>
    private async Task<string> QueueValueAsync(string name)
    {
        // The host is configured from MonitorData's json file, with CoreUrl pointed at the
        // fixture's control core.
        var builder = Host.CreateApplicationBuilder();
        builder.Configuration.AddJsonFile(Path.Combine(AppContext.BaseDirectory, "EVDEFEN.MonitorData.json"));
        builder.Services.Configure<EVDEFEN.InstanceConfig.TgInstanceOptions>(o => o.CoreUrl = fixture.Core.Urls.First());
        builder.Services.UseMivoNixClient(builder.Configuration, "CoreClient");
        using var host = builder.Build();
        // A null value throws, so a failure names the queue value that was missing.
        var value = await new MonitorDataManager(host.Services, builder.Configuration).GetValueAsync(name, 10000, CancellationToken.None);
        return value ?? throw new InvalidOperationException(name + " gave no value");
    }
}
