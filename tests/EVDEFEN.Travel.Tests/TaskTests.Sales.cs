using BrivoLio;
using EVDEFEN.Travel.Tasks;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// The 068 cycle's sales tasks, run as the task executor runs them, against the tickets the Amadeus
/// stand-in issued and refunded.
/// </summary>
[Collection("Travel")]
public class SalesReportTaskTests(TravelFixture fixture)
{
    private const string Office = "INSERT INTO gdsofficeinfo (gds, pcc, homecity, currency, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', 'SEK', false) ON CONFLICT DO NOTHING";

    /// <summary>LoadTicketSalesFromGds: after loading the summary report's offices, an update of their GDS's objects from the sales reports is requested.</summary>
    [Fact]
    public async Task Ticket_sales_loading_requests_the_update_from_the_sales_reports()
    {
        TaskRun.Sql(Office);
        TaskRun.Sql("UPDATE gdsofficeinfo SET includeinsummaryreport = true WHERE gds = 'Amadeus' AND pcc = 'STOSE2100'");
        const string requested = "SELECT count(*) FROM taskinstance WHERE parentid LIKE 'EVDEFEN.Travel.Tasks.UpdateGdsObjectsFromSalesReportTask%'";
        var before = (long)TaskRun.Sql(requested)!;

        await TaskRun.RunAsync(new LoadTicketSalesFromGdsTask());

        Assert.Equal(before + 1, TaskRun.Sql(requested));
    }

    /// <summary>RefundedTicketsLoading: the ticketing office's refunds of the day are stored and the unused ticket refunded is closed.</summary>
    [Fact]
    public async Task Refund_loading_stores_the_refunds_and_closes_their_unused_tickets()
    {
        TaskRun.Sql(Office);
        TaskRun.Sql("UPDATE gdsofficeinfo SET canticketing = true WHERE gds = 'Amadeus' AND pcc = 'STOSE2100'");
        var locator = StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "REFUND");
        fixture.Amadeus.Tickets.Issue(locator, "1760000000101", 1500m, "SEK");
        fixture.Amadeus.Tickets.Refund("1760000000101", 1200m, 300m, 100m, 0m, "CA", TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "Europe/Stockholm").Date);
        TaskRun.Sql("""
            INSERT INTO unusedtickets (gds, ticketnumber, officeid, pnr, ticketissueddate, loaddate, lastupdate, transactiondate, purgedate,
                usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted)
            VALUES ('Amadeus', '1760000000101', 'STOSE2100', $1, now(), now(), now(), now(), now(), 0, false, true, true, false)
            """, locator);

        try
        {
            await TaskRun.RunAsync(new RefundedTicketsLoadingTask());
        }
        finally
        {
            // the office is left as the collection's other tests put it (not a ticketing office)
            TaskRun.Sql("UPDATE gdsofficeinfo SET canticketing = false WHERE gds = 'Amadeus' AND pcc = 'STOSE2100'");
        }

        Assert.Equal(locator, TaskRun.Sql("SELECT pnr FROM refundedtickets WHERE ticketnumber = '1760000000101' AND refundgds = 'Amadeus'"));
        Assert.Equal(true, TaskRun.Sql("SELECT refundinforeceived FROM unusedtickets WHERE gds = 'Amadeus' AND ticketnumber = '1760000000101'"));
    }

    /// <summary>UpdateGdsObjectsFromSalesReport: a sales report's document not yet updated gets its ticket read from the GDS: the document takes the ticket's PNR and passenger and is marked updated.</summary>
    [Fact]
    public async Task Sales_report_update_fills_the_document_from_its_ticket()
    {
        TaskRun.Sql(Office);
        var locator = StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "SALE");
        fixture.Amadeus.Tickets.Issue(locator, "1760000000202", 1500m, "SEK");
        TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, officeid, loaded) VALUES ('1760000000202', 'Ticket', 'Amadeus', 'STOSE2100', now() AT TIME ZONE 'UTC')");

        await TaskRun.RunAsync(new UpdateGdsObjectsFromSalesReportTask(GdsEnum.Amadeus));

        Assert.Equal(locator + " ANNA SVENSSON", TaskRun.Sql("SELECT pnr || ' ' || passenger FROM gdsdocsalesinfo WHERE docno = '1760000000202' AND docdataupdated IS NOT NULL"));
    }
}
