/*
 * Runs the analysis exporter's hosted workers in a program host built on a test control core, then
 * checks by polling ClickHouse what they wrote. Each test first calls SetUpAsync and switches on
 * the one data set it covers, then starts the core. ClickHouse tables are named after the
 * PostgreSQL test database, so each test drops or truncates its table before seeding.
 * RunUntilAsync starts a single worker, polls a query until it gives the expected value or time
 * runs out, and stops the host.
 */
using BrivoLio;
using BrivoLio.Settings;
using ClickHouse.Ado;
using EVDEFEN.Analysis.DataExport.EventExport;
using EVDEFEN.Analysis.DataFabric.CostChangeFacts;
using EVDEFEN.AnalysisExporter;
using EVDEFEN.Configuration;
using EVDEFEN.TestDatabase;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Common;
using Npgsql;
using Xunit;

namespace EVDEFEN.ReportPrograms.Tests;

/// <summary>
/// The analysis exporter's two workers, as its Program registers them, against a test database,
/// the control core and the ClickHouse server of EVDEFEN_TEST_CLICKHOUSE (default
/// Host=127.0.0.1;Port=8123, which .ci/services starts).
/// </summary>
public class AnalysisExporterTests
{
    /// <summary>
    /// Read once per test process; the fallback is used only when the variable is unset.
    /// </summary>
    private static readonly string ClickhouseConnectionString =
        Environment.GetEnvironmentVariable("EVDEFEN_TEST_CLICKHOUSE") ?? "Host=127.0.0.1;Port=8123";

    /// <summary>
    /// Claims the test database, points the Analysis connection at ClickHouse and turns the export
    /// on. The returned database name is the client prefix of the ClickHouse tables, as in
    /// {client}_currencyrates. The settings are reached through the type, so they are static.
    /// </summary>
    private static async Task<string> SetUpAsync()
    {
        var cs = TestDatabase.TestDatabase.Use();
        TestDatabase.TestDatabase.SetConfiguration(new ConnectionStringConfiguration { Name = "Analysis", ConnectionString = ClickhouseConnectionString });
        AnalysisDataExportSettings.AnalysisDataExportEnabled = true;
        return new NpgsqlConnectionStringBuilder(cs).Database!;
    }

    /// <summary>
    /// Opens a new connection for every query and returns the first column of the first row as a
    /// long. The tests also send DROP, TRUNCATE and INSERT through it and ignore the result. Any
    /// ClickHouse error comes back as -1, which never equals an expected count, so polling just
    /// goes on.
    /// </summary>
    private static async Task<long> ClickhouseCountAsync(string sql)
    {
        await using var conn = new ClickHouseConnection(ClickhouseConnectionString);
        await conn.OpenAsync();
        await using var cmd = conn.CreateCommand(sql);
        try
        {
            return Convert.ToInt64(await cmd.ExecuteScalarAsync());
        }
        catch (ClickHouseException)
        {
            return -1; // the table is not there yet
        }
    }

    /// <summary>
    /// Probes once right after start, then up to 60 more times 500 ms apart, which gives the worker
    /// about 30 seconds. The last value is returned even if it never matched, so the caller's
    /// Assert.Equal reports the real count.
    /// </summary>
    private static async Task<long> RunUntilAsync<TWorker>(WebApplication core, Func<Task<long>> probe, long expected) where TWorker : class, IHostedService
    {
        using var host = ProgramHost.Build(core, s => s.AddHostedService<TWorker>());
        await host.StartAsync();
        var value = await probe();
        for (var i = 0; i < 60 && value != expected; i++)
        {
            await Task.Delay(500);
            value = await probe();
        }
        await host.StopAsync();
        return value;
    }

