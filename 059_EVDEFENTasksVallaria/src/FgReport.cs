/*
 * Builds an Excel report of GDS bookings whose remarks carry a nonzero "FIRST GEAR SAVING" amount,
 * booked within the previous report period. The query results are streamed row by row into a
 * single styled worksheet. The workbook is then saved into a memory stream, which is returned with
 * a file name that shows the period's first and last days.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Tasks;

namespace EVDEFEN.Tasks.Vallaria;

/// <summary>
/// Service task that produces the FirstGear workbook, exposed under the display name set in Name.
/// </summary>
public class FgReport : ICommonServiceTask
{
    /// <summary>
    /// Returns the file name, the XLSX result type, the filled stream and a constant false flag.
    /// </summary>
    public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext? context, string? commonData, CancellationToken ct)
    {
        // The saving amount is parsed from text such as "FIRST GEAR SAVING 125.50 SEK", giving
        // 125.5, and it is null when the text has no trailing " SEK". The first run is the
        // earliest scheme instance of the GDS optimization type whose main item string is built
        // from the PNR, the booking date and the GDS. In the zero filter, the underscore matches
        // any one character, such as the space. The period start is exclusive, the end inclusive,
        // and the newest bookings come first.
        const string sql =
            """

            SELECT b.gds, b.pnr, b.bookdatetime, 
            	(SELECT min(si.created) from schemeinstance si where si.schemeid in (select distinct id from wfscheme where schemetype='GdsOptimizationSchemeType') and si.mainitem='EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|'||b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD')||'@'||b.gds) as firstrun, 
            	--substring(b.remarks from 'FIRST GEAR SAVING [\d\.]* SEK') remark,
            	cast(substring(substring(b.remarks from 'FIRST GEAR SAVING [\d\.]* SEK') from '[\d\.]+') as float8) as profit ,
            	b.issuingcarriers,
            	b.departure,
            	b.destination
            FROM gdsbooking b
            WHERE b.remarks like '%FIRST GEAR SAVING%' and b.remarks not like '%FIRST GEAR SAVING_0.00%' and b.bookdatetime > @startdate and b.bookdatetime <= @enddate
            ORDER BY b.bookdatetime desc

            """;

        // The stream is not disposed here, because the caller receives it in the result.
        var data = new MemoryStream();

        // EPPlus needs a license context set before any package is created.
        ExcelPackage.LicenseContext = LicenseContext.Commercial;

        using var package = new ExcelPackage();
        var sheet = package.Workbook.Worksheets.Add("FG Report");

        // Each of the eight header cells gets the same dark fill through SetCell's returned range,
        // then a light font colour in a separate style call.
        sheet.Cells[1, 1].SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 1].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 2].SetCell("GDS", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 2].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 3].SetCell("Book DateTime", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 3].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 4].SetCell("First Run", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 4].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 5].SetCell("Profit", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 5].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 6].SetCell("Issuing Carriers", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 6].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 7].SetCell("Departure", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 7].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        sheet.Cells[1, 8].SetCell("Destination", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
        sheet.Cells[1, 8].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

        // Data rows start directly under the header row.
        var row = 2;
        (DateTime Start, DateTime End) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.PreviousPeriod, GlobalSettings.BackofficeCulture, true);
        // One second is subtracted from the end before its date is taken, so an end at local
        // midnight names the last day covered rather than the next day.
        var fileName = $"FirstGear_Report_{period.Start.UtcToBackOfficeTime().Date.ToString("yyyyMMdd")}-{period.End.UtcToBackOfficeTime().AddSeconds(-1).Date.ToString("yyyyMMdd")}.xlsx";

        Log.ForContext<FgReport>().Debug("FirstGear_Report_. Start={Start}; End={End}", period.Start, period.End);

        // The shared default connection is opened only when it is not already open, so repeated
        // runs can reuse it.
        var conn = ObjectFabric.DefaultDbBackend.Connection;
        if (conn.State != System.Data.ConnectionState.Open) await conn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = conn.CreateCommand().Parameter("@startdate", period.Start).Parameter("@enddate", period.End);

        cmd.CommandText = sql;

        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

        while (await reader.ReadAsync(ct).ConfigureAwait(false))
        {
            // The reader's columns follow the SELECT order, so PNR (index 1) and GDS (index 0) are
            // swapped here to put PNR first in the sheet.
            sheet.Cells[row, 1].SetCell(reader[1], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 2].SetCell(reader[0], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            // Both timestamp columns get a day/month/year hour:minute display format.
            sheet.Cells[row, 3].SetCell(reader[2], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY hh:mm");
            sheet.Cells[row, 4].SetCell(reader[3], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY hh:mm");
            sheet.Cells[row, 5].SetCell(reader[4], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 6].SetCell(reader[5], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 7].SetCell(reader[6], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 8].SetCell(reader[7], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            row++;
        }

        // Columns are auto-fitted after every row is written, so the widths account for the data
        // as well as the headers.
        sheet.Column(1).AutoFit();
        sheet.Column(2).AutoFit();
        sheet.Column(3).AutoFit();
        sheet.Column(4).AutoFit();
        sheet.Column(5).AutoFit();
        sheet.Column(6).AutoFit();
        sheet.Column(7).AutoFit();
        sheet.Column(8).AutoFit();

        package.SaveAs(data);
        // The stream is flushed after the package has written into it, before it is handed back.
        await data.FlushAsync(ct).ConfigureAwait(false);
        return (fileName, CommonTaskResultTypeEnum.XlsxResult, data, false);
    }

    /// <summary>
    /// Display name of this task.
    /// </summary>
    public string Name { get; } = "FirstGear Report";
}
