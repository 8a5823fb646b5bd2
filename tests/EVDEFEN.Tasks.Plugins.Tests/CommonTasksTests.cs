/*
 * Runs three back-office report tasks through the Report helpers, which execute seeded SQL, run a
 * report and read rows from its workbook. The tests then check the sheets the reports produce.
 * Each test seeds only the tables its report reads and dates its data relative to the current
 * month.
 */
using EVDEFEN.Tasks.Common;
using Xunit;

namespace EVDEFEN.Tasks.Plugins.Tests;

public class CommonTasksTests
{
    /// <summary>
    /// Syvirio: unused tickets refunded last month are listed with the carrier found by the ticket's
    /// three-digit prefix and the ticket and refund totals; a refund found this month is not.
    /// </summary>
    [Fact]
    public async Task Refunded_report_lists_last_months_refunds_of_unused_tickets()
    {
        // The fourth day of the previous back-office month: the first of this month, one month
        // back, plus three days.
        var lastMonth = new DateTime(BelbeRix.DateTimeHelper.BackOfficeNow.Year, BelbeRix.DateTimeHelper.BackOfficeNow.Month, 1).AddMonths(-1).AddDays(3);
        Report.Sql("INSERT INTO carrier (code, digitcode) VALUES ('AF', 57)");
        // The first refund falls in the previous month and is listed; the second is added now, in
        // this month, and must be left out.
        foreach (var (ticket, added) in new[] { ("0571111111111", lastMonth), ("0572222222222", DateTime.Now) })
        {
            // All unused-ticket dates sit 20 days before lastMonth.
            Report.Sql("""
                INSERT INTO unusedtickets (gds, ticketnumber, officeid, pnr, ticketissueddate, loaddate, lastupdate, transactiondate, purgedate,
                    usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted)
                VALUES ('Amadeus', $1, 'STOAF01', 'SYV001', $2, $2, $2, $2, $2, 0, false, false, false, false)
                """, ticket, lastMonth.AddDays(-20));
            Report.Sql("INSERT INTO refundedtickets (ticketnumber, added, total) VALUES ($1, $2, '800.00 [SEK]')", ticket, added);
        }
        // Only the listed ticket gets a gdsticket row; its 1000 SEK total is the ticket total
        // shown next to the 800 SEK refund.
        Report.Sql("INSERT INTO gdsticket (ticketno, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ('0571111111111', '1000.00 [SEK]', false, 0, 0, 0, 0, 0)");

        var (name, book) = await Report.RunAsync(new SyvirioRefundedReport());

        // The file name carries the month name of lastMonth in the current culture.
        Assert.Equal($"SyvirioRefundedReport_{lastMonth:MMMM}.xlsx", name);
        var sheet = book.Worksheets["Refunded"];
        // The ticket prefix 057 matches the carrier row with digitcode 57, which gives AF; the
        // rows come back pipe-joined, and only their first four cells are compared.
        Assert.Equal(["0571111111111|AF|SYV001|STOAF01"], Report.Rows(sheet, 4, 2).Select(r => string.Join("|", r.Split('|').Take(4))));
        Assert.Equal("SEK", sheet.Cells[4, 9].Value);
        Assert.Equal(1000m, sheet.Cells[4, 10].GetValue<decimal>());
        Assert.Equal(800m, sheet.Cells[4, 11].GetValue<decimal>());
    }