    [Fact]
    public async Task Export_worker_copies_the_currency_rates_into_clickhouse()
    {
        var client = await SetUpAsync();
        AnalysisDataExportSettings.CurrencyRates = true;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ServiceFunctions);
        // Dropping the table first makes the worker create it afresh, so rows from an earlier run
        // cannot be counted.
        await ClickhouseCountAsync($"DROP TABLE IF EXISTS {client}_currencyrates");
        await using (var context = new DataContext())
        {
            // Three days back, so both days lie in the past; the second day has only one source.
            var day = DateTime.UtcNow.Date.AddDays(-3);
            foreach (var rate in new[]
                     {
                         new CurrencyRate(day, "SE", "EUR", "SEK", 11.20m, "Riksbank"), new CurrencyRate(day, "SE", "EUR", "SEK", 11.40m, "Amadeus"),
                         new CurrencyRate(day, "SE", "USD", "SEK", 10.10m, "Riksbank"), new CurrencyRate(day.AddDays(1), "SE", "EUR", "SEK", 11.30m, "Riksbank"),
                     })
                Assert.True(await rate.SaveAsync(context, CancellationToken.None));
        }

        // one row a day and pair, with the median of the sources' rates
        var rows = await RunUntilAsync<AnalysisDataExportWorker>(core, () => ClickhouseCountAsync($"SELECT count() FROM {client}_currencyrates FINAL"), 3);

