/*
 * Seeds bookings with raw SQL and runs the two maintenance actions in order: collecting outdated
 * bookings, then clearing them. Clearing acts on what collecting recorded, so the order of the two
 * calls matters. The assertions read back the first part of the booking ids that remain in each
 * table.
 */
using BrivoLio;
using EVDEFEN.Maintenance.Tasks;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using Npgsql;
using Xunit;

namespace EVDEFEN.Maintenance.Tests;

public class OutdatedBookingTasksTests
{
    /// <summary>
    /// Values bind in order to $1, $2 and so on; the method returns the first column of the first
    /// row, or null when there are no rows.
    /// </summary>
    internal static object? Sql(string cs, string sql, params object[] values)
    {
        using var db = new NpgsqlConnection(cs);
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v });
        return cmd.ExecuteScalar();
    }

    private static void Booking(string cs, string pnr, DateTime bookDate, DateTime lastDepartureUtc)
    {
        // The PNR comes before the '/', which is what split_part extracts in the assertions.
        var id = $"{pnr}/{bookDate:yyyy-MM-dd}@Amadeus";
        Sql(cs, "INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, fullid) VALUES ($1, 'Amadeus', $2, $3, $3, $3, $4)",
            id, pnr, bookDate, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + id);
        // The single segment's departure is also the booking's last departure, the time the
        // outdated check uses.
        Sql(cs, """
            INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, departuredatetime, arrivaldatetime, departuredatetimeutc, paxcount, stopcount)
            VALUES ($1, '1', 1, 'ARN', $2, $2, $2, 1, 0)
            """, id, lastDepartureUtc);
        Sql(cs, "INSERT INTO gdspassenger (gdsbookingid, paxindex) VALUES ($1, '1')", id);
    }

    /// <summary>
    /// The nightly maintenance pair: collecting records the bookings whose last flight left more
    /// than the cleaning period ago (548 days by default), and cleaning then deletes such a
    /// booking's rows (segments, passengers, the booking) and marks it cleaned; a booking that
    /// flew recently is left alone.
    /// </summary>
    [Fact]
    public async Task Booking_flown_long_ago_is_collected_and_its_rows_cleaned()
    {
        var cs = TestDatabase.TestDatabase.Use();
        // Both bookings were made three years ago; only the last departure differs, two years ago
        // (about 730 days, past the 548-day default) against ten days ago.
        var booked = DateTime.UtcNow.Date.AddYears(-3);
        Booking(cs, "OLD001", booked, DateTime.UtcNow.AddYears(-2));
        Booking(cs, "NEW001", booked, DateTime.UtcNow.AddDays(-10));
        using var context = new DataContext();

        var collect = new TaskActionResultAnswer();
        Assert.Equal(ActionStateEnum.Completed, await new CollectOutdatedBookingObjectsAction().OnDoActionAsync(collect, context, CancellationToken.None));
        // string_agg yields exactly "OLD001", so the recent booking was not collected.
        Assert.Equal("OLD001", Sql(cs, "SELECT string_agg(split_part(gdsbookingid, '/', 1), ',') FROM outdatedbooking"));

        var clean = new TaskActionResultAnswer();
        Assert.Equal(ActionStateEnum.Completed, await new ClearOutdatedBookingObjectsAction().OnDoActionAsync(clean, context, CancellationToken.None));

        Assert.Null(clean.ErrorInfo);
        // The single collected booking is marked cleaned.
        Assert.Equal(true, Sql(cs, "SELECT iscleaned FROM outdatedbooking"));
        foreach (var table in new[] { "gdsbooking", "gdsflightsegment", "gdspassenger" })
            Assert.Equal("NEW001", Sql(cs, $"SELECT string_agg(split_part(gdsbookingid, '/', 1), ',') FROM {table}"));
    }
}
