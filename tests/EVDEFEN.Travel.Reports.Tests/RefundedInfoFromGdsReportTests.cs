/*
 * Seeds refundedtickets, and once voluntaryrefund, then checks the "Manually refunded tickets"
 * sheet of the refunds report. In the first test some refunds fall inside the period and some
 * outside, and one is also recorded by the automated refund. With ExcludeAutomatedRefunds set,
 * only the two manual refunds in the period count. The second test has a refund with a null fare.
 * In both, a local Figure helper finds a caption in column 1 and reads the number beside it.
 */
using BrivoLio;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Reports.V2.RefundedInfoFromGds;
using Npgsql;
using OfficeOpenXml;
using Xunit;

namespace EVDEFEN.Travel.Reports.Tests;

/// <summary>
/// The manual refunds report lists the tickets refunded in the period, with the amounts read from
/// the refund's "[CUR]amount" texts, counts tax-only and fare refunds, and leaves out refunds the
/// automated service made when so configured.
/// </summary>
public class RefundedInfoFromGdsReportTests
{
    [Fact]
    public async Task Report_lists_manual_refunds_of_the_period_with_their_totals()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            // Four tickets: two manual ones in the period, one a month later, and one that
            // voluntaryrefund also records on the same day.
            foreach (var (ticket, date, fare, taxes, total) in new[]
                     {
                         ("1251000000001", new DateTime(2031, 3, 10, 12, 0, 0), "[EUR]100.00", "[EUR]20.50", "[EUR]120.50"),
                         ("1251000000002", new DateTime(2031, 3, 12, 12, 0, 0), "[EUR]0.00", "[EUR]30.00", "[EUR]30.00"),
                         ("1251000000003", new DateTime(2031, 4, 10, 12, 0, 0), "[EUR]50.00", "[EUR]5.00", "[EUR]55.00"),
                         ("1251000000004", new DateTime(2031, 3, 14, 12, 0, 0), "[EUR]70.00", "[EUR]7.00", "[EUR]77.00"),
                     })
            {
                // Amounts are stored as text with the currency code in brackets, and the report
                // reads the figures from that text.
                await using var cmd = new NpgsqlCommand("insert into refundedtickets (ticketnumber, refundgds, iata, refundofficeid, refunddate, fare, taxes, total) " +
                                                        "values (@t, 'Amadeus', '12345678', 'STOS12345', @d, @f, @x, @s)", db);
                cmd.Parameters.AddWithValue("t", ticket);
                cmd.Parameters.AddWithValue("d", date);
                cmd.Parameters.AddWithValue("f", fare);
                cmd.Parameters.AddWithValue("x", taxes);
                cmd.Parameters.AddWithValue("s", total);
                await cmd.ExecuteNonQueryAsync();
            }
            // This voluntaryrefund row names the fourth ticket, the one ExcludeAutomatedRefunds is
            // expected to drop from the figures.
            await using var auto = new NpgsqlCommand("insert into voluntaryrefund (ticketno, refundedmonth, refunded, carrier, fareexcluded, possibility, currency, " +
                                                     "fareamount, taxtotalamount, refundfee, refundedtotalamount, refundedfareamount, refundedtaxtotalamount) " +
                                                     "values ('1251000000004', '2031-03-01', '2031-03-14 12:00', 'SK', false, 'Full', 'EUR', 70, 7, 0, 77, 70, 7)", db);
            await auto.ExecuteNonQueryAsync();
        }

        // The period is the month of the first, second and fourth refunds.
        var config = new RefundedInfoFromGdsReportConfiguration(new ReportGenerationPeriod(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31)))
        {
            Name = "Refunds", ExcludeAutomatedRefunds = true,
        };
        using var report = new RefundedInfoFromGdsReportTemplate(config);
        await using var context = new DataContext();
        Assert.True(await report.FetchReportDataAsync(context, CancellationToken.None));
        var docs = await report.RenderDocumentsAsync(context, CancellationToken.None);

        using var package = new ExcelPackage(new MemoryStream(docs[RenderTypeEnum.Xlsx]));
        var sheet = package.Workbook.Worksheets["Manually refunded tickets"];
        var cells = sheet.Cells[sheet.Dimension.Address];
        // Figure takes the first column-1 cell equal to the caption and converts the cell one
        // column to its right to decimal. A caption that is missing makes First throw.
        decimal Figure(string caption) => Convert.ToDecimal(cells.First(c => c.Start.Column == 1 && caption.Equals(c.Value)).Offset(0, 1).Value);

        // The first two tickets remain: the third is outside the period and the fourth is
        // excluded.
        Assert.Equal(2, Figure("Refunded"));
        // The second ticket has a zero fare, so it counts as a tax refund; the first counts as a
        // fare refund.
        Assert.Equal(1, Figure("Tax refund"));
        Assert.Equal(1, Figure("Fare refund"));
        // 120.50 + 30.00 = 150.50, the totals of the two remaining tickets.
        Assert.Equal(150.50m, Figure("Total refunded"));
        // Column 4 shows ticket numbers split after the first three digits: 1251000000001 appears
        // as 125-1000000001.
        Assert.Equal(["125-1000000001", "125-1000000002"], cells.Where(c => c.Start.Column == 4 && c.Value is string s && s.StartsWith("125-")).Select(c => c.Value));
    }

    [Fact]
    public async Task Refund_recorded_without_a_fare_is_listed_as_a_tax_refund()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            // One refund has a fare; the other has a null fare.
            await using var cmd = new NpgsqlCommand("insert into refundedtickets (ticketnumber, refundgds, iata, refundofficeid, refunddate, fare, taxes, total) values " +
                                                    "('1251000000011', 'Amadeus', '12345678', 'STOS12345', '2032-05-10 12:00', '[EUR]40.00', '[EUR]4.00', '[EUR]44.00'), " +
                                                    "('1251000000012', 'Amadeus', '12345678', 'STOS12345', '2032-05-11 12:00', null, '[EUR]10.00', '[EUR]10.00')", db);
            await cmd.ExecuteNonQueryAsync();
        }

        // ExcludeAutomatedRefunds is left unset, and no voluntaryrefund rows exist here.
        var config = new RefundedInfoFromGdsReportConfiguration(new ReportGenerationPeriod(new DateTime(2032, 5, 1), new DateTime(2032, 5, 31))) { Name = "Refunds" };
        using var report = new RefundedInfoFromGdsReportTemplate(config);
        await using var context = new DataContext();
        Assert.True(await report.FetchReportDataAsync(context, CancellationToken.None));
        var docs = await report.RenderDocumentsAsync(context, CancellationToken.None);

        using var package = new ExcelPackage(new MemoryStream(docs[RenderTypeEnum.Xlsx]));
        var sheet = package.Workbook.Worksheets["Manually refunded tickets"];
        var cells = sheet.Cells[sheet.Dimension.Address];
        decimal Figure(string caption) => Convert.ToDecimal(cells.First(c => c.Start.Column == 1 && caption.Equals(c.Value)).Offset(0, 1).Value);

        Assert.Equal(2, Figure("Refunded"));
        // The refund with the null fare is the one counted as a tax refund.
        Assert.Equal(1, Figure("Tax refund"));
        // 44.00 + 10.00 = 54, so the null fare adds nothing to the total.
        Assert.Equal(54m, Figure("Total refunded"));
    }
}
