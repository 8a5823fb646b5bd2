/*
 * Checks the report FgReport builds for last month: only bookings from that month whose remark has
 * a non-zero FIRST GEAR saving become rows. The test seeds three candidate bookings and one
 * optimisation scheme run in the database, then reads the result from the report's Excel workbook.
 */
using EVDEFEN.Tasks.Vallaria;
using Xunit;

namespace EVDEFEN.Tasks.Plugins.Tests;

public class VallariaTasksTests
{
    /// <summary>
    /// FirstGear: last month's bookings whose remark tells a non-zero FIRST GEAR saving are listed
    /// with the saving as profit and the first run of the optimisation scheme on that booking.
    /// </summary>
    [Fact]
    public async Task First_gear_report_lists_last_months_bookings_with_a_saving()
    {
        // The date is the first day of the current back-office month, moved back one month and
        // then forward five days. This lands on day 6 of last month, on the same clock the report
        // is assumed to use for its month.
        var lastMonth = new DateTime(BelbeRix.DateTimeHelper.BackOfficeNow.Year, BelbeRix.DateTimeHelper.BackOfficeNow.Month, 1).AddMonths(-1).AddDays(5);
        // Only FGA001 should qualify. FGB002 is in the right month but has a zero saving, and
        // FGC003 has a saving but is booked now, outside last month.
        foreach (var (pnr, remark, booked) in new[] { ("FGA001", "FIRST GEAR SAVING 250.50 SEK", lastMonth), ("FGB002", "FIRST GEAR SAVING 0.00 SEK", lastMonth), ("FGC003", "FIRST GEAR SAVING 99.00 SEK", DateTime.Now) })
            Report.Sql("""
                INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, ndc, remarks, issuingcarriers, departure, destination)
                VALUES ($1, 'Amadeus', $2, $3::date, $3, $3, false, $4, 'SK', 'ARN', 'LHR')
                """, $"{pnr}/{booked:yyyy-MM-dd}@Amadeus", pnr, booked, "RM " + remark);
        var schemeId = Guid.NewGuid();
        Report.Sql("INSERT INTO wfscheme (id, version, schemetype, deleted, created, dryrun, state) VALUES ($1, 1, 'GdsOptimizationSchemeType', false, now(), false, 0)", schemeId);
        // This is a run of the optimisation scheme whose main item is FGA001's booking id, created
        // one hour after the booking. It is the run the report shows in column 4.
        Report.Sql("INSERT INTO schemeinstance (id, created, state, runcounter, failcounter, schemeid, forcedstart, mainitem) VALUES ($1, $2, 0, 0, 0, $3, false, $4)",
            Guid.NewGuid(), lastMonth.AddHours(1), schemeId, $"EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|FGA001/{lastMonth:yyyy-MM-dd}@Amadeus");

        var (_, book) = await Report.RunAsync(new FgReport());

        var sheet = book.Worksheets["FG Report"];
        // A last row of 2 means one header row plus exactly one booking row.
        Assert.Equal(2, sheet.Dimension.End.Row);
        Assert.Equal("FGA001", sheet.Cells[2, 1].Value);
        Assert.Equal(lastMonth.AddHours(1), sheet.Cells[2, 4].GetValue<DateTime>());
        Assert.Equal(250.5, sheet.Cells[2, 5].GetValue<double>());
    }
}
