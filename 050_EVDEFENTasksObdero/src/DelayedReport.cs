/*
 * Builds an Excel workbook of invoice lines for the product code 'Delay' issued within a reporting
 * period, and returns it as an in-memory XLSX with a file name. GetResultAsync picks the period,
 * runs one SQL query ordered by company and product, and writes the rows into sheets. Each new
 * company opens a new worksheet, and each product change within a company closes the current
 * section and opens another one below it. FillHeaders writes the 14-column header row, and
 * FillTotals appends SUM rows under each section. Local state shared across loop iterations
 * (current company, product, row counters and currency symbol) ties the sections together, so the
 * query's ordering is what keeps each group contiguous.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;
using Convert = System.Convert;
using EVDEFEN.Travel.Transfer;

namespace EVDEFEN.Tasks.Obdero {
    public class DelayedReport : ICommonServiceTask {
        /// <summary>
        /// Returns the file name, the XLSX result type, the stream holding the saved workbook, and
        /// false.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, System.IO.MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct) {
            var ms = new System.IO.MemoryStream();
            // EPPlus needs a license context set before a package is used. This sets the static
            // property on every call, before the package is created.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using var excelPackage = new ExcelPackage();

            // The period defaults to the last 90 days. It is replaced only when commonData equals
            // "Month" exactly, in a case-sensitive comparison, so null or any other value keeps
            // the 90-day period.
            var dates = BelbeRix.ReportPeriodHelper.GetPeriod(BelbeRix.ReportPeriodHelper.GenerationPeriodEnum.Last90Days, GlobalSettings.BackofficeCulture);
            if (commonData == "Month")
                dates = BelbeRix.ReportPeriodHelper.GetPeriod(BelbeRix.ReportPeriodHelper.GenerationPeriodEnum.LastMonth, GlobalSettings.BackofficeCulture);

            // The query treats the period end as exclusive (issuedate < @enddate). The name
            // therefore takes one second off the end to show the last day that is included, so an
            // end at midnight is printed as the previous day's date.
            var filename = $"IfDelayed_{dates.Item1.Date:yyyyMMdd}-{(dates.Item2.AddSeconds(-1)).Date:yyyyMMdd}.xlsx";
            Log.ForContext<DelayedReport>().Debug("IfDelayedReport. Start={Start}; End={End}", dates.Item1, dates.Item2);
            ExcelWorksheet? worksheet = null;
            string company = "";

            // intRowSheet is the next row to write. intStartcurr is the first data row of the
            // current section, and FillTotals uses it as the top of its SUM range. Both are reset
            // to 3 when a sheet is created.
            int intRowSheet = 2;
            int intStartcurr = 2;
            // product and company hold the group keys of the section being written and stay empty
            // until the first row. currSym is the currency symbol used in the number formats of
            // the current section.
            string product = "";
            string currSym = null;
            // The connector is cast to TransferConnector to get a connection. If that connection
            // is not already open, it is opened just below.
            var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context);
            try {
                if (conn.State != System.Data.ConnectionState.Open)
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                {
                    // The two parameters bind the half-open period: start inclusive, end
                    // exclusive.
                    await using var cmd = conn.CreateCommand()
                        .Parameter("@startdate", dates.Item1)
                        .Parameter("@enddate", dates.Item2);
                    // The query joins bookings, invoice headers, invoice lines and customer
                    // accounts. The left joins keep lines that have no city or no segments, and
                    // the return date is the latest Time2 among the booking's SEG rows. The loop
                    // detects groups only by comparing each row with the previous one, so ordering
                    // by company and then product is what makes each sheet and section contiguous.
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
      and invline.product in ('Delay')
                    -- and invhead.company = 'TD'
      and invhead.status >= 3
order by invhead.company, invline.product, issuedate, invoice desc";
                    await using var dr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    while (await dr.ReadAsync(ct).ConfigureAwait(false)) {
                        // A product change within the same company first writes totals for the
                        // finished section, using the old currSym, and only then switches to the
                        // new product's currency. Example: if the last data row was 10,
                        // intRowSheet is 11 and takes the total; the title goes on 16, the header
                        // on 17, and data starts on 18. When the company also changes, this block
                        // is skipped and the company block below resets product.
                        if (product != dr["product"].ToString()) {
                            if (company == dr["company"].ToString()) {
                                FillTotals(worksheet, intRowSheet, intStartcurr, currSym);
                                currSym = Currency.GetCurrency(dr["productcurr"].ToString(), context).Symbol;

                                intRowSheet += 5;
                                worksheet.Cells[intRowSheet, 1, intRowSheet, 3].Merge = true;
                                worksheet.Cells[intRowSheet, 1, intRowSheet, 3].SetCell($"{dr["product"]} - {dr["productname"]}", true, false, ExcelHorizontalAlignment.Left);
                                FillHeaders(worksheet, ++intRowSheet);
                                intStartcurr = ++intRowSheet;
                                product = dr["product"].ToString();
                            }
                        }

                        // A company change finishes the previous sheet (totals, calculation,
                        // column widths) and then starts a new sheet. On the first row worksheet
                        // is still null, so only the new sheet is created. The new sheet gets its
                        // section title in row 1, headers in row 2, and data from row 3.
                        if (company != dr["company"].ToString()) {
                            if (worksheet != null) {
                                FillTotals(worksheet, intRowSheet, intStartcurr, currSym);
                                // Calculate evaluates the SUM formulas just written by FillTotals.
                                // All 14 columns are then auto-fitted to their contents.
                                worksheet.Calculate();
                                worksheet.Column(1).AutoFit();
                                worksheet.Column(2).AutoFit();
                                worksheet.Column(3).AutoFit();
                                worksheet.Column(4).AutoFit();
                                worksheet.Column(5).AutoFit();
                                worksheet.Column(6).AutoFit();
                                worksheet.Column(7).AutoFit();
                                worksheet.Column(8).AutoFit();
                                worksheet.Column(9).AutoFit();
                                worksheet.Column(10).AutoFit();
                                worksheet.Column(11).AutoFit();
                                worksheet.Column(12).AutoFit();
                                worksheet.Column(13).AutoFit();
                                worksheet.Column(14).AutoFit();
                            }
                            // The symbol comes from the product's currency (productcurr), not from
                            // the invoice line's currency column.
                            currSym = Currency.GetCurrency(dr["productcurr"].ToString(), context).Symbol;
                            var sn = dr["companyname"].ToString();
                            // Longer company names are cut for the sheet name: the first 30
                            // characters are kept and ".." is appended. For example, a
                            // 40-character name becomes a 32-character sheet name.
                            worksheet = excelPackage.Workbook.Worksheets.Add(sn.Length > 30 ? sn[..30] + ".." : sn);
                            company = dr["company"].ToString();
                            product = dr["product"].ToString();
                            worksheet.Cells[1, 1, 1, 3].Merge = true;
                            worksheet.Cells[1, 1, 1, 3].SetCell($"{dr["product"]} - {dr["productname"]}", true, false, ExcelHorizontalAlignment.Left);
                            FillHeaders(worksheet, 2);
                            intStartcurr = intRowSheet = 3;
                        }

                        // Each reader row fills one sheet row across 14 columns, in the same order
                        // as FillHeaders. The increment at the end leaves intRowSheet on the row
                        // where FillTotals will later place the section total.
                        worksheet.Cells[intRowSheet, 1].SetCell(dr["invoice"], false, false, ExcelHorizontalAlignment.Center);
                        worksheet.Cells[intRowSheet, 2].SetCell(dr["account"], false, false, ExcelHorizontalAlignment.Center);
                        worksheet.Cells[intRowSheet, 3].SetCell(dr["leadname"].ToString(), false, false, ExcelHorizontalAlignment.Left);
                        worksheet.Cells[intRowSheet, 4].SetCell(dr["units"], false, false, ExcelHorizontalAlignment.Center);
                        worksheet.Cells[intRowSheet, 5].SetCell(dr["description"], false, false, ExcelHorizontalAlignment.Left);
                        // Price and total price are shown with no decimals, while cost, total cost
                        // and profit show one decimal. Spaces group the thousands, and the escaped
                        // space puts a gap before the currency symbol.
                        worksheet.Cells[intRowSheet, 6].SetCell(dr["price"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currSym}");
                        worksheet.Cells[intRowSheet, 7].SetCell(dr["cost"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0.0\\ {currSym}");
                        worksheet.Cells[intRowSheet, 8].SetCell(dr["totprice"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currSym}");
                        worksheet.Cells[intRowSheet, 9].SetCell(dr["totcost"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0.0\\ {currSym}");
                        worksheet.Cells[intRowSheet, 10].SetCell(dr["profit"], false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0.0\\ {currSym}");
                        worksheet.Cells[intRowSheet, 11].SetCell(dr["destination"], false, false, ExcelHorizontalAlignment.Left);
                        worksheet.Cells[intRowSheet, 12].SetCell(Convert.ToDateTime(dr["departuredate"]), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                        // returndate comes from a left join and may be DBNull. The as DateTime?
                        // cast turns that into null, and Convert.ToDateTime of a null object
                        // returns DateTime.MinValue, so such rows show that minimum date instead
                        // of throwing.
                        worksheet.Cells[intRowSheet, 13].SetCell(Convert.ToDateTime(dr["returndate"] as DateTime?), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                        worksheet.Cells[intRowSheet, 14].SetCell(Convert.ToDateTime(dr["issuedate"]), false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin, "DD/MM/YYYY");
                        intRowSheet++;
                    }
                }
            } finally {
                // The connection is disposed whether the query completes or throws. All remaining
                // work happens only in the Excel package.
                if (conn != null)
                    await conn.DisposeAsync();
            }
            // With no matching rows, worksheet is still null, so a sheet named "Empty" is added to
            // give the saved workbook at least one sheet. Otherwise the last sheet is finished
            // here the same way as in the loop, because no further company change will trigger
            // that step.
            if (worksheet == null) {
                worksheet = excelPackage.Workbook.Worksheets.Add("Empty");
            } else {
                FillTotals(worksheet, intRowSheet, intStartcurr, currSym);
                worksheet.Calculate();
                worksheet.Column(1).AutoFit();
                worksheet.Column(2).AutoFit();
                worksheet.Column(3).AutoFit();
                worksheet.Column(4).AutoFit();
                worksheet.Column(5).AutoFit();
                worksheet.Column(6).AutoFit();
                worksheet.Column(7).AutoFit();
                worksheet.Column(8).AutoFit();
                worksheet.Column(9).AutoFit();
                worksheet.Column(10).AutoFit();
                worksheet.Column(11).AutoFit();
                worksheet.Column(12).AutoFit();
                worksheet.Column(13).AutoFit();
                worksheet.Column(14).AutoFit();
            }
            // The whole package is written into ms, and the stream is then flushed.
            excelPackage.SaveAs(ms);
            await ms.FlushAsync(ct).ConfigureAwait(false);

            return (filename, CommonTaskResultTypeEnum.XLSX, ms, false);
        }

        private static void FillTotals(ExcelWorksheet sheet, int currentRow, int startRow, string currentCurrSym) {
            if (currentRow - startRow > 1) {
                // Columns 1 to 7 are merged into a single "Total" label cell that sits left of the
                // three summed columns.
                sheet.Cells[currentRow, 1, currentRow, 7].Merge = true;
                sheet.Cells[currentRow, 1, currentRow, 7].SetCell("Total", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                sheet.Cells[currentRow, 8].SetCellFormula($"SUM({sheet.Cells[startRow, 8].Address}:{sheet.Cells[currentRow - 1, 8].Address})", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currentCurrSym}");
                sheet.Cells[currentRow, 9].SetCellFormula($"SUM({sheet.Cells[startRow, 9].Address}:{sheet.Cells[currentRow - 1, 9].Address})", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0.0\\ {currentCurrSym}");
                sheet.Cells[currentRow, 10].SetCellFormula($"SUM({sheet.Cells[startRow, 10].Address}:{sheet.Cells[currentRow - 1, 10].Address})", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0.0\\ {currentCurrSym}");
            }
        }

        /// <summary>
        /// Writes the 14 header labels in the same column order as the data cells, each with a dark
        /// fill and near-white text. It is called with row 2 for a new sheet and with a computed
        /// row for each later product section.
        /// </summary>
        private static void FillHeaders(ExcelWorksheet sheet, int row) {
            sheet.Cells[row, 1].SetCell("Invoice", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 1].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 2].SetCell("Account", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 2].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 3].SetCell("Name", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 3].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 4].SetCell("Units", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 4].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 5].SetCell("Product", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 5].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 6].SetCell("Price", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 6].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 7].SetCell("Cost", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 7].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 8].SetCell("Total price", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 8].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 9].SetCell("Total cost", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 9].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 10].SetCell("Profit", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 10].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 11].SetCell("Destination", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 11].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 12].SetCell("Departure", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 12].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 13].SetCell("Arrival", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 13].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 14].SetCell("Issued", true, false, ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 14].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(242, 242, 242));
        }


        /// <summary>
        /// This display name is the same for both the monthly and the 90-day variants.
        /// </summary>
        public string Name => "IfDelayed Report";
    }
}
