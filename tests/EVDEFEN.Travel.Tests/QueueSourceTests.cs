using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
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
    private const string TooFrequent = "If PNR is not removed from the queue, the frequency of the queue check interval may not be less than 1 hour.";

    [Fact]
    public async Task Queue_sources_that_keep_the_pnrs_are_refused_a_schedule_under_one_hour()
    {
        _ = fixture;
        await using var context = new DataContext();
        var scheme = new Scheme(true) { Name = "Queue" };

        foreach (CandidateSelector source in new CandidateSelector[] { new GdsQueueCandidateSelector { RemoveFromQueue = false }, new GdsTelvoniaQueueCandidateSelector { RemoveFromQueue = false } })
        {
            var everyTenMinutes = await source.CheckAsync(context, scheme, CancellationToken.None);
            source.Crontab = "0 * * * *";
            var hourly = await source.CheckAsync(context, scheme, CancellationToken.None);

            Assert.Contains(TooFrequent, everyTenMinutes.Errors);
            Assert.DoesNotContain(TooFrequent, hourly.Errors);
        }
    }
}
