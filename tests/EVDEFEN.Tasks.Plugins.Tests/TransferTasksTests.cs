using BelbeRix;
using EVDEFEN.Configuration;
using EVDEFEN.Tasks.Dralalor;
using EVDEFEN.Tasks.Obdero;
using EVDEFEN.Travel.Transfer;
using Stubs.TransferSqlServer;
using Xunit;

namespace EVDEFEN.Tasks.Plugins.Tests;

/// <summary>
/// The Transfer back office's SQL Server stand-in, made the configured Transfer connector's database
/// (the connector is set up once per process, so every task that reads Transfer runs in this class).
/// </summary>
public sealed class TransferFixture : IDisposable
{
    public Table? Answer;
    public string Sql = "";
    public IReadOnlyDictionary<string, object?> Parameters = new Dictionary<string, object?>();
    public readonly TransferSqlServer Server;

    public TransferFixture()
    {
        Server = new TransferSqlServer((sql, parameters) => { Sql = sql; Parameters = parameters; return Answer; });
        TestDatabase.TestDatabase.Use();
        TestDatabase.TestDatabase.SetConfiguration(new ConnectionStringConfiguration { Name = "Transfer", ConnectionString = Server.ConnectionString, ProviderName = "System.Data.SqlClient" });
        TestDatabase.TestDatabase.SetConfiguration(new TransferConnectorConfiguration { ConnectionStringName = "Transfer", TravelstoreUser = "travelstore" });
        foreach (var (code, symbol) in new[] { ("SEK", "kr"), ("EUR", "€") })
            Report.Sql("INSERT INTO currency (code, digcode, symbol) VALUES ($1, 0, $2) ON CONFLICT (code) DO UPDATE SET symbol = $2", code, symbol);
    }

    public void Dispose() => Server.Dispose();
}

public class TransferTasksTests(TransferFixture transfer) : IClassFixture<TransferFixture>
{
    private static readonly string[] InvoiceColumns = ["company", "companyname", "product", "productname", "productcurr", "invoice", "account", "leadname", "units", "description",
        "price", "cost", "totprice", "totcost", "profit", "destination", "departuredate", "returndate", "issuedate", "currency"];

    private static object?[] Line(string company, string companyName, string product, string currency, int invoice, double price) =>
        [company, companyName, product, product + " product", currency, invoice, "Acme", "Smith", 1, "fee", price, 10.0, price, 10.0, price - 10, "London",
            new DateTime(2026, 3, 1), null, new DateTime(2026, 2, 1), currency];

