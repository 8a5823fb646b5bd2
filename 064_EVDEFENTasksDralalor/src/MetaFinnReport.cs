/*
 * Builds a one-sheet Excel report of daily reservation and invoice totals for account 10001,
 * counting only bookings whose option18 contains "finn". GetResultAsync first writes a styled
 * header row and then picks the period: yesterday by default, or the month period when commonData
 * is "Month". It runs one grouped SQL query for that period and writes one sheet row per result
 * record, starting at row 2. It then adds SUM totals below the data and saves the package into a
 * memory stream, which it returns with the file name.
 */
#nullable enable
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using System;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Tasks.Dralalor
{
    /// <summary>
    /// Holds no fields, so each call builds a fresh workbook and shares nothing with earlier runs.
    /// </summary>
    public class MetaFinnReport : ICommonServiceTask
    {
        /// <summary>
        /// The token is passed to the connection open, the query, each read and the final flush, so
        /// cancelling stops the report at any of those awaits.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(
            DataContext context,
            string commonData,
            CancellationToken ct)
        {

            // The start date is inclusive and the end date exclusive, and bookings whose invoice
            // total and balance are both zero are left out. Each group is one day, account, name
            // and option18 value.
            var sqlBase = @"
select distinct CONVERT(date, created) as Date, 
    book.accountnum as Account, 
    customeracc.Name, 
    book.OPTION18 as Meta, 
    COUNT(*) as Reservations, 
    sum(passcount) as Passengers, 
    sum(book.invoicetotal) as Invoiced ,
    sum(book.invoicetotal)/COUNT(*) as 'Invoiced per Res'
from book with (nolock), customeracc with (nolock)
where book.accountnum in ('10001')
    and book.option18 like '%finn%'
    and book.created >= @startdate
    and book.created < @enddate
    and (book.invoicetotal <>0 or book.balance <>0)
    and book.accountnum = customeracc.accountnum
group by CONVERT(date, created), book.accountnum, customeracc.Name, book.option18
order by book.accountnum, CONVERT(date, created)
";

            // The stream is not disposed here, because it is handed back to the caller inside the
            // result tuple.
            var stream = new MemoryStream();

            // The license context is set before the package is created.
            OfficeOpenXml.ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (var package = new ExcelPackage())
            {
                var worksheet = package.Workbook.Worksheets.Add("Meta Report");

                // Header
                worksheet.Cells[1, 1].SetCell("Date", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                // Each header cell repeats this pair of styles: a dark fill and a light font.
                worksheet.Cells[1, 1].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                worksheet.Cells[1, 2].SetCell("Account", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                worksheet.Cells[1, 2].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                worksheet.Cells[1, 3].SetCell("Name", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                worksheet.Cells[1, 3].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                worksheet.Cells[1, 4].SetCell("Meta", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                worksheet.Cells[1, 4].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                worksheet.Cells[1, 5].SetCell("Reservations", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                worksheet.Cells[1, 5].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                worksheet.Cells[1, 6].SetCell("Invoiced", true, bold: false, alignment: ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
                worksheet.Cells[1, 6].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

                // Data

                int row = 2;

                (DateTime Start, DateTime End) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.Yesterday, GlobalSettings.BackofficeCulture, false);
                // Any other value, including null, keeps the Yesterday period.
                if (commonData == "Month")
                {
                    period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.Month, GlobalSettings.BackofficeCulture, false);
                }
                // The period end is exclusive, so one second is taken off it to name the last day
                // that is actually included. For a one-day period whose end is the following
                // midnight, both dates in the name come out the same.
                var fileName = $"MetaReport_Sum_{period.Start.Date.ToString("yyyyMMdd")}-{period.End.AddSeconds(-1).Date.ToString("yyyyMMdd")}.xlsx";
                Log.ForContext<MetaFinnReport>().Debug("MetaReport_Sum. Start={Start}; End={End}", period.Start, period.End);

                await using (DbConnection connection = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                {
                    // The connection is opened only if the connector did not return it already
                    // open.
                    if (connection.State != System.Data.ConnectionState.Open)
                        await connection.OpenAsync(ct).ConfigureAwait(false);
                    // The parameter names must match @startdate and @enddate in the query text.
                    await using (DbCommand dbc = connection.CreateCommand().Parameter("@startdate", period.Start).Parameter("@enddate", period.End))
                    {
                        dbc.CommandText = sqlBase;

                        await using (DbDataReader r = await dbc.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            while (await r.ReadAsync(ct).ConfigureAwait(false))
                            {
                                // Reader columns are taken by position, so reordering the select
                                // list changes what lands in each sheet column.
                                worksheet.Cells[row, 1].SetCell(r[0], bold: false, alignment: ExcelHorizontalAlignment.Left, format: "DD/MM/YYYY");
                                worksheet.Cells[row, 2].SetCell(r[1], bold: false, alignment: ExcelHorizontalAlignment.Left);
                                worksheet.Cells[row, 3].SetCell(r[2], bold: false, alignment: ExcelHorizontalAlignment.Left);
                                worksheet.Cells[row, 4].SetCell(r[3], bold: false, alignment: ExcelHorizontalAlignment.Left);
                                worksheet.Cells[row, 5].SetCell(r[4], bold: false, alignment: ExcelHorizontalAlignment.Left);
                                // Sheet column 6 takes reader column 6 (Invoiced); reader column 5
                                // (Passengers) is not written to the sheet.
                                worksheet.Cells[row, 6].SetCell(r[6], bold: false, alignment: ExcelHorizontalAlignment.Right, format: "### ### ### ##0 kr");
                                row++;
                            }
                            // After the loop, row points one past the last data row, so the total
                            // sits one blank row lower. For example, three records fill rows 2 to
                            // 4, and the totals go on row 6 and sum rows 2 to 4.
                            worksheet.Cells[(row + 1), 4].SetCell("Total", bold: true, setBorder: true, alignment: ExcelHorizontalAlignment.Left);
                            worksheet.Cells[(row + 1), 5].SetCellFormula($"SUM({worksheet.Cells[2, 5].Address}:{worksheet.Cells[(row-1), 5]})", bold: true , setBorder: true, alignment: ExcelHorizontalAlignment.Right);
                            worksheet.Cells[(row + 1), 6].SetCellFormula($"SUM({worksheet.Cells[2, 6].Address}:{worksheet.Cells[(row-1), 6]})", bold: true, setBorder: true, alignment: ExcelHorizontalAlignment.Right, format: "### ### ### ##0 kr");
                        }
                    }
                }
                // This evaluates the SUM formulas, so the saved workbook holds their values.
                worksheet.Calculate();

                // The columns are autofitted only after the data and totals are written, so the
                // widths cover every value.
                worksheet.Column(1).AutoFit();
                worksheet.Column(2).AutoFit();
                worksheet.Column(3).AutoFit();
                worksheet.Column(4).AutoFit();
                worksheet.Column(5).AutoFit();
                worksheet.Column(6).AutoFit();

                package.SaveAs(stream);
                await stream.FlushAsync(ct).ConfigureAwait(false);

                return (fileName, CommonTaskResultTypeEnum.SystemMessage, stream, false);
            }
        }

        /// <summary>
        /// A fixed display name for this task.
        /// </summary>
        public string Name => "Meta Finn Report";
    }
}
