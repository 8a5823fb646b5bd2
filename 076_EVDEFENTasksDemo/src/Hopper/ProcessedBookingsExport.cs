/*
 * Builds a CSV export of the tagged workflow scheme instances that started in the last-day
 * reporting period, with one row for each instance joined to its booking. A single SQL query runs
 * on the shared default database connection. A styled header row and then each result row are
 * written into an in-memory EPPlus worksheet, and the workbook is converted to comma-separated
 * bytes. Database timestamps are shifted to back-office time before formatting, except the
 * departure time, which is written as stored. The returned tuple carries the file name, a success
 * status, the stream, and a flag that is set only when conversion yields no bytes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.Demo.Hopper;

namespace EVDEFEN.Tasks.Demo.Hopper;

/// <summary>
/// Holds no fields, so every call to GetResultAsync builds its export from scratch.
/// </summary>
public class ProcessedBookingsExport : ICommonServiceTask
{
    public string Name => "Processed bookings export";

    /// <summary>
    /// The tuple is (file name, result type, stream, flag); the flag is true only in the branch
    /// where the stream is null.
    /// </summary>
    public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(
        DataContext context,
        string commonData,
        CancellationToken ct)
    {
        // Created outside the package's using block so it outlives the package; it is not disposed
        // here, and the caller receives it.
        var data = new MemoryStream();

        // Create an Excel package in-memory
        using (var package = new ExcelPackage())
        {
            // Period
            var period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastDay, GlobalSettings.BackofficeCulture, true);
            // Start is inclusive and end exclusive, matching the query's s.started >= @start and
            // s.started < @end.
            var start = period.Item1;
            var end = period.Item2;

            // File name
            var fileName = $"ProcessedBookingsExport_{DateTimeHelper.UtcToBackOfficeTime(start).Date:yyyyMMdd}.csv";

            // Database connection
            var conn = ObjectFabric.DefaultDbBackend.Connection;
            // The connection comes from a shared backend, so it is opened only when needed, and
            // this method never closes it.
            if (conn.State != System.Data.ConnectionState.Open)
                await conn.OpenAsync(ct).ConfigureAwait(false);

            // Scheme IDs
            var schemeIds = new List<(string id, string link, string globalconstantlink)>();

            // Query bookings with metadata
            await using (var cmd = conn.CreateCommand()
                .Parameter("@start", start)
                .Parameter("@end", end))
            {
                // A timeout of zero means no time limit, so only the cancellation token can stop a
                // long-running query.
                cmd.CommandTimeout = 0;
                // The tags CTE expands the JSON Tags array stored in the SCHEMEINSTANCETAGS
                // setting row into id/name pairs. The ticket and passenger subqueries rebuild the
                // booking key as pnr/YYYY-MM-DD@gds from bookdate. Because entitytag and tags are
                // inner-joined, instances without a matching tag are left out. Grouping by s.id
                // keeps one row per instance, and string_agg joins its distinct tag names with
                // semicolons. The column order, pnr at index 0 through schemeName at 9, is what
                // the reader loop indexes by position.
                cmd.CommandText =
                    @"
with tags as 
(
select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name from syssetting s where s.id='SCHEMEINSTANCETAGS'
)


select 
    
    b.pnr,
	b.gds,
	b.issuingcarriers,
	s.created as started,
	s.started as lastAtt,
	(select tt.issued from gdstickettiny tt where tt.gdsbookingid=b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD')||'@'||b.gds limit 1) as ticketed,
	(select count(*) from gdspassenger p where p.isdeleted=false and p.gdsbookingid=b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD')||'@'||b.gds) as pax_count,
	b.departurelocaltime,
	string_agg(distinct t.name, ';') as tags,
    max(w.name) as schemeName
from schemeinstance s inner join gdsbooking b on s.mainitem = b.fullid
	inner join wfscheme w on w.id=s.schemeid
	inner join entitytag e on e.entityid=s.id::varchar
	inner join tags t on t.id=e.tagid::varchar
where s.started >= @start and s.started < @end 
	and w.deleted =false
group by  b.pnr,
	b.gds,
	b.bookdate,
	b.issuingcarriers,
	s.created,
	s.started,
	b.departurelocaltime,
	s.id
order by s.started
";

                // Worksheet and headers
                var row = 1;
                var scSheet = package.Workbook.Worksheets.Add("Bookings");
                // Each header cell gets the same dark fill and light font. The fill is set on the
                // value SetCell returns, and the font colour is set in a separate statement. The
                // scheme column comes first even though schemeName is the last query column.
                scSheet.Cells[row, 1]
                    .SetCell("Scheme", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 1].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 2]
                    .SetCell("Pnr", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 3]
                    .SetCell("GDS", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 4]
                    .SetCell("Issuing Carrier", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 5]
                    .SetCell("Started", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 6]
                    .SetCell("Last attempt", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 7]
                    .SetCell("Ticketed ", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 8]
                    .SetCell("Total Passengers", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 8].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 9]
                    .SetCell("Date of departure", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 9].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                scSheet.Cells[row, 10]
                    .SetCell("Tags ", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                    .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                scSheet.Cells[row, 10].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                // Data rows start at row 2, directly under the header.
                row++;

                // Execute and write rows
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                // Reader columns are mapped to sheet columns by index: 9 goes to column 1, and 0
                // through 8 go to columns 2 through 10.
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    scSheet.Cells[row, 1].SetCell(reader[9], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                    scSheet.Cells[row, 2].SetCell(reader[0], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                    scSheet.Cells[row, 3].SetCell(reader[1], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                    scSheet.Cells[row, 4].SetCell(reader[2], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // A null created time becomes an empty cell. Otherwise the value is converted
                    // from UTC to back-office time, and the "g" format in US culture renders it as
                    // short date plus short time, for example M/d/yyyy h:mm AM.
                    scSheet.Cells[row, 5].SetCell(
                        reader[3] == DBNull.Value
                            ? ""
                            : DateTimeHelper
                                .UtcToBackOfficeTime(Convert.ToDateTime(reader[3]))
                                .ToString("g", CultureDomain.USACultureInfo),
                        false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // The last-attempt time follows the same null and conversion rules as the
                    // started column.
                    scSheet.Cells[row, 6].SetCell(
                        reader[4] == DBNull.Value
                            ? ""
                            : DateTimeHelper
                                .UtcToBackOfficeTime(Convert.ToDateTime(reader[4]))
                                .ToString("g", CultureDomain.USACultureInfo),
                        false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // Ticketed comes from a subquery with limit 1, so it is null when no ticket
                    // row matches; that gives an empty cell.
                    scSheet.Cells[row, 7].SetCell(
                        reader[5] == DBNull.Value
                            ? ""
                            : DateTimeHelper
                                .UtcToBackOfficeTime(Convert.ToDateTime(reader[5]))
                                .ToString("g", CultureDomain.USACultureInfo),
                        false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // The passenger count comes from count(*), so it is zero rather than null when
                    // there are no passengers.
                    scSheet.Cells[row, 8].SetCell(reader[6], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // Departure is already local time, so it is formatted without the UTC to
                    // back-office conversion.
                    scSheet.Cells[row, 9].SetCell(
                        reader[7] == DBNull.Value
                            ? ""
                            : Convert.ToDateTime(reader[7]).ToString("g", CultureDomain.USACultureInfo),
                        false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);

                    // Tag names are separated by semicolons, which do not clash with the comma
                    // delimiter used for the CSV.
                    scSheet.Cells[row, 10].SetCell(reader[8], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                    row++;
                }
            }

            // Convert to CSV
            var bytes = EpplusCsvConverter.ConvertToCsv(package, ",");
            // When the converter returns null, the task still reports Success, but it returns no
            // stream and sets the flag to true.
            if (bytes == null)
                return (fileName, CommonTaskResultTypeEnum.Success, null, true);

            await data.WriteAsync(bytes, 0, bytes.Length, ct).ConfigureAwait(false);
            await data.FlushAsync(ct).ConfigureAwait(false);

            // The normal path returns the filled stream, with the flag false.
            return (fileName, CommonTaskResultTypeEnum.Success, data, false);
        }
    }
}
