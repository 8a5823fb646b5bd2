/*
 * Seeds the wslog table with calls and checks the workbook that the GDS call statistics report
 * renders. The table, and the daily partitions the rows fall into, are created with
 * PgSqlStatements' own SQL. Six calls are inserted, then the report for a one-month period is
 * fetched and rendered to Xlsx. A local reader turns each sheet's data rows into date, function,
 * call count and failure count for comparison.
 */
using BrivoLio;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.GdsFunctionCallStat;
using EVDEFEN.Reports.V2.Renders;
using Npgsql;
using OfficeOpenXml;
using WebLog.Archived.Postgree;
using Xunit;

namespace EVDEFEN.Travel.Reports.Tests;

/// <summary>
/// The GDS call statistics report counts the web service calls of the period logged in wslog, one
/// sheet per GDS (taken from the call's host name), per day and function, with the failed ones.
/// </summary>
public class GdsFunctionCallStatReportTests
{
    [Fact]
    public async Task Report_counts_calls_and_failures_per_gds_day_and_function()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            // the table and its daily partitions as the web log archiver creates them
            foreach (var sql in new[] { PgSqlStatements.CreateTableSql, PgSqlStatements.GetCreatePartitionSql(new DateTime(2031, 5, 3)),
                         PgSqlStatements.GetCreatePartitionSql(new DateTime(2031, 5, 4)), PgSqlStatements.GetCreatePartitionSql(new DateTime(2031, 6, 2)) })
            {
                await using var ddl = new NpgsqlCommand(sql, db);
                await ddl.ExecuteNonQueryAsync();
            }
            // n gives each row a distinct appendage value.
            var n = 0;
            // Four calls go to one host on one day: three of one function, one of them failed, and
            // one of another function. One call goes to a second host the next day, and one falls
            // after the period's end and must not be counted.
            foreach (var (time, url, function, ok) in new[]
                     {
                         (new DateTime(2031, 5, 3, 10, 0, 0), "https://nodeD1.production.webservices.amadeus.com/1ASIWTEST", "PNR_Retrieve", true),
                         (new DateTime(2031, 5, 3, 11, 0, 0), "https://nodeD1.production.webservices.amadeus.com/1ASIWTEST", "PNR_Retrieve", false),
                         (new DateTime(2031, 5, 3, 12, 0, 0), "https://nodeD1.production.webservices.amadeus.com/1ASIWTEST", "PNR_Retrieve", true),
                         (new DateTime(2031, 5, 3, 13, 0, 0), "https://nodeD1.production.webservices.amadeus.com/1ASIWTEST", "Fare_PricePNRWithBookingClass", true),
                         (new DateTime(2031, 5, 4, 10, 0, 0), "https://webservices.sabre.com/websvc", "GetReservationRQ", true),
                         (new DateTime(2031, 6, 2, 10, 0, 0), "https://webservices.sabre.com/websvc", "GetReservationRQ", true),
                     })
            {
                await using var cmd = new NpgsqlCommand("insert into wslog (processid, accesstime, appendage, duration, ok, hasrequest, hasresponse, host, application, url, functionname) " +
                                                        "values (1, @t, @n, 100, @ok, true, true, 'host1', 'processor', @u, @f)", db);
                cmd.Parameters.AddWithValue("t", time);
                cmd.Parameters.AddWithValue("n", n++);
                cmd.Parameters.AddWithValue("ok", ok);
                cmd.Parameters.AddWithValue("u", url);
                cmd.Parameters.AddWithValue("f", function);
                await cmd.ExecuteNonQueryAsync();
            }
        }

        // The period covers one month only, so the last seeded call is left out of the report.
        var config = new GdsFunctionCallStatConfiguration(new ReportGenerationPeriod(new DateTime(2031, 5, 1), new DateTime(2031, 5, 31))) { Name = "GDS calls" };
        using var report = new GdsFunctionCallStatTemplate(config);
        await using var context = new DataContext();
        Assert.True(await report.FetchReportDataAsync(context, CancellationToken.None));
        var docs = await report.RenderDocumentsAsync(context, CancellationToken.None);

        using var package = new ExcelPackage(new MemoryStream(docs[RenderTypeEnum.Xlsx]));
        // Data rows start at row 6 and run to the sheet's last used row. Column 2 holds an OLE
        // Automation date, 3 the function, 4 the calls and 5 the failures.
        List<(DateTime, string, int, int)> Rows(string sheetName)
        {
            var sheet = package.Workbook.Worksheets[sheetName];
            return Enumerable.Range(6, sheet.Dimension.End.Row - 5)
                .Select(r => (DateTime.FromOADate(Convert.ToDouble(sheet.Cells[r, 2].Value)), (string)sheet.Cells[r, 3].Value,
                    Convert.ToInt32(sheet.Cells[r, 4].Value), Convert.ToInt32(sheet.Cells[r, 5].Value)))
                .ToList();
        }

        // One sheet per GDS, named from each URL's host, in this order.
        Assert.Equal(["Amadeus", "Sabre"], package.Workbook.Worksheets.Select(x => x.Name));
        // The failed call counts in both columns: three calls, one failure. Rows for a day are
        // compared in this order, so a change in sorting fails the test.
        Assert.Equal([(new DateTime(2031, 5, 3), "PNR_Retrieve", 3, 1), (new DateTime(2031, 5, 3), "Fare_PricePNRWithBookingClass", 1, 0)], Rows("Amadeus"));
        Assert.Equal([(new DateTime(2031, 5, 4), "GetReservationRQ", 1, 0)], Rows("Sabre"));
    }
}