        // Worked example: EUR/SEK on the first day has 11.20 and 11.40, whose median is 11.30.
        // USD/SEK that day and EUR/SEK the next day have one rate each, which makes 3 rows. FINAL
        // reads the table as if its parts were merged.
        Assert.Equal(3, rows);
        // The earliest EUR row is the first day's median: 11.30 × 1000 = 11300, scaled to a whole
        // number for the long helper.
        Assert.Equal(11300, await ClickhouseCountAsync($"SELECT toInt64(rate * 1000) FROM {client}_currencyrates FINAL WHERE fromcurrency = 'EUR' ORDER BY date LIMIT 1"));
    }

    [Fact]
    public async Task Export_worker_copies_the_logged_calls_with_the_gds_of_their_history_sessions()
    {
        var client = await SetUpAsync();
        AnalysisDataExportSettings.CallHistory = true;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ServiceFunctions);
        await ClickhouseCountAsync($"DROP TABLE IF EXISTS {client}_callhistory");
        // the web log's table, as its reader makes it; a history session whose event names the GDS session of a logged call
        new WebLog.Archived.WebLogReader(new TgWebLogSettings()).HasRecords(null, null);
        // The history session spans the last 20 minutes. The event and the logged call both fall
        // 10 minutes ago, inside it, and share the GDS session id S1; the test expects the call to
        // pick up the event's Gds value through that id.
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand("""
                WITH s AS (INSERT INTO historysession (startdate, workitem, start, finish, processid, hostname, appname)
                  VALUES (current_date, gen_random_uuid(), now() - interval '20 minutes', now(), 1, 'h', 'p') RETURNING startdate, id)
                INSERT INTO historyevent (sessionstartdate, historysession, eventnumber, eventclass, eventtime, gdssessionid, entityid, data)
                  SELECT startdate, id, 1000, 0, now() - interval '10 minutes', 'S1', gen_random_uuid(), '{"Gds":"Amadeus"}' FROM s;
                INSERT INTO wslog (processid, accesstime, appendage, duration, ok, hasrequest, hasresponse, host, application, functionname, sessionid)
                  VALUES (1, now() - interval '10 minutes', 1, 5, true, true, true, 'h', 'p', 'PNR_Retrieve', 'S1');
                """, db);
            await cmd.ExecuteNonQueryAsync();
        }

        // Counts only rows that carry the GDS from the event's JSON, so a call exported without it
        // never reaches 1.
        Assert.Equal(1, await RunUntilAsync<AnalysisDataExportWorker>(core, () => ClickhouseCountAsync($"SELECT count() FROM {client}_callhistory WHERE gds = 'Amadeus'"), 1));
    }

    [Fact]
    public async Task Export_worker_keeps_the_work_item_of_a_call_inside_two_history_sessions()
    {
        var client = await SetUpAsync();
        AnalysisDataExportSettings.CallHistory = true;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ServiceFunctions);
        await ClickhouseCountAsync($"DROP TABLE IF EXISTS {client}_callhistory");
        new WebLog.Archived.WebLogReader(new TgWebLogSettings()).HasRecords(null, null);
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            // generate_series(1, 2) makes two scheme instances. Each becomes the work item of its
            // own session, and each session has an event for the same GDS session S2.
            await db.OpenAsync();
            // two processing sessions of two scheme instances, both open while the call of their GDS session is made
            await using var cmd = new NpgsqlCommand("""
                WITH si AS (INSERT INTO schemeinstance (id, created, parentid, state, runcounter, failcounter, schemeid, forcedstart)
                  SELECT gen_random_uuid(), now(), 'p', 0, 0, 0, gen_random_uuid(), false FROM generate_series(1, 2) RETURNING id),
                s AS (INSERT INTO historysession (startdate, workitem, start, finish, processid, hostname, appname)
                  SELECT current_date, id, now() - interval '20 minutes', now(), 1, 'h', 'p' FROM si RETURNING startdate, id)
                INSERT INTO historyevent (sessionstartdate, historysession, eventnumber, eventclass, eventtime, gdssessionid, entityid, data)
                  SELECT startdate, id, 1000, 0, now() - interval '10 minutes', 'S2', gen_random_uuid(), '{"Gds":"Sabre"}' FROM s;
                INSERT INTO wslog (processid, accesstime, appendage, duration, ok, hasrequest, hasresponse, host, application, functionname, sessionid)
                  VALUES (1, now() - interval '10 minutes', 1, 5, true, true, true, 'h', 'p', 'PNR_Retrieve', 'S2');
                """, db);
            await cmd.ExecuteNonQueryAsync();
        }

        // Exactly one row is expected: the single logged call must not be doubled by matching two
        // sessions, and it must still carry a work item.
        Assert.Equal(1, await RunUntilAsync<AnalysisDataExportWorker>(core, () => ClickhouseCountAsync($"SELECT count() FROM {client}_callhistory WHERE sessionid = 'S2' AND workitem IS NOT NULL"), 1));
    }

    [Fact]
    public async Task Maintenance_worker_merges_the_event_tables()
    {
        var client = await SetUpAsync();
        AnalysisDataExportSettings.EventExportEnabled = true;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ServiceFunctions);
        // Creates the tables the mappers need, so the table named below exists before TRUNCATE.
        await ClickhouseInitializer.InitializeAsync(CancellationToken.None);
        // Single throws unless exactly one mapper has this data name.
        var mapper = ClickhouseService.Current.Mappers.Single(x => x.GetDataName() == "CostChangeFacts");
        var table = mapper.GetMainTableName(client);
        await ClickhouseCountAsync($"TRUNCATE TABLE {table}");
        // the same fact twice, in two parts that ClickHouse keeps apart until it merges them
        for (var i = 0; i < 2; i++)
            await ClickhouseCountAsync($"INSERT INTO {table} (id, paxtype, paxes, pnr) VALUES (7, 'ADT', '1', 'QWERTY')");

        // The count reads without FINAL, so it stays at 2 until the worker has the two parts
        // merged, then drops to 1.
        var rows = await RunUntilAsync<ClickhouseMaintenanceWorker>(core, () => ClickhouseCountAsync($"SELECT count() FROM {table}"), 1);

        Assert.Equal(1, rows);
    }

    [Fact]
    public async Task Cost_change_list_without_a_currency_gives_the_amounts_as_stored()
    {
        var client = await SetUpAsync();
        AnalysisDataExportSettings.EventExportEnabled = true;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.ServiceFunctions);
        await ClickhouseInitializer.InitializeAsync(CancellationToken.None);
        var table = ClickhouseService.Current.Mappers.Single(x => x.GetDataName() == "CostChangeFacts").GetMainTableName(client);
        await ClickhouseCountAsync($"TRUNCATE TABLE {table}");
        // One fact for two passengers, with a total of 500 before the change and 450 after.
        await ClickhouseCountAsync($"INSERT INTO {table} (id, clientname, paxtype, paxes, pnr, paxcount, oldtotalamount, newtotalamount) VALUES (7, '{client}', 'ADT', '1;2', 'QWERTY', 2, 500, 450)");

        await using var source = new CostChangeFactsDataSetSource(new ClickHouseConnection(ClickhouseConnectionString));
        var fact = Assert.Single(await source.GetCostChangesAsync([], null, CancellationToken.None));

        // Worked example: (450 − 500) × 2 passengers = −100, the amount expected when no currency
        // is given.
        Assert.Equal(("QWERTY", -100m), (fact.Pnr, fact.Amount));
    }
}
