/*
 * Seeds a booking, two passengers, two segments and three SSRs that refer to them. It then checks
 * the grid that ServicesWidgetService builds through BookingService and the widget mappers. The
 * SSRs are stored as JSON in the booking row, while passengers and segments get rows of their own.
 */
using BelbeRix;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Mappers;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Services;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Extensions.Logging.Abstractions;
using Npgsql;
using Xunit;

namespace EVDEFEN.SkyDesk.Services.Tests;

public class ServicesWidgetTests
{
    /// <summary>
    /// The chat's services widget lists the booking's SSR codes per passenger and segment: an SSR
    /// bound to a passenger and a segment shows only there, one without passenger references
    /// applies to every passenger, one without segment references to every segment.
    /// </summary>
    [Fact]
    public async Task Services_are_listed_per_passenger_and_segment_by_their_references()
    {
        var cs = TestDatabase.TestDatabase.Use();
        var id = GdsBooking.EncodeId("SRV001", new DateTime(2026, 3, 2), GdsEnum.Amadeus);
        // The SSRs share every field except their code and references.
        GdsSsr Ssr(string code, params GdsReference[] refs) => new("1", 1, "SK", code, "HK", ["text"], refs, null);
        var ssrs = new[]
        {
            Ssr("VGML", new(GdsReferenceTypeEnum.Pax, "1"), new(GdsReferenceTypeEnum.Segment, "1")),
            Ssr("WCHR", new GdsReference(GdsReferenceTypeEnum.Segment, "2")),
            Ssr("FOID", new GdsReference(GdsReferenceTypeEnum.Pax, "2")),
        };
        await using (var conn = new NpgsqlConnection(cs))
        {
            await conn.OpenAsync();
            // Binds the values in order as $1, $2, … on the connection opened above.
            async Task Sql(string sql, params object[] values)
            {
                await using var cmd = new NpgsqlCommand(sql, conn);
                foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v });
                await cmd.ExecuteNonQueryAsync();
            }
            await Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, fullid, ssrs) VALUES ($1, 'Amadeus', 'SRV001', '2026-03-02', '2026-03-02', '2026-03-02', $2, $3)",
                id, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + id, JsonHelper.ObjectToJson(ssrs, JsonHelper.CompactSerializerSettings));
            foreach (var (pax, last, first) in new[] { ("1", "ANDERSSON", "ANNA"), ("2", "BERG", "BO") })
                await Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, lastname, firstname) VALUES ($1, $2, $3, $4)", id, pax, last, first);
            // Tattoo and segment number are the same digit. Departure, arrival and UTC times share
            // one value, and the two segments are four days apart.
            foreach (var (tattoo, from, to, day) in new[] { ("1", "ARN", "CPH", 5), ("2", "CPH", "ARN", 9) })
                await Sql("""
                    INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, arrivalcode, departuredatetime, arrivaldatetime, departuredatetimeutc, paxcount, stopcount)
                    VALUES ($1, $2, $3, $4, $5, $6, $6, $6, 2, 0)
                    """, id, tattoo, int.Parse(tattoo), from, to, new DateTime(2026, 5, day, 8, 0, 0));
        }
        var helper = new BookingHelper();
        // Only the helper, the passenger and segment mappers and the loggers are real; the other
        // three dependencies are passed as null.
        var bookings = new BookingService(helper, null!, new PassengerWidgetMapper(), new SegmentWidgetMapper(NullLogger<SegmentWidgetMapper>.Instance), null!, null!, NullLogger<BookingService>.Instance);
        using var context = new DataContext();

        var widget = await new ServicesWidgetService(bookings, helper).GetServicesAsync(id, context, CancellationToken.None);

        Assert.Equal(["1 ARN-CPH", "2 CPH-ARN"], widget.Segments.Select(s => $"{s.SegmentId} {s.DepartureCode}-{s.ArrivalCode}"));
        // The stored upper-case names come back as Last/First in title case.
        Assert.Equal(["Andersson/Anna", "Berg/Bo"], widget.Passengers.Select(p => p.Name));
        // Worked example: passenger 1 on segment 2 gets WCHR through its segment reference.
        // Passenger 2 on segment 2 gets WCHR and FOID in the SSR list's order. Order sorts the
        // cells, so the grid's own row order is not tested.
        Assert.Equal(["1@1: VGML", "1@2: WCHR", "2@1: FOID", "2@2: WCHR FOID"],
            widget.Services.Select(s => $"{s.PassengerId}@{s.SegmentId}: {string.Join(" ", s.Services)}").Order());
    }
}
