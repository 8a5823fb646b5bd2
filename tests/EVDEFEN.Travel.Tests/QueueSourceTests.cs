/*
 * Tests of the scheme checks and scheme analysis for GDS queue sources. The first test checks each
 * of two queue selector types twice on an unsaved scheme. It uses the default schedule first and
 * an hourly crontab second, so the same objects change state between the two checks. The second
 * test writes three queue events to a ClickHouse table and stores a scheme whose start step reads
 * one queue in two offices. It then expects the analysis service to split the usage by office.
 */
using BelbeRix;
using BrivoLio;
using EVDEFEN.Configuration;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Web.Services.Schemes;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A GDS queue source that leaves the PNRs in the queue (no removal, no forced processing) may not
/// poll more often than once an hour: the scheme check refuses the default ten-minute schedule and
/// passes an hourly one.
/// </summary>
[Collection("Travel")]
public class QueueSourceTests(TravelFixture fixture)
{
    /// <summary>
    /// The check's Errors are matched against this exact text, so any change to the check's wording
    /// must be copied here.
    /// </summary>
    private const string TooFrequent = "If PNR is not removed from the queue, the frequency of the queue check interval may not be less than 1 hour.";

    [Fact]
    public async Task Queue_sources_that_keep_the_pnrs_are_refused_a_schedule_under_one_hour()
    {
        // The line only refers to the fixture; the test reads none of its members.
        _ = fixture;
        await using var context = new DataContext();
        var scheme = new Scheme(true) { Name = "Queue" };

        foreach (CandidateSelector source in new CandidateSelector[] { new GdsQueueCandidateSelector { RemoveFromQueue = false }, new GdsTelvoniaQueueCandidateSelector { RemoveFromQueue = false } })
        {
            // This check must run first, while Crontab still holds its default.
            var everyTenMinutes = await source.CheckAsync(context, scheme, CancellationToken.None);
            // This cron line fires at minute 0 of every hour.
            source.Crontab = "0 * * * *";
            var hourly = await source.CheckAsync(context, scheme, CancellationToken.None);

            Assert.Contains(TooFrequent, everyTenMinutes.Errors);
            Assert.DoesNotContain(TooFrequent, hourly.Errors);
        }
    }

    /// <summary>
    /// A queue source reading one queue in two offices: the scheme analysis counts each office's
    /// processed reservations (ClickHouse's queue statistics of the previous month) on that office.
    /// </summary>
    [Fact]
    public async Task Queue_usage_is_counted_on_the_office_that_read_the_queue()
    {
        _ = fixture;
        const string clickhouse = "Host=127.0.0.1;Port=8123";
        // The EVDEFEN_TEST_CLICKHOUSE environment variable replaces the local default address when
        // set. The same value is used again below for the direct connection.
        TestDatabase.TestDatabase.SetConfiguration(new ConnectionStringConfiguration { Name = "Analysis", ConnectionString = Environment.GetEnvironmentVariable("EVDEFEN_TEST_CLICKHOUSE") ?? clickhouse });
        // Without a client name, the table prefix is the test database's name taken from its
        // connection string. For example, a database named "travel" gives
        // "travel_queuesstatistic".
        var table = (Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? new Npgsql.NpgsqlConnectionStringBuilder(TestDatabase.TestDatabase.Use()).Database) + "_queuesstatistic";
        var schemeId = Guid.NewGuid();
        // The first day of this month, moved one month back, plus 14 days and 12 hours, is noon on
        // the 15th of the previous month. This holds whatever today's day is.
        var eventTime = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1).AddDays(14).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
        using (var ch = new ClickHouse.Ado.ClickHouseConnection(Environment.GetEnvironmentVariable("EVDEFEN_TEST_CLICKHOUSE") ?? clickhouse))
        {
            ch.Open();
            // IF NOT EXISTS lets repeated runs reuse the table. The rows carry this run's new
            // scheme id, so rows left from earlier runs do not count for this scheme.
            foreach (var sql in new[]
            {
                $"CREATE TABLE IF NOT EXISTS {table} (id Int64, eventtime DateTime, type String, mainitem String, pnr String, officeid String, queuenumber Nullable(Int32), categorynumber Nullable(Int32), schemeid String) ENGINE = MergeTree ORDER BY id",
                $"INSERT INTO {table} VALUES (1, '{eventTime}', 'InstanceCreatedFromQueue', '', 'AAA111', 'STOSE2100', 5, 0, '{schemeId}'), "
                    + $"(2, '{eventTime}', 'InstanceCreatedFromQueue', '', 'BBB222', 'STOSE2100', 5, 0, '{schemeId}'), (3, '{eventTime}', 'InstanceCreatedFromQueue', '', 'CCC333', 'STOSE2101', 5, 0, '{schemeId}')",
            })
            {
                using var cmd = ch.CreateCommand(sql);
                cmd.ExecuteNonQuery();
            }
        }
        // The comma-separated PCC list and queue 5 match the officeid and queuenumber values of
        // the inserted rows.
        var start = new BackofficeStartStep { CandidateSelectors = [new GdsQueueCandidateSelector { PCC = "STOSE2100,STOSE2101", QueueNumbers = "5" }] };
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, archived, created, dryrun, state, activated, stages) VALUES ($1, 1, 'Queue', false, false, now(), false, 1, now(), $2)",
            schemeId, JsonHelper.ObjectToJson(new List<Step> { start }, JsonHelper.CompactSerializerSettings));

        await using var context = new DataContext();
        // Single throws unless the statistics hold exactly one entry for this scheme id.
        var scheme = (await SchemeAnalysisService.GetSchemeStatisticsAsync(context, CancellationToken.None)).Single(s => s.SchemeId == schemeId.ToString());

        // Of the three rows, two are on STOSE2100 and one is on STOSE2101. The offices are
        // expected in that order.
        Assert.Equal([("STOSE2100", 2L), ("STOSE2101", 1L)], scheme.Dependencies.Select(d => (d.PCC, d.ProcessedReservations)));
    }
}
