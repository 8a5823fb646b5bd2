using System.Text;
using EVDEFEN.Tasks.Demo;
using EVDEFEN.Tasks.Demo.Hopper;
using Xunit;

namespace EVDEFEN.Tasks.Plugins.Tests;

public class DemoTasksTests
{
    private const string BookingItem = "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|";

    private static Guid Scheme(string type, string name)
    {
        var id = Guid.NewGuid();
        Report.Sql("INSERT INTO wfscheme (id, version, schemetype, name, deleted, created, dryrun, state) VALUES ($1, 1, $2, $3, false, now(), false, 0)", id, type, name);
        return id;
    }

    private static Guid Instance(Guid scheme, string booking, DateTime created, DateTime? started = null)
    {
        var id = Guid.NewGuid();
        Report.Sql("INSERT INTO schemeinstance (id, created, started, state, runcounter, failcounter, schemeid, forcedstart, mainitem) VALUES ($1, $2, $3, 0, 0, 0, $4, false, $5)",
            id, created, started, scheme, BookingItem + booking);
        return id;
    }

    /// <summary>
    /// Processed bookings: yesterday's scheme runs are counted per scheme of the scheme types named
    /// in CommonData, with the number of distinct bookings under them; other types and days are not.
    /// </summary>
    [Fact]
    public async Task Processed_report_counts_yesterdays_runs_per_scheme_of_the_given_types()
    {
        var a = Scheme("DemoTypeA", "Scheme A");
        var b = Scheme("DemoTypeB", "Scheme B");
        var other = Scheme("DemoTypeC", "Scheme C");
        Instance(a, "PBA001/2026-01-01@Amadeus", Report.YesterdayUtc(9));
        Instance(a, "PBA002/2026-01-01@Amadeus", Report.YesterdayUtc(10));
        Instance(b, "PBA001/2026-01-01@Amadeus", Report.YesterdayUtc(11));
        Instance(b, "PBA003/2026-01-01@Amadeus", Report.YesterdayUtc(-12));
        Instance(other, "PBA004/2026-01-01@Amadeus", Report.YesterdayUtc(12));

        var (_, book) = await Report.RunAsync(new ProcessedBookingsReport(), "DemoTypeA;DemoTypeB");

        var sheet = book.Worksheets["Summary"];
        Assert.Equal(["Scheme A|2", "Scheme B|1"], Report.Rows(sheet, 7).Take(2).Order());
        Assert.Equal("Distinct bookings", sheet.Cells[10, 1].Value);
        Assert.Equal(2, sheet.Cells[10, 2].GetValue<int>());
    }

    /// <summary>
    /// Processed bookings of scheme types that ran nothing in the last 30 days: the report still
    /// comes, with no scheme rows, a total of 0 and its chart.
    /// </summary>
    [Fact]
    public async Task Processed_report_of_types_without_runs_in_the_last_30_days_is_made()
    {
        Scheme("DemoTypeIdle", "Idle scheme");

        var (_, book) = await Report.RunAsync(new ProcessedBookingsReport(), "DemoTypeIdle");

        var sheet = book.Worksheets["Summary"];
        Assert.Equal("Distinct bookings", sheet.Cells[8, 1].Value);
        Assert.Equal(0, sheet.Cells[8, 2].GetValue<int>());
        Assert.Single(sheet.Drawings);
    }

    /// <summary>
    /// Not branded: bookings offered an optimisation by mail yesterday whose stored price has no brand
    /// while a segment of a carrier other than B6, 4O or SY got no brand are listed by PNR.
    /// </summary>
    [Fact]
    public async Task Not_branded_report_lists_optimised_bookings_priced_without_a_brand()
    {
        foreach (var (booking, carrier, brand) in new[] { ("NBA001/2026-01-01@Sabre", "SK", null), ("NBB002/2026-01-01@Sabre", "B6", null), ("NBC003/2026-01-01@Sabre", "SK", "LIGHT") })
        {
            Report.Sql("""
                INSERT INTO email (created, emailtype, issent, sendcount, toclient, failed, sendseparateemails, tolistid, istest, subject, bookingid)
                VALUES ($1, 0, true, 1, false, false, false, $2, false, 'Possible optimization for ' || $3, $3)
                """, Report.YesterdayUtc(8), Guid.NewGuid(), booking);
            Report.Sql("INSERT INTO gdspq (gdsbookingid, tatoo, brand, flightsegmentvalueddescriptorjson) VALUES ($1, '1', $2, $3)",
                booking, brand, $$"""[{"CarrierCode":"{{carrier}}","BrandCodeMatched":false}]""");
        }

        var (_, book) = await Report.RunAsync(new NotBrandedBookings());

        Assert.Equal(["NBA001"], Report.Rows(book.Worksheets["PNRs"], 2).Select(r => r.Split('|')[0]));
    }

    /// <summary>
    /// Processed bookings export: yesterday's runs of tagged scheme instances become CSV lines with
    /// the scheme, the booking, its live passenger count and the tag names.
    /// </summary>
    [Fact]
    public async Task Export_writes_yesterdays_tagged_runs_as_csv()
    {
        Report.Sql("INSERT INTO syssetting (id, stringvalue) VALUES ('SCHEMEINSTANCETAGS', $1)", """{"Tags":[{"Id":7,"Name":"VIP"},{"Id":8,"Name":"Group"}]}""");
        var scheme = Scheme("DemoExport", "Export scheme");
        var bookDate = new DateTime(2026, 1, 2);
        foreach (var pnr in new[] { "PBE001", "PBE002" })
            Report.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, ndc, issuingcarriers, fullid) VALUES ($1, 'Amadeus', $2, $3, $3, $3, false, 'SK', $4)",
                $"{pnr}/2026-01-02@Amadeus", pnr, bookDate, BookingItem + $"{pnr}/2026-01-02@Amadeus");
        var tagged = Instance(scheme, "PBE001/2026-01-02@Amadeus", Report.YesterdayUtc(6), Report.YesterdayUtc(7));
        Instance(scheme, "PBE002/2026-01-02@Amadeus", Report.YesterdayUtc(6), Report.YesterdayUtc(7));
        foreach (var tag in new[] { 7, 8 })
            Report.Sql("INSERT INTO entitytag (entitytype, entityid, tagid, created) VALUES (0, $1, $2, now())", tagged.ToString(), tag);
        foreach (var (pax, deleted) in new[] { ("1", false), ("2", false), ("3", true) })
            Report.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, isdeleted) VALUES ('PBE001/2026-01-02@Amadeus', $1, $2)", pax, deleted);

        var (name, body) = await Report.RunRawAsync(new ProcessedBookingsExport());

        Assert.EndsWith(".csv", name);
        var lines = Encoding.UTF8.GetString(body.ToArray()).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(2, lines.Length);
        var cells = lines[1].Split(',');
        Assert.Equal(["Export scheme", "PBE001", "Amadeus", "SK"], cells[..4]);
        Assert.Equal("2", cells[7]);
        Assert.Equal("Group;VIP", cells[9]);
    }
}