    /// <summary>
    /// Lastminute: the refund-result events (5236) give one row per ticket or EMD really refunded,
    /// read from either entry shape, with the GDS of the scheme that ran; entries with an error or
    /// marked not a real refund are left out.
    /// </summary>
    [Fact]
    public async Task Refunded_report_lists_refunded_tickets_and_emds_of_refund_events()
    {
        var schemeId = Guid.NewGuid();
        var instanceId = Guid.NewGuid();
        // The GdsType in schemetypedata is the GDS the report is expected to show. The session's
        // work item points at the instance, and the instance points at the scheme.
        Report.Sql("INSERT INTO wfscheme (id, version, schemetypedata, deleted, created, dryrun, state) VALUES ($1, 1, '{\"GdsType\":\"Sabre\"}', false, now(), false, 0)", schemeId);
        Report.Sql("INSERT INTO schemeinstance (id, created, state, runcounter, failcounter, schemeid, forcedstart) VALUES ($1, now(), 0, 0, 0, $2, false)", instanceId, schemeId);
        var session = Report.Sql("INSERT INTO historysession (startdate, workitem, start, finish, processid, hostname, appname) VALUES (current_date, $1, now(), now(), 1, 'h', 'a') RETURNING id", instanceId);
        // The event time is 15 days before the start of the current UTC month, so it always falls
        // in the previous month.
        Report.Sql("""
            INSERT INTO historyevent (sessionstartdate, historysession, eventnumber, eventclass, eventtime, entityid, data)
            VALUES (current_date, $1, 5236, 0, date_trunc('month', now() at time zone 'utc') - interval '15 days', $2, $3::jsonb)
            """, session, Guid.NewGuid(), """
            {"ToRefund": [
               {"Ticket": {"PNR": "LMN001", "DisplayTicketNo": "176-1111111111", "CarrierCode": "EK"}, "Refunded": true},
               {"Ticket": {"PNR": "LMN001", "DisplayTicketNo": "176-2222222222", "CarrierCode": "EK"}, "Refunded": true, "NotRealRefund": true}],
             "EmdsToRefund": [
               {"EmdPnr": "LMN001", "DisplayEmdNumber": "176-3333333333", "EmdCarrierCode": "EK", "Refunded": true},
               {"EmdPnr": "LMN001", "DisplayEmdNumber": "176-4444444444", "EmdCarrierCode": "EK", "Refunded": true, "Error": "Declined"}]}
            """);

        var (_, book) = await Report.RunAsync(new LastminuteRefundedReport());

        var rows = Report.Rows(book.Worksheets["Refunded"], 4, 2).Select(r => string.Join("|", r.Split('|').Take(5))).Order();
        // Of the four entries, one ticket is marked NotRealRefund and one EMD carries an Error,
        // leaving one of each. Order sorts ordinally, so Emd comes before Ticket.
        Assert.Equal(["Sabre|LMN001|Emd|176-3333333333|EK", "Sabre|LMN001|Ticket|176-1111111111|EK"], rows);
    }

    /// <summary>
    /// Amadeus commission: this month's Amadeus tickets (by the issuing office's local time, void
    /// coupons left out) get the stored commission, or one worked out from the percentage and the
    /// fare; the summary adds them up per IATA, office and currency.
    /// </summary>
    [Fact]
    public async Task Commission_report_takes_stored_or_percentage_commission_per_ticket()
    {
        const string booking = "ACR001/2026-01-01@Amadeus";
        Report.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity) VALUES ('Amadeus', 'STOAM01', 'STO')");
        // The office's home city STO maps to a place with a time zone, from which the issuing
        // office's local time is taken.
        Report.Sql("INSERT INTO place (iatacode, placetype, timezoneid, latitude, longitude, altitude, lastchange, confidence) VALUES ('STO', 'C', 'Europe/Stockholm', 0, 0, 0, now(), 0)");
        Report.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, ndc, destination, fullid) VALUES ($1, 'Amadeus', 'ACR001', now(), now(), now(), false, 'LHR', $2)",
            booking, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + booking);
        // Ticket 1 has a stored commission of 150, ticket 2 only 5 percent, and ticket 3 a stored
        // 70 on a VOID coupon.
        foreach (var (ticket, commission, percent, coupon) in new (string, string?, string?, string)[] { ("1761111111111", "[SEK]150.00", null, "OK"), ("1762222222222", null, "5", "OK"), ("1763333333333", "[SEK]70.00", null, "VOID") })
        {
            Report.Sql("""
                INSERT INTO gdsticket (ticketno, pcc, iata, carrier, total, basefare, commissionamount, commissionpercent, issueddate, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount)
                VALUES ($1, 'STOAM01', '12345678', 'EK', '[SEK]2500.00', '[SEK]2000.00', $2, $3, now(), false, 0, 0, 0, 0, 0)
                """, ticket, commission, percent);
            Report.Sql("INSERT INTO gdstickettiny (gdsbookingid, ticketno, pcc, issued, issystemissuer, isactual, isdeletedfrompnr, confidentdata) VALUES ($1, $2, 'STOAM01', now() at time zone 'utc', true, true, false, 0)", booking, ticket);
            Report.Sql("INSERT INTO gdsticketcoupon (ticketno, couponno, departure, departuredate, couponstatus) VALUES ($1, 1, 'ARN', now() + interval '10 days', $2)", ticket, coupon);
        }

        var (_, book) = await Report.RunAsync(new AmadeusCommissionReport());

        var sheet = book.Worksheets["Commission"];
        // Two tickets are counted; the VOID one is left out.
        Assert.Equal(2, sheet.Cells[8, 3].GetValue<int>());
        // Worked example: the stored 150 plus 5% of the 2000 base fare, which is 100, gives 250
        // SEK for the IATA and office.
        Assert.Equal("12345678|STOAM01|SEK|250", Report.Rows(sheet, 11, 2)[0]);
        // Fares show with a space as the thousands separator.
        Assert.Equal(["176-1111111111|2 000.00|SEK|150.00", "176-2222222222|2 000.00|SEK|100.00"],
            Report.Rows(sheet, 15, 8).Order());
    }
}
