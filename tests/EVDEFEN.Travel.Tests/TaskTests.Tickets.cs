using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Tasks;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>The 068 cycle's ticket checks and exports, each run through its task class as the task executor runs it.</summary>
[Collection("Travel")]
public class TicketTaskTests(TravelFixture fixture)
{
    /// <summary>CheckBookingTicketsIssuingBeforeRouteStart: each booking is read again from the GDS; one booked less than two hours ago is left for a later run, one the GDS no longer has gets its sales documents marked checked.</summary>
    [Fact]
    public async Task Ticket_issuing_check_skips_fresh_bookings_and_marks_missing_ones()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        var (fresh, missing) = (StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "ORDER 3"), "ZZZ999");
        foreach (var (doc, pnr) in new[] { ("1761010101010", fresh), ("1762020202020", missing) })
            TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, officeid, pnr, loaded) VALUES ($1, 'Ticket', 'Amadeus', 'STOSE2100', $2, now())", doc, pnr);

        await TaskRun.RunAsync(new CheckBookingTicketsIssuingBeforeRouteStartTask
        {
            HoursToCheck = 31 * 24, AlertTo = ["desk@example.se"], BookingIds = new[] { fresh, missing }.Select(p => GdsBooking.EncodeId(p, null, GdsEnum.Amadeus, null)).ToArray(),
        });

        Assert.Equal(false, TaskRun.Sql("SELECT fullyticketedchecked FROM gdsdocsalesinfo WHERE pnr = $1", fresh));
        Assert.Equal(true, TaskRun.Sql("SELECT fullyticketedchecked FROM gdsdocsalesinfo WHERE pnr = $1", missing));
    }

    /// <summary>RefundableBalanceExport: last month's refundable balance EMDs (RFIC D/996) of any GDS are mailed as a workbook; other EMDs are not.</summary>
    [Fact]
    public async Task Refundable_balance_export_mails_last_months_d996_emds()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated, includeinsummaryreport) VALUES ('Sabre', 'RBX1', 'STO', false, true)");
        var issued = DateTime.UtcNow.AddDays(1 - DateTime.UtcNow.Day).Date.AddDays(-15).AddHours(10);
        foreach (var (emd, rfic, subcode) in new[] { ("1767777777777", "D", "996"), ("1768888888888", "C", "0CC") })
            TaskRun.Sql("INSERT INTO gdsemd (emdnumber, gds, pcc, rficcode, rficsubcode, issuedate, totalprice, isvoided, isactual, missed) VALUES ($1, 'Sabre', 'RBX1', $2, $3, $4, '[SEK]500.00', false, true, false)", emd, rfic, subcode, issued);

        await TaskRun.RunAsync(new EVDEFEN.Web.Services.Tasks.RefundableBalanceExportTask { UserEmail = "finance@example.se" });

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'finance@example.se'")!;
        var cells = new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook.Worksheets.SelectMany(w => w.Cells.Select(c => c.Text)).ToArray();
        Assert.Contains(cells, t => t.Contains("7777777777"));
        Assert.DoesNotContain(cells, t => t.Contains("8888888888"));
    }
}