    /// <summary>
    /// Obdero accept: yesterday's invoice lines from Transfer get one sheet per company and one block
    /// per product, priced in the product's currency, with a total under blocks of two or more lines.
    /// </summary>
    [Fact]
    public async Task Accept_report_groups_yesterdays_lines_by_company_and_product()
    {
        transfer.Answer = new Table(InvoiceColumns,
            Line("TD", "Travel Desk", "kka", "SEK", 1001, 100), Line("TD", "Travel Desk", "kka", "SEK", 1002, 250),
            Line("TD", "Travel Desk", "avba", "SEK", 1003, 40), Line("XY", "Xylo Travel", "bagfa", "EUR", 2001, 30));

        var (_, book) = await Report.RunAsync(new AcceptReport());

        var yesterday = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastDay, BrivoLio.Settings.GlobalSettings.BackofficeCulture);
        Assert.Equal(yesterday.from, transfer.Parameters["startdate"]);
        Assert.Equal(["Travel Desk", "Xylo Travel"], book.Worksheets.Select(s => s.Name));
        var td = book.Worksheets["Travel Desk"];
        Assert.Equal("kka - kka product", td.Cells[1, 1].Value);
        Assert.Equal("Total", td.Cells[5, 1].Value);
        Assert.Equal(350, td.Cells[5, 8].GetValue<double>());
        Assert.EndsWith("kr", td.Cells[3, 8].Style.Numberformat.Format);
        Assert.Equal("avba - avba product", td.Cells[10, 1].Value);
        Assert.Equal(1003, td.Cells[12, 1].GetValue<int>());
        Assert.Null(td.Cells[13, 1].Value);
        Assert.EndsWith("€", book.Worksheets["Xylo Travel"].Cells[3, 8].Style.Numberformat.Format);
    }

    /// <summary>
    /// Obdero delayed: with CommonData "Month" Transfer is asked for last month's lines; none found
    /// gives a workbook with one "Empty" sheet.
    /// </summary>
    [Fact]
    public async Task Delayed_report_for_month_asks_last_month_and_gives_an_empty_sheet()
    {
        transfer.Answer = new Table(InvoiceColumns);

        var (name, book) = await Report.RunAsync(new DelayedReport(), "Month");

        var month = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastMonth, BrivoLio.Settings.GlobalSettings.BackofficeCulture);
        Assert.Equal((month.from, month.to), ((DateTime)transfer.Parameters["startdate"]!, (DateTime)transfer.Parameters["enddate"]!));
        Assert.Contains("in ('Delay')", transfer.Sql);
        Assert.Equal($"IfDelayed_{month.from:yyyyMMdd}-{month.to.AddSeconds(-1):yyyyMMdd}.xlsx", name);
        Assert.Equal(["Empty"], book.Worksheets.Select(s => s.Name));
    }

    /// <summary>
    /// Dralalor meta count: this month's web bookings counted per account and meta tag are listed,
    /// with their sum under them.
    /// </summary>
    [Fact]
    public async Task Meta_count_report_lists_this_months_counts_and_their_total()
    {
        transfer.Answer = new Table(["Account", "Name", "Meta", "Count"], ["100", "Acme", "finn", 3], ["200", "Beta", "kayak", 4]);

        var (_, book) = await Report.RunAsync(new MetaReportInvoicedCount());

        var month = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.CurrentMonth, BrivoLio.Settings.GlobalSettings.BackofficeCulture);
        Assert.Equal(month.from, transfer.Parameters["startdate"]);
        var sheet = book.Worksheets["Meta Report"];
        Assert.Equal(["100|Acme|finn|3", "200|Beta|kayak|4"], Report.Rows(sheet, 2).Take(2));
        Assert.Equal("Total", sheet.Cells[5, 3].Value);
        Assert.Equal(7, sheet.Cells[5, 4].GetValue<int>());
    }

    /// <summary>
    /// Dralalor Finn: with CommonData "Month" last month's daily Finn bookings (back-office dates)
    /// are listed with reservations and invoiced sums totalled.
    /// </summary>
    [Fact]
    public async Task Meta_finn_report_for_month_totals_reservations_and_invoiced()
    {
        transfer.Answer = new Table(["Date", "Account", "Name", "Meta", "Reservations", "Passengers", "Invoiced", "Invoiced per Res"],
            [new DateTime(2026, 11, 2), "10001", "Finn", "finn.no", 2, 3, 1000.0, 500.0], [new DateTime(2026, 11, 3), "10001", "Finn", "finn.no", 1, 1, 300.0, 300.0]);

        var (name, book) = await Report.RunAsync(new MetaFinnReport(), "Month");

        var month = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastMonth, BrivoLio.Settings.GlobalSettings.BackofficeCulture, false);
        Assert.Equal(month.from, transfer.Parameters["startdate"]);
        Assert.Equal($"MetaReport_Sum_{month.from:yyyyMMdd}-{month.to.AddSeconds(-1):yyyyMMdd}.xlsx", name);
        var sheet = book.Worksheets["Meta Report"];
        Assert.Equal(3, sheet.Cells[5, 5].GetValue<int>());
        Assert.Equal(1300, sheet.Cells[5, 6].GetValue<double>());
    }

    /// <summary>
    /// Vallaria FOP: when Transfer has no web tickets issued last month the result is marked empty,
    /// so no mail goes out, and its sheet says NO DATA.
    /// </summary>
    [Fact]
    public async Task Fop_report_without_tickets_is_marked_empty()
    {
        transfer.Answer = new Table(["Issue date", "Tix.Option1", "GDS", "Tickets", "Turnover"]);

        await using var context = new BrivoLio.DataContext();
        var (_, _, body, empty) = await new EVDEFEN.Tasks.Vallaria.FopForIssuedTickets().GetResultAsync(context, null!, CancellationToken.None);

        Assert.True(empty);
        Assert.Contains("tix.status = 0", transfer.Sql);
        body!.Position = 0;
        Assert.Equal("NO DATA", new OfficeOpenXml.ExcelPackage(body).Workbook.Worksheets[0].Cells[4, 1].Value);
    }

    /// <summary>
    /// Vallaria YTH: each youth ticket that replaced another is listed with the profit (original
    /// total less new total), a loss is shaded, Amadeus tickets are left out and the profits are summed.
    /// </summary>
    [Fact]
    public async Task Yth_report_lists_profit_of_replaced_tickets_and_shades_losses()
    {
        static object?[] Ticket(string pnr, string pax, string gds, double origTotal, double newTotal) =>
            ["0", pnr, pax, "2026-12-01", "1761111111111", "REFUND", origTotal - 100, 100.0, origTotal, "1762222222222", "OK", newTotal - 100, 100.0, newTotal, origTotal - newTotal, gds, "YTH"];
        transfer.Answer = new Table(["hasold", "pnrno", "passenger", "new_tkt_issuedate", "orig_ticketno", "orig_status", "orig_amount", "orig_tax", "orig_total",
                "new_ticketno", "new_status", "new_amount", "new_tax", "new_total", "profit", "gds", "passtype"],
            Ticket("YTH001", "DOE/JOHN", "Other", 1000, 800), Ticket("YTH009", "AMA/DEUS", "Amadeus", 900, 100), Ticket("YTH002", "ROE/JANE", "Other", 500, 700));

        var (_, book) = await Report.RunAsync(new EVDEFEN.Tasks.Vallaria.YthReport());

        var sheet = book.Worksheets["PaxType Report"];
        Assert.Equal(["YTH001", "YTH002"], new[] { sheet.Cells[2, 1].Text, sheet.Cells[3, 1].Text });
        Assert.Equal([200.0, -200.0], new[] { sheet.Cells[2, 18].GetValue<double>(), sheet.Cells[3, 18].GetValue<double>() });
        Assert.Equal("FFFCE4D6", sheet.Cells[3, 1].Style.Fill.BackgroundColor.Rgb);
        Assert.NotEqual("FFFCE4D6", sheet.Cells[2, 1].Style.Fill.BackgroundColor.Rgb);
        Assert.Equal("Total", sheet.Cells[5, 17].Value);
    }
}
