/*
 * Stores a booking whose itinerary history is saved as JSON in gdsbooking, then reads it back
 * through SegmentHistoryService. The test checks the record order, the minute offsets and each
 * change's flight and statuses.
 */
using BelbeRix;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.SegmentHistory;
using EVDEFEN.SkyDesk.Services.SegmentHistory.Data;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Npgsql;
using Xunit;

namespace EVDEFEN.SkyDesk.Services.Tests;

public class SegmentHistoryTests
{
    /// <summary>
    /// The chat's segment-history widget is built from the itinerary history stored with the
    /// booking: records with segment changes in time order, minutes counted from the first, each
    /// change with its kind, flight and the new and old status.
    /// </summary>
    [Fact]
    public async Task Segment_history_lists_the_stored_records_in_time_order()
    {
        var cs = TestDatabase.TestDatabase.Use();
        var id = GdsBooking.EncodeId("SKY001", new DateTime(2026, 3, 1), GdsEnum.Amadeus);
        var booked = new DateTime(2026, 3, 1, 10, 0, 0);
        // Every change uses the same flight, departing 18:00 and arriving 01:00 the next day,
        // which is why IsArrivalNextDay is expected true.
        GdsTinyFlightSegment Flight(string number, string status) =>
            new("ARN", "JFK", new DateTime(2026, 5, 2, 18, 0, 0), new DateTime(2026, 5, 3, 1, 0, 0), "SK", number, "Y", status, false);
        // The records are stored out of order, at +90, +30 and +0 minutes, so the service has to
        // sort them; the +30 record has no changes.
        var history = new ItineraryHistory("SKY001", [
            new ItineraryHistoryRecord(booked.AddMinutes(90), [new SegmentChange(SegmentChangeEnum.Cancelled, Flight("903", "UNHK"))], "AB", "STOSK08AA"),
            new ItineraryHistoryRecord(booked.AddMinutes(30), [], "AB", "STOSK08AA"),
            new ItineraryHistoryRecord(booked, [new SegmentChange(SegmentChangeEnum.Original, Flight("903", "HK"))], "CD", "STOSK08AA"),
        ]);
        await using (var conn = new NpgsqlConnection(cs))
        {
            await conn.OpenAsync();
            await using var cmd = new NpgsqlCommand("""
                INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, homeplace, fullid, itineraryhistory)
                VALUES ($1, 'Amadeus', 'SKY001', $2, $2, $2, 'STO', $3, $4)
                """, conn) { Parameters = { new() { Value = id }, new() { Value = booked }, new() { Value = "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + id }, new() { Value = JsonHelper.ObjectToJson(history, JsonHelper.CompactSerializerSettings) } } };
            await cmd.ExecuteNonQueryAsync();
        }

        using var context = new DataContext();
        var result = await new SegmentHistoryService(new BookingHelper()).GetSegmentHistoryAsync(id, context, CancellationToken.None);

        Assert.Equal(("SKY001", "STO"), (result.Pnr, result.HomeCityCode));
        // Worked example: the change-less +30 record is dropped, leaving 0 for the earliest record
        // and 90 for the cancellation.
        Assert.Equal([(0, "CD"), (90, "AB")], result.Records.Select(r => (r.RecordTimeDifference, r.SignIn)));
        var cancelled = Assert.Single(result.Records[1].Changes);
        Assert.Equal(SegmentHistoryChangeType.Cancelled, cancelled.ChangeType);
        // The stored status "UNHK" comes back split into the new status "UN" and the old status
        // "HK".
        Assert.Equal(("SK", "903", "UN", "HK", true), (cancelled.Segment.CarrierCode, cancelled.Segment.FlightNumber, cancelled.Segment.Status, cancelled.Segment.OldStatus, cancelled.Segment.IsArrivalNextDay));
    }
}
