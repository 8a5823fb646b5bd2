/*
 * Builds an Excel workbook of invoice lines for either yesterday or the current reporting month,
 * with one worksheet per company and one titled block per product inside it. A single SQL query
 * returns the rows sorted by company, product, issue date and invoice, and one forward pass over
 * the reader writes them. Row counters and the current company, product and currency symbol are
 * carried across iterations to detect group changes. FillHeaders starts each block and FillTotals
 * closes it. The finished package is saved into a memory stream and returned together with a file
 * name built from the period.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Tasks.Obdero
{
    /// <summary>
    /// Report task whose GetResultAsync returns a file name, a result type, the xlsx stream and a
    /// flag, and whose Name gives a display label.
    /// </summary>
    public class AcceptReport : ICommonServiceTask
    {
        /// <summary>
        /// Only the value "Month" in commonData switches the period away from yesterday. The
        /// returned stream holds the saved workbook, and an empty result still yields a workbook
        /// with no sheets.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            var result = new MemoryStream();
            // EPPlus requires a license context to be set before a package is created.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;


            using (ExcelPackage excelFile = new ExcelPackage())
            {
                (DateTime Start, DateTime End) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.Yesterday, GlobalSettings.BackofficeCulture);
                // Any other value, including null or a different casing, keeps the yesterday
                // period.
                if (commonData == "Month")
                    period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.Month, GlobalSettings.BackofficeCulture);
                // The period end is treated as exclusive, so one second is taken off before
                // formatting; an end at midnight of the next day therefore names the last day
                // actually covered.
                string filename = "AcceptReport_" + period.Start.Date.ToString("yyyyMMdd") + "-" + period.End.AddSeconds(-1).Date.ToString("yyyyMMdd") + ".xlsx";
                Log.ForContext<AcceptReport>().Debug("AcceptReport. Start={Start}; End={End}", period.Start, period.End);
                // The sheet stays null until the first row arrives, and every later sheet is
                // replaced only when the company changes.
                ExcelWorksheet? sheet = null;
                string currentCompany = "";
                // Start is the first data row of the open product block, and current is the next
                // row to write. Both are reset on every new sheet or block.
                int start = 2; int current = 2;
                string currentProduct = "";
                // Currency symbol of the open block's product, appended to the number formats of
                // the money columns and totals.
                string? currentCurSym = null;

                // The connection comes from the backoffice connector only when it is a
                // TransferConnector, and the finally block disposes it.
                DbConnection? cnn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context);
                try
                {
                    // The connection may already be open, so it is opened only when needed.
                    if (cnn!.State != ConnectionState.Open)
                        await cnn.OpenAsync(ct).ConfigureAwait(false);
                    // These parameters bound the issue date as a half-open range, with start
                    // included and end excluded, matching the period.
                    await using (var cmd = cnn!.CreateCommand().Parameter("@startdate", period.Start).Parameter("@enddate", period.End))
                    {
                        // Excludes line type 2 and invoices with status below 3, and keeps only
                        // the four listed product codes. The sort order is what lets the loop
                        // detect group changes by comparing each row with the previous one.
                        cmd.CommandText = @"
select invhead.company,
    (select name from companyinfo ci with(NOLOCK)  where ci.CompanyID=invhead.company) as companyname,
      invline.product as product, 
    (select Description from Product p WITH(NOLOCK) where p.Shortname=invline.product) as productname,
    (select Curr from  Product p WITH(NOLOCK) where p.Shortname=invline.product)as productcurr,
      invhead.invno as invoice,
      customeracc.name as account,
      book.name as leadname,
      invline.units,
      invline.description, 
      invline.price, 
      invline.unitcost as cost, 
      invline.units*invline.Price as totprice, 
      invline.CostPrice as totcost,
      invline.units*invline.Price-invline.CostPrice as profit,
      --invline.units*invline.unitCost as TotCost, 
      city.name as destination, 
      book.Departuredate as departuredate, 
      rptGetReturnDate.returnDate as returndate, 
      invhead.Issuedate as issuedate,
    invline.currency
from book with(NOLOCK)
      inner join invhead with(NOLOCK) on book.booking = invhead.booking
      inner join invline with(NOLOCK) on invhead.invoiceno = invline.invoiceno
      inner join customeracc with(NOLOCK) on invhead.accountnum = customeracc.accountnum
      left join city with(NOLOCK) on book.destination = city.city
      left join (
	  
		SELECT     MAX(Time2) AS returnDate, Booking
		FROM         dbo.SEG with(NOLOCK)
		GROUP BY Booking

	) rptGetReturnDate on invhead.booking = rptGetReturnDate.booking
where
      Invline.linetype<>2
      and invhead.issuedate >= @startdate
      and invhead.issuedate < @enddate
                     --and book.accountnum in ('255','23','400')
      and invline.product in ('kka','avba','resefa','bagfa')
                    -- and invhead.company = 'TD'
      and invhead.status >= 3
order by invhead.company, invline.product, issuedate, invoice desc";

                        await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                // A new product under the same company opens a new block on the
                                // same sheet. A company change is left to the next branch, even
                                // when the product also changed.
                                if (currentProduct != reader["product"].ToString() && currentCompany == reader["company"].ToString())
                                {
                                    FillTotals(sheet, current, start, currentCurSym);
                                    // The symbol is switched only after the previous block's
                                    // totals have been written with the old symbol.
                                    currentCurSym = Currency.GetCurrency(reader["productcurr"].ToString(), context).Symbol;

                                    // The totals row sits at current, so the new title lands five
                                    // rows below it. For example, totals on row 8 put the title on
                                    // row 13, the headers on row 14 and data from row 15.
                                    current = current + 5;
                                    sheet.Cells[current, 1, current, 3].Merge = true;
                                    sheet.Cells[current, 1, current, 3].SetCell($"{reader["product"]} - {reader["productname"]}", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                    current++;
                                    FillHeaders(sheet, current);
                                    current++;
                                    // The new block's totals will sum from this row.
                                    start = current;
                                    currentProduct = reader["product"].ToString();
                                }
                                else if (currentCompany != reader["company"].ToString())
                                {
                                    // On the first company no sheet exists yet, so there is
                                    // nothing to close.
                                    if (sheet != null)
                                    {
                                        FillTotals(sheet, current, start, currentCurSym);
                                        // Calculate runs before AutoFit so the summed cells hold
                                        // values when the column widths are measured.
                                        sheet.Calculate();
                                        sheet.Column(1).AutoFit();
                                        sheet.Column(2).AutoFit();
                                        sheet.Column(3).AutoFit();
                                        sheet.Column(4).AutoFit();
                                        sheet.Column(5).AutoFit();
                                        sheet.Column(6).AutoFit();
                                        sheet.Column(7).AutoFit();
                                        sheet.Column(8).AutoFit();
                                        sheet.Column(9).AutoFit();
                                        sheet.Column(10).AutoFit();
                                        sheet.Column(11).AutoFit();
                                        sheet.Column(12).AutoFit();
                                        sheet.Column(13).AutoFit();
                                        sheet.Column(14).AutoFit();

                                    }
                                    currentCurSym = Currency.GetCurrency(reader["productcurr"].ToString(), context).Symbol;
                                    var companyname = reader["companyname"].ToString();
                                    // Worksheet names come from the company name. Names longer
                                    // than 30 characters are cut to their first 30 and end with
                                    // two dots, so a 40-character name becomes 32 characters.
                                    sheet = excelFile.Workbook.Worksheets.Add((companyname.Length > 30 ? companyname.Substring(0, 30)+ ".." : companyname));
                                    currentCompany = reader["company"].ToString();
                                    currentProduct = reader["product"].ToString();
                                    sheet.Cells[1, 1, 1, 3].Merge = true;
                                    sheet.Cells[1, 1, 1, 3].SetCell($"{reader["product"]} - {reader["productname"]}", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                    FillHeaders(sheet, 2);
                                    // A new sheet always puts the product title on row 1 and the
                                    // headers on row 2, so data starts on row 3.
                                    current = start = 3;

                                }
                                // Each row fills 14 columns in the same order as the headers
                                // written by FillHeaders.
                                sheet.Cells[current, 1].SetCell(reader["invoice"], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[current, 2].SetCell(reader["account"], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[current, 3].SetCell(reader["leadname"].ToString(), false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                sheet.Cells[current, 4].SetCell(reader["units"], false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[current, 5].SetCell(reader["description"], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                // The backslash-space escapes a literal space before the currency
                                // symbol. Price and total price show no decimals, while cost,
                                // total cost and profit show one.
                                sheet.Cells[current, 6].SetCell(reader["price"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currentCurSym);
                                sheet.Cells[current, 7].SetCell(reader["cost"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0.0\\ " + currentCurSym);
                                sheet.Cells[current, 8].SetCell(reader["totprice"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currentCurSym);
                                sheet.Cells[current, 9].SetCell(reader["totcost"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0.0\\ " + currentCurSym);
                                sheet.Cells[current, 10].SetCell(reader["profit"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0.0\\ " + currentCurSym);
                                sheet.Cells[current, 11].SetCell(reader["destination"], false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                sheet.Cells[current, 12].SetCell(Convert.ToDateTime(reader["departuredate"]), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                                // The return date comes from a left join and can be null. The
                                // as-cast turns DBNull into null, and Convert.ToDateTime then
                                // yields DateTime.MinValue rather than throwing.
                                sheet.Cells[current, 13].SetCell(Convert.ToDateTime(reader["returndate"] as DateTime?), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                                sheet.Cells[current, 14].SetCell(Convert.ToDateTime(reader["issuedate"]), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                                current++;
                            }
                        }
                    }
                }
                finally
                {
                    // Disposal runs even when the query or writing fails, and the exception still
                    // propagates.
                    if (cnn != null)
                        await cnn.DisposeAsync();
                }

                // The last open sheet is never closed inside the loop, because no further row
                // arrives to trigger a company change, so it is finished here.
                if (sheet != null)
                {
                    FillTotals(sheet, current, start, currentCurSym);
                    sheet.Calculate();
                    sheet.Column(1).AutoFit();
                    sheet.Column(2).AutoFit();
                    sheet.Column(3).AutoFit();
                    sheet.Column(4).AutoFit();
                    sheet.Column(5).AutoFit();
                    sheet.Column(6).AutoFit();
                    sheet.Column(7).AutoFit();
                    sheet.Column(8).AutoFit();
                    sheet.Column(9).AutoFit();
                    sheet.Column(10).AutoFit();
                    sheet.Column(11).AutoFit();
                    sheet.Column(12).AutoFit();
                    sheet.Column(13).AutoFit();
                    sheet.Column(14).AutoFit();

                }

                // The workbook exists only in memory until this point, and the caller receives the
                // stream holding the saved bytes.
                excelFile.SaveAs(result);
                await result.FlushAsync(ct).ConfigureAwait(false);

                return (filename, CommonTaskResultTypeEnum.ExcelStream, result, false);
            }
        }

        /// <summary>
        /// Writes a total row at currentRow for the block whose data spans startRow to currentRow
        /// minus one, summing columns 8 to 10. Price and cost in columns 6 and 7 are not summed.
        /// </summary>
        private static void FillTotals(ExcelWorksheet sheet, int currentRow, int startRow, string currentCurrSym)
        {
            // The block needs at least two data rows. With start 3 and current 5, rows 3 and 4 are
            // summed into row 5. With a single row (current 4) or no rows, nothing is written,
            // though the caller's five-row gap still applies.
            if (currentRow - startRow > 1)
            {
                sheet.Cells[currentRow, 1, currentRow, 7].Merge = true;
                sheet.Cells[currentRow, 1, currentRow, 7].SetCell("Total", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                // The formula is built from the cells' A1 addresses, so for column 8 with rows 3
                // to 4 it reads SUM(H3:H4). It uses the same number format as the data cells above
                // it.
                sheet.Cells[currentRow, 8].SetCellFormula($"SUM({sheet.Cells[startRow, 8].Address}:{sheet.Cells[currentRow - 1, 8].Address})",
                    false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currentCurrSym);
                sheet.Cells[currentRow, 9].SetCellFormula($"SUM({sheet.Cells[startRow, 9].Address}:{sheet.Cells[currentRow - 1, 9].Address})",
                    false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0.0\\ " + currentCurrSym);
                sheet.Cells[currentRow, 10].SetCellFormula($"SUM({sheet.Cells[startRow, 10].Address}:{sheet.Cells[currentRow - 1, 10].Address})",
                    false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0.0\\ " + currentCurrSym);
            }
        }

        /// <summary>
        /// Writes the 14 bold, centred column captions on the given row, with a dark blue-grey fill
        /// and near-white text. The order must match the data columns written in GetResultAsync:
        /// "Product" heads the line description and "Arrival" heads the return date.
        /// </summary>
        private static void FillHeaders(ExcelWorksheet sheet, int row)
        {
            // SetCell returns the range, so the fill can be chained onto it. The font colour is
            // set separately on the next line.
            sheet.Cells[row, 1]
                .SetCell("Invoice", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 1].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 2]
                .SetCell("Account", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 3]
                .SetCell("Name", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 4]
                .SetCell("Units", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 5]
                .SetCell("Product", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 6]
                .SetCell("Price", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 7]
                .SetCell("Cost", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 8]
                .SetCell("Total price", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 8].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 9]
                .SetCell("Total cost", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 9].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 10]
                .SetCell("Profit", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 10].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 11]
                .SetCell("Destination", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 11].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 12]
                .SetCell("Departure", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 12].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 13]
                .SetCell("Arrival", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 13].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 14]
                .SetCell("Issued", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 14].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        }

        /// <summary>
        /// Display label for the task.
        /// </summary>
        public string Name => "Accept Report";
    }
}
