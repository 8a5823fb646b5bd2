/*
 * Produces an Excel summary of workflow scheme instances created during yesterday's report period,
 * optionally limited to the scheme types listed in commonData. Three SQL texts share one scheme
 * filter and one command with the same parameters, and they run in order. The first gives a
 * per-scheme count table with hyperlinked names, the second a distinct-booking total, and the
 * third daily distinct booking counts over the 30 days before the period end. Those daily figures
 * are written to rows 200 and 201 and plotted as a column chart under the table. The workbook is
 * returned in a MemoryStream as a file result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Tasks;
using EVDEFEN.Reports.V2.Renders.Epplus;
using BrivoLio;
using OfficeOpenXml;
using static BrivoLio.ObjectFabric;
using System.Data.Common;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using BrivoLio.Settings;



namespace EVDEFEN.Tasks.Demo
{
    public class ProcessedBookingsReport : ICommonServiceTask
    {
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            // Scheme types are split on commas or semicolons with empty entries dropped, so "A;B,"
            // gives ["A", "B"].
            string[] schemeTypes = string.IsNullOrWhiteSpace(commonData) ? new string[0] :
                                                commonData.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Builds one placeholder per type, so ["A", "B"] gives "where w.schemetype::text in
            // (@schemetype0, @schemetype1)". Blank commonData leaves the filter empty, and then
            // every scheme id is included.
            string additionalArguments = string.IsNullOrWhiteSpace(commonData) ? "" :
                                                $@"where w.schemetype::text in ({string.Join(", ", schemeTypes.Select((x, i) => $"@schemetype{i}"))})";
            // wfscheme can hold several rows per id, so sch groups them to distinct ids. The name
            // comes from one row per id, ordered by deleted and then by newest created. count(*)
            // counts schemeinstance rows per scheme in the half-open range [@start, @end).
            string sql = $@"
with 
sch as (
    select id 
    from wfscheme w
{additionalArguments}    
    group by id 
)

select tmp.name, tmp.id, count(*)
from (
    select (select name from wfscheme w where w.id=sch.id order by w.deleted, w.created desc limit 1) as name,
        substring(s.mainitem from '\|(.*)\/') as pnr,
        sch.id
    from sch inner join schemeinstance s on s.schemeid=sch.id
    where s.created >= @start and s.created < @end
) tmp
group by tmp.name, tmp.id";

            // Counts distinct mainitem values across all filtered schemes, so an item handled by
            // two schemes is counted once in the total.
            string sqlTotal = $@"
with 
sch as (
    select id 
    from wfscheme w
{additionalArguments}    
            group by id 
                )

    select count(distinct s.mainitem)
    from sch inner join schemeinstance s on s.schemeid=sch.id 
    where s.created >= @start and s.created < @end
";

            // Takes instances from the 30 days ending at @end, converts created to the back-office
            // time zone before taking the date, and counts distinct PNRs per local day in date
            // order. The time zone id is placed directly into the SQL text.
            string sqlHistoryGraph = $@"
with 
sch as (
    select id 
    from wfscheme w
{additionalArguments}    
        group by id 
        ), 
        processed as (
        select substring(s.mainitem from '\|(.*)\/') as pnr, s.created
            from sch inner join schemeinstance s on s.schemeid=sch.id 
            where s.created <= @end and s.created > @end - interval '30 days'
        ) 
    
   

        select count(distinct p.pnr) as count, (p.created  at time zone '{GlobalSettings.BackofficeTimezoneId}')::date as created
            from processed p 
  
        group by (p.created  at time zone '{GlobalSettings.BackofficeTimezoneId}')::date
        order by (p.created  at time zone '{GlobalSettings.BackofficeTimezoneId}')::date

";

            MemoryStream ms = new MemoryStream();


            ExcelPackage.LicenseContext = LicenseContext.Commercial;

            using (var package = new ExcelPackage())
            {
                var mainSheet = package.Workbook.Worksheets.Add("Summary");

                var period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.WholeYesterday, GlobalSettings.BackofficeCulture, true);
                // The end is exclusive, so stepping back one second moves a midnight boundary onto
                // the last day covered. For example, 00:00 on the 15th gives the 14th.
                var fileName = "ProcessedBookings_" + DateTimeHelper.UtcToBackOfficeTime(period.Item2).AddSeconds(-1).Date.ToString("yyyyMMdd") + ".xlsx";

                await using (var conn = DefaultDbBackend.CreateReadOnlyConnection())
                {
                    if (conn.State != ConnectionState.Open) await conn.OpenAsync(ct).ConfigureAwait(false);

                    // Holds (scheme id, raw name, link text) for each table row.
                    List<(string, string, string)> schemeIds = new List<(string, string, string)>();

                    await using (var cmd = conn.CreateCommand()
                         .Parameter("@start", period.Item1)
                        .Parameter("@end", period.Item2))
                    {
                        // Parameters are added once; the command is then reused for all three
                        // queries, so each one sees the same start, end and scheme-type values.
                        for (int p = 0; p < schemeTypes.Length; p++)
                        {
                            cmd.Parameter($"@schemetype{p}", schemeTypes[p]);
                        }

                        cmd.CommandTimeout = 0;
                        cmd.CommandText = sql;

                        // Rows 2 to 4 hold the report period, row 6 the headers, and scheme rows
                        // start at row 7.
                        int row = 7;

                        mainSheet.Cells[2, 1].SetCell("Report period:", false, false, ExcelHorizontalAlignment.Left);
                        mainSheet.Cells[3, 1].SetCell("Start", true, false, ExcelHorizontalAlignment.Right);
                        mainSheet.Cells[3, 2].SetCell(DateTimeHelper.UtcToBackOfficeTime(period.Item1).Date, false, false, ExcelHorizontalAlignment.Left, "DD/MM/YYYY");
                        mainSheet.Cells[4, 1].SetCell("End", true, false, ExcelHorizontalAlignment.Right);
                        mainSheet.Cells[4, 2].SetCell(DateTimeHelper.UtcToBackOfficeTime(period.Item2).AddSeconds(-1).Date, false, false, ExcelHorizontalAlignment.Left, "DD/MM/YYYY");



                        mainSheet.Cells[6, 1].SetCell("Scheme", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                       .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0x44, 0x54, 0x6a));
                        mainSheet.Cells[6, 1].Style.Font.Color.SetColor(Color.FromArgb(0xf2, 0xf2, 0xf2));

                        mainSheet.Cells[6, 2].SetCell("Bookings", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                       .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0x44, 0x54, 0x6a));
                        mainSheet.Cells[6, 2].Style.Font.Color.SetColor(Color.FromArgb(0xf2, 0xf2, 0xf2));

                        List<string> links = new List<string>();

                        await using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var nameAndLink = GetNameAndLink(reader[0].ToString());
                                // Link names are compared without regard to case. On a clash, the
                                // last character is replaced by 1, then 2 and so on, until no
                                // earlier link matches. For example, a second "Scheme A" becomes
                                // "Scheme 1".
                                for (int ii = 1; links.Any(x => x.Equals(nameAndLink.Item2, StringComparison.InvariantCultureIgnoreCase)); ii++)
                                {
                                    nameAndLink.Item2 = nameAndLink.Item2.Substring(0, nameAndLink.Item2.Length - 1) + ii.ToString();
                                }
                                links.Add(nameAndLink.Item2);
                                // Checks the candidate again against the link texts already stored
                                // in schemeIds, using the same replace-last-character scheme but
                                // with case-sensitive comparison.
                                for (int i = 1; schemeIds.Any(x => x.Item3 == nameAndLink.Item2); i++)
                                {
                                    nameAndLink = (nameAndLink.Item1, nameAndLink.Item2.Substring(0, nameAndLink.Item2.Length - 1) + i.ToString());
                                }

                                mainSheet.Cells[row, 1].SetCell(nameAndLink.Item1, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);

                                // "#'Name'!A1" is an in-workbook reference to cell A1 of a sheet
                                // with that name, and the quotes allow spaces in the name.
                                var link = new ExcelHyperLink($"#'{nameAndLink.Item2}'!A1", UriKind.Relative);
                                link.Display = nameAndLink.Item1;
                                mainSheet.Cells[row, 1].Hyperlink = link;
                                mainSheet.Cells[row, 1].Style.Font.Color.SetColor(Color.Blue);
                                mainSheet.Cells[row, 1].Style.Font.UnderLine = true;


                                // Column 2 shows the instance count from the first query.
                                mainSheet.Cells[row, 2].SetCell(reader[2], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "# ##0");

                                schemeIds.Add((reader[1].ToString(), reader[0].ToString(), nameAndLink.Item2));
                                row++;
                            }
                        }




                        mainSheet.Calculate();
                        mainSheet.Column(1).AutoFit();
                        mainSheet.Column(2).AutoFit();



                        cmd.CommandText = sqlTotal;

                        var total = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                        // Leaves one blank row between the table and the total.
                        row++;
                        mainSheet.Cells[row, 1].SetCell("Distinct bookings", true, false, ExcelHorizontalAlignment.Right);
                        mainSheet.Cells[row, 2].SetCell(total, false, false, ExcelHorizontalAlignment.Right, "# ##0");



                        /// graph


                        cmd.CommandText = sqlHistoryGraph;
                        // The chart data goes into rows 200 (dates) and 201 (counts), one column
                        // per day, and is printed in white so it does not show on the sheet.
                        int cell = 1;
                        await using (var r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            while (await r.ReadAsync(ct).ConfigureAwait(false))
                            {
                                mainSheet.Cells[200, cell].SetCell(r.GetFieldValue<DateTime>(r.GetOrdinal("created")), "mm-dd-yy ddd").Style.Font.Color.SetColor(Color.White);
                                mainSheet.Cells[201, cell].SetCell(r["count"], "##").Style.Font.Color.SetColor(Color.White);

                                cell++;
                            }
                        }
                        var chart = mainSheet.Drawings.AddChart("Last 30 processed", eChartType.ColumnClustered);

                        // The chart is placed three rows below the total, so its position depends
                        // on how many schemes were listed.
                        chart.SetPosition(row + 3, 0, 0, 50);
                        chart.SetSize(1290, 360);
                        chart.Legend.Position = eLegendPosition.Bottom;

                        // With no history rows, cell stays at 1. Math.Max keeps the range at a
                        // valid single cell (column 1) instead of an empty one.
                        mainSheet.Cells[200, 1, 200, Math.Max(cell - 1, 1)].Style.Numberformat.Format = "d-mmm ddd";
                        var dates = mainSheet.Cells[200, 1, 200, Math.Max(cell - 1, 1)].FullAddressAbsolute;
                        var counts = mainSheet.Cells[201, 1, 201, Math.Max(cell - 1, 1)].FullAddressAbsolute;

                        chart.Series.Add(counts, dates);
                        chart.XAxis.Title.Text = "Processed last 30 days";
                        chart.XAxis.Title.Font.Size = 11;


                        // The series header is set after the series is added, because Series[0]
                        // exists only from that point.
                        chart.Series[0].Header = "Processed";



                    }

                    package.SaveAs(ms);
                    ms.Flush();

                    return (fileName, CommonTaskResultTypeEnum.File, ms, false);
                }

            }
        }






        /// <summary>
        /// Replaces the characters Excel forbids in sheet names with underscores and cuts the link
        /// text to 30 characters, below Excel's 31-character limit. The display name is kept at
        /// full length. For example, "A/B:C" gives ("A_B_C", "A_B_C").
        /// </summary>
        private static (string, string) GetNameAndLink(string name)
        {
            name = name.ReplaceAll("[", "_").ReplaceAll("]", "_").ReplaceAll("/", "_").ReplaceAll(@"\", "_").ReplaceAll("?", "_").ReplaceAll("*", "_").ReplaceAll(":", "_");
            return (name, name.Length > 30 ? name.Substring(0, 30) : name);
        }

        public string Name => "Processed bookings";
    }
}
