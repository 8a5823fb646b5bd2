/*
 * Builds a one-sheet Excel report of web-created, status-zero tickets issued in the previous
 * month, grouped by issue date, payment option and GDS, with ticket counts and turnover.
 * GetResultAsync first writes a styled header row, then streams the query rows into the sheet from
 * row 4. If any row came back it adds a Total row with SUM formulas; otherwise it writes a NO DATA
 * marker. The workbook is saved into a memory stream and returned with the file name, an Excel
 * result type and a flag that is true when the query found nothing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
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
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Tasks.Vallaria
{
    public class FopForIssuedTickets : ICommonServiceTask
    {
        public string Name => "FOP for issued tickets";

        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream?, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            // Turnover is amount plus tax plus vat. HAVING drops groups whose turnover is zero or
            // negative. The end date is exclusive, so a month period covers its last day fully.
            // The sheet reads result columns 1 to 4 by position, so reordering the select list
            // shifts what lands in each cell.
            const string mainSql = @"

        select distinct issuedate as 'Issue date', tix.option1 as 'Tix.Option1', book.option12 as 'GDS', count(id) as 'Tickets', sum(amount)+sum(tax)+sum(vat) as 'Turnover'
            from tix with (nolock), book with (nolock)
            where book.booking = tix.booking
            and tix.option1 <> ''
            and issuedate >= @startdate and issuedate < @enddate 
            and tix.status = 0
            and book.createuid = 'web'
            group by issuedate, tix.option1, book.option12
            having (sum(amount)+sum(tax)+sum(vat))>0
                order by tix.option1 desc, book.option12
";

            var memoryStream = new MemoryStream();

            // EPPlus needs its license context set before an ExcelPackage is created.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using var workbook = new ExcelPackage();

            (DateTime Start, DateTime End) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastMonth,
                GlobalSettings.BackofficeCulture);
            var sheet = workbook.Workbook.Worksheets.Add("FOP for issued tickets");

            // Cell D2 shows the period start as a date label above the table.
            sheet.Cells[2, 4].SetCell(period.Start,dateCellFormat: "mm-dd-yy");
            // Header row 3 uses light text on a dark fill. SetCell returns the range, so the fill
            // is chained and the font colour is set on the following line.
            sheet.Cells[3, 1].SetCell("Payment type",
                    isBold: true,
                    horizontal: ExcelHorizontalAlignment.Center,
                    border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[3, 1].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[3, 2].SetCell("GDS",
                    isBold: true,
                    horizontal: ExcelHorizontalAlignment.Center,
                    border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[3, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[3, 3].SetCell("Tickets",
                    isBold: true,
                    horizontal: ExcelHorizontalAlignment.Center,
                    border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[3, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[3, 4].SetCell("Turnover",
                    isBold: true,
                    horizontal: ExcelHorizontalAlignment.Center,
                    border: ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[3, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            // Data starts directly under the headers, and the total formulas below assume row 4 is
            // the first data row.
            var currentRow = 4;

            var fileName = $"FopForIssuedTickets_{period.Start.Date:yyyyMMdd}.xlsx";

            Log.ForContext<FopForIssuedTickets>().Debug("FopForIssuedTickets. Start={Start}; End={End}", period.Start, period.End);

            var dataExists = false;

            // The connection is opened here only if the connector did not already return it open.
            await using (var connection = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
            {
                if (connection.State != ConnectionState.Open)
                {
                    await connection.OpenAsync(ct).ConfigureAwait(false);
                }

                await using (var cmd = connection.CreateCommand().Parameter("@startdate", period.Start).Parameter("@enddate", period.End))
                {
                    cmd.CommandText = mainSql;
                    await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            dataExists = true;

                            // Result columns map in order to sheet columns A to D: payment option,
                            // GDS, ticket count and turnover.
                            sheet.Cells[currentRow, 1].SetCell(reader[1], horizontal: ExcelHorizontalAlignment.Left,
                                border: ExcelBorderStyle.Thin);
                            sheet.Cells[currentRow, 2].SetCell(reader[2], horizontal: ExcelHorizontalAlignment.Left,
                                border: ExcelBorderStyle.Thin);
                            sheet.Cells[currentRow, 3].SetCell(reader[3], horizontal: ExcelHorizontalAlignment.Left,
                                border: ExcelBorderStyle.Thin);
                            // Turnover is right-aligned with a thousands-grouped format ending in
                            // " kr".
                            sheet.Cells[currentRow, 4].SetCell(reader[4], horizontal: ExcelHorizontalAlignment.Right,
                                border: ExcelBorderStyle.Thin, numberCellFormat: "_-* ### ### ### ##0\\ kr_-");
                            // After the loop, currentRow is one past the last data row. For
                            // example, three rows fill rows 4 to 6 and leave currentRow at 7.
                            currentRow++;
                        }

                        if (dataExists)
                        {
                            // The Total row goes one row below the data, leaving a blank row
                            // between. With three data rows it lands on row 8, and its SUM
                            // formulas cover rows 4 to 6.
                            sheet.Cells[currentRow + 1, 2].SetCell("Total", isBold: true, isMerge: true,
                                horizontal: ExcelHorizontalAlignment.Left);
                            sheet.Cells[currentRow + 1, 3].SetCellFormula($"SUM({sheet.Cells[4, 3].Address}:{sheet.Cells[currentRow - 1, 3]})",
                                true,
                                true,
                                ExcelHorizontalAlignment.Right);
                            sheet.Cells[currentRow + 1, 4].SetCellFormula($"SUM({sheet.Cells[4, 4].Address}:{sheet.Cells[currentRow - 1, 4]})",
                                true,
                                true,
                                ExcelHorizontalAlignment.Right, "_-* ### ### ### ##0\\ kr_-");

                        }
                        else
                        {
                            // With no rows, A4 gets "NO DATA" and no totals are written.
                            sheet.Cells[currentRow, 1].SetCell("NO DATA");
                        }
                    }
                }
            }

            if (dataExists)
            {
                // Calculate evaluates the SUM formulas so their values are stored in the file
                // before the columns are auto-fitted.
                sheet.Calculate();

                sheet.Column(1).AutoFit();
                sheet.Column(2).AutoFit();
                sheet.Column(3).AutoFit();
                sheet.Column(4).AutoFit();
            }

            await workbook.SaveAsAsync(memoryStream,ct).ConfigureAwait(false);

            await memoryStream.FlushAsync(ct).ConfigureAwait(false);

            // The last tuple item is true when the query returned no rows, but the NO DATA
            // workbook is still returned.
            return new (fileName, CommonTaskResultTypeEnum.Excel, memoryStream, !dataExists);
        }
    }
}
