/*
 * Builds a Sabre itinerary-history reply of three entries that share one creation time and differ
 * only in segment status. It runs the reply through ItineraryHistoryBuilder.GetItineraryHistory
 * and checks the times of the records that come back.
 */
using BrivoLio;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// The PNR history read from Sabre: one record per history entry that changed the itinerary.
/// </summary>
public class ItineraryHistoryTests
{
    [Fact]
    public async Task Entries_written_at_the_same_time_get_times_a_second_apart()
    {
        TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        TestReferenceData.InstallTimeZoneData();
        var history = new TravelItineraryHistoryRS
        {
            ApplicationResults = new ApplicationResults1 { Success = [new ProblemInformation()] },
            HistoricalInfo = [Entry("SSNN"), Entry("HKTK"), Entry("HKSC")],
        };

        await using var context = new DataContext();
        // The second argument is the PNR the history belongs to, and the last is left null.
        var records = ItineraryHistoryBuilder.GetItineraryHistory(context, "ABCDEF", history, null).Records;

        // The last record is the reference. With three entries at one time, the records read 2, 1
        // and 0 seconds after it, so the first record is the latest.
        var time = records[^1].RecordTimeUtc;
        Assert.Equal([time.AddSeconds(2), time.AddSeconds(1), time], records.Select(r => r.RecordTimeUtc));
    }

    /// <summary>
    /// Entries differ only in segment status, so each one changes the itinerary while keeping the
    /// same CreateDateTime.
    /// </summary>
    private static TravelItineraryHistoryRSHistoricalInfo Entry(string status) => new()
    {
        ItineraryRef = new() { Source = new() { CreateDateTime = "2026-03-02T10:15", CreationAgent = "A1", PseudoCityCode = "A1B2" } },
        ItineraryInfo = new()
        {
            ReservationItems =
            [
                new()
                {
                    FlightSegment =
                    [
                        new()
                        {
                            // The segment times carry a month and a day but no year.
                            Status = status, DepartureDateTime = "04-01T07:00", ArrivalDateTime = "04-01T08:05", ResBookDesigCode = "Y",
                            OriginLocation = new() { LocationCode = "ARN" }, DestinationLocation = new() { LocationCode = "CPH" },
                            MarketingAirline = new() { Code = "SK", FlightNumber = "1415" },
                        },
                    ],
                },
            ],
        },
    };
}
