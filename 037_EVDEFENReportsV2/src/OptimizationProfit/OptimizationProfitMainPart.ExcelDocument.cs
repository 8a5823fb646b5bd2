/*
 * Builds the detail worksheets of the optimization profit workbook, one for each entry of
 * GdsRebookingProfitDataDict, after FillSummaryAsync has written the summary sheet whose link goes
 * into every detail title. Each sheet is filled from top to bottom: header labels, a count table,
 * an amount table, optional histogram and geography charts, the carrier table with its totals and
 * share formulas, the breakdown lines under the headline figures, and optional PNR lists. Several
 * cell addresses captured early are used later in formulas, so the order of writing inside the
 * loop matters. These include the attempted revenue cell, the Realized profit placeholder, and the
 * first and last money cells of each carrier column. For each realized PNR,
 * GetRebookCommentForBookingAsync attaches a comment that lists the recorded price changes and
 * returns their summed saving, which the caller compares with the PNR's reported increase. The
 * finally block releases the report data whether or not generation completed.
 */
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Drawing.Vml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;
using Serilog;
using BrivoLio.Settings;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart : ReportPartBase
    {
        /// <summary>
        /// Writes the whole detail part into the given package. The method reads
        /// GdsRebookingProfitDataDict, OptParams, ReportSettings and UpdateResultList from the
        /// instance, so these must be loaded before it is called. It writes nothing back to them
        /// except clearing the two data members at the end. The method returns after the summary
        /// when OptParams.SummaryOnly is set, and the finally block still runs on that early
        /// return.
        /// </summary>
        public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, System.Threading.CancellationToken ctx)
        {
            (_badStyle, _badStylePercent) = OptimizationExcelHelpers.EnsureBadStyles(package);
            try
            {
                // The summary sheet is always written first, even when detail sheets follow.
                // summaryRef is the only value carried from it into the loop below, and its Link
                // is placed in the title of each detail sheet.
                var summaryRef = await FillSummaryAsync(context, package, ctx).ConfigureAwait(false);
                // With SummaryOnly set, no detail sheet is created. Because the return is inside
                // the try, the data is still cleared in finally.
                if (OptParams.SummaryOnly)
                    return;

                // Sheets are created in this order, so the tab order runs from highest processed
                // revenue down, and processed count breaks ties.
                var sortedProfitList = GdsRebookingProfitDataDict.OrderByDescending(x => x.Value.ProcessedRevenue).ThenByDescending(x => x.Value.ProcessedCount).ToList();
                // Each pass builds one complete sheet. The key supplies Gds, Currency and
                // SchemeId. The value supplies the counts, revenues, amounts, PNR dictionaries,
                // carrier list and chart data read below. Layout variables such as row, col and
                // the first-cell addresses are declared inside the loop, so only the workbook's
                // sheet list is shared between passes.
                foreach (var curReobookinProfitList in sortedProfitList)
                {
                    // The currency symbol taken from this lookup is used in every money number
                    // format and every text amount on the sheet, so all figures on a sheet show
                    // the same symbol.
                    var currsign = Currency.GetCurrency(curReobookinProfitList.Key.Currency, context).Symbol;
                    // This format string is used only where averages are turned into text.
                    // Currencies listed in decCurrencies get two decimals and all others get none.
                    // For example, 1234.56 becomes "1234.56" with F2 and "1235" with F0.
                    var decimals = ReportPartBase.decCurrencies.Contains(curReobookinProfitList.Key.Currency) ? "F2" : "F0";
                    // This suffix keeps sheets of the same scheme apart when they differ in GDS or
                    // currency. The truncation below always keeps the suffix whole and shortens
                    // only the scheme part.
                    var gdssch = $"{curReobookinProfitList.Key.Gds.ToString()}-{curReobookinProfitList.Key.Currency}";
                    // The search takes the scheme with this id, ordered by Version descending and
                    // limited to one row, so the newest version supplies the display name. When
                    // nothing matches, FirstOrDefault leaves scheme null.
                    var scheme = (await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter> { new BackendParameter("Id", curReobookinProfitList.Key.SchemeId, BackendParameterCompareEnum.EQ),
                        new BackendParameter("Version", "DESC", BackendParameterCompareEnum.OrderByClause),
                        new BackendParameter(null, 1, BackendParameterCompareEnum.Top) }, context, false, ctx).ConfigureAwait(false)).FirstOrDefault();
                    // This fallback name is used when the scheme is not found, so the sheet name
                    // and the title are still written.
                    var schname = "Unknown name";
                    if (scheme != null) schname = scheme.Name;
                    // scount is the number of dots that mark a truncated scheme name. It starts at
                    // 2 for the first attempt and grows by one on each name clash in the loop
                    // below.
                    var scount = 2;
                    // Excel caps sheet names at 31 characters. The scheme name is truncated so
                    // that the name plus ".." plus "-" plus the suffix fits. For example, with a
                    // suffix of "1A-EUR" (6 characters) and scount 2, the scheme name is cut to 22
                    // characters, giving 22+2+1+6 = 31. A suffix close to 30 characters makes the
                    // Substring length negative, and Substring then throws.
                    var name = ((schname.Length + gdssch.Length) <= 30 ? schname : schname.Substring(0, 30 - scount - gdssch.Length) + new string('.', scount)) + "-" + gdssch;
                    // On a name clash, each pass adds one more dot and shortens the scheme part by
                    // one character, which keeps the total length fixed. The loop compares names
                    // case-sensitively against the sheet list.
                    while (package.Workbook.Worksheets.Any(x => x.Name == name))
                    {
                        // Example: a long scheme name with a 6-character suffix is cut to 22
                        // characters on the first attempt. After one clash, scount is 3 and the
                        // scheme part is cut to 21 characters followed by three dots.
                        scount++;
                        // If the untruncated name already fits, this branch still appends scount
                        // dots, so a short duplicate name grows one character longer on each pass.
                        name = ((schname.Length + gdssch.Length) <= 30 ? schname : schname.Substring(0, 30 - scount - gdssch.Length)) + new string('.', scount) + "-" + gdssch;
                    }
                    // These characters are not allowed in Excel sheet names. The sanitising runs
                    // after the uniqueness loop, so two names that differ only in these characters
                    // can collide again at Add.
                    name = name.ReplaceAll("[", "_").ReplaceAll("]", "_").ReplaceAll("/", "_").ReplaceAll("\\", "_").ReplaceAll("?", "_").ReplaceAll("*", "_").ReplaceAll(":", "_");
                    // Вкладка отчета и заголовок
                    var sheet = package.Workbook.Worksheets.Add(name);
                    // With grid lines hidden, the only lines visible on screen are the borders set
                    // explicitly on cells below.
                    sheet.View.ShowGridLines = false;

                    // The summary sheet must be built first, because its link is written into the
                    // title of every detail sheet.
                    OptimizationExcelHelpers.WriteSheetTitle(sheet.Cells[2, 2], schname, summaryRef.Link, true);
                    // The period end is an exclusive bound. One second is subtracted before taking
                    // the date, so that an end at midnight shows the previous day as the last day
                    // covered.
                    OptimizationExcelHelpers.WriteReportTimeHeader(sheet, DataFetched, OptParams.Period.StartDate.ToBackOfficeTime().Value.Date, OptParams.Period.EndDate.ToBackOfficeTime().Value.AddSeconds(-1).Date);

                    // Данные отчета
                    var row = 6;
                    // col is column B. The carrier table, the PNR lists and the column widths are
                    // positioned relative to col, while the blocks in the upper left use fixed
                    // column numbers.
                    var col = 2;
                    // The label block uses fixed rows: GDS at row 8, currency at row 9, order
                    // value at row 11, days before departure at row 12, and the grey "Median" note
                    // at row 13. The percentage formulas written near the end also refer to rows
                    // 11 to 14 by number.
                    OptimizationExcelHelpers.LabelCell(sheet.Cells[8, 2], "GDS");
                    OptimizationExcelHelpers.LabelValueCell(sheet.Cells[8, 3], curReobookinProfitList.Key.Gds.ToString());
                    OptimizationExcelHelpers.LabelCell(sheet.Cells[9, 2], "Currency");
                    OptimizationExcelHelpers.LabelValueCell(sheet.Cells[9, 3], curReobookinProfitList.Key.Currency);
                    // GetRate is called with the summary currency first and this sheet's currency
                    // second. Its result is inserted into the comment text as it is, without
                    // formatting.
                    if (curReobookinProfitList.Key.Currency != ReportSettings.SummaryCurrency)
                    {
                        // Reports a rate only when this sheet's currency differs from the summary
                        // currency. The comment box is auto-sized to fit the text.
                        sheet.Cells[9, 3].AddComment($"Exchange rate to {ReportSettings.SummaryCurrency} is {GetRate(context, ReportSettings.SummaryCurrency, curReobookinProfitList.Key.Currency)}", "Report Generator"
                        ).Font.FontName = "Courier New";
                        ((ExcelVmlDrawingComment)sheet.Cells[9, 3].Comment).AutoFit = true;
                    }
                    // Order value uses only processed revenue and processed count. For example, a
                    // revenue of 50000 over 200 processed bookings shows 250 with the sheet's
                    // currency symbol.
                    OptimizationExcelHelpers.LabelCell(sheet.Cells[11, 2], "Order Value");
                    // Average order value is revenue divided by processed count. With a zero count
                    // and floating-point values, the result is Infinity or NaN rather than an
                    // exception.
                    sheet.Cells[11, 3].SetCell(curReobookinProfitList.Value.ProcessedRevenue / curReobookinProfitList.Value.ProcessedCount, ExcelHorizontalAlignment.Right, $"# ##0 {currsign}").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    // The value in row 12 is DaysBeforeDepMid. The superscript italic grey
                    // "Median" written into row 13 is the only note telling the reader what kind
                    // of figure it is.
                    OptimizationExcelHelpers.LabelCell(sheet.Cells[12, 2], "Days before departure");
                    OptimizationExcelHelpers.LabelValueCell(sheet.Cells[12, 3], curReobookinProfitList.Value.DaysBeforeDepMid, "# ##0");
                    // Rich text is added to an otherwise empty cell, so the cell holds only this
                    // one styled run.
                    var medRich = sheet.Cells[13, 2].RichText.Add("Median");
                    medRich.Color = System.Drawing.Color.Gray;
                    medRich.VerticalAlign = ExcelVerticalAlignmentFont.Superscript;
                    medRich.Italic = true;

                    // The count table starts at row 22. When processed equals attempted, only one
                    // row is written above Optimizable, so the table starts one row lower to keep
                    // the lower blocks aligned.
                    row = 22;
                    if (curReobookinProfitList.Value.ProcessedCount == curReobookinProfitList.Value.AttemptedCount)
                        row++;

                    // The count table header has three captions: PNR count in column C, previous
                    // period in column D, and average profit in column E. Column B of the header
                    // row stays empty and holds the row labels.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 3], ReportStrings.SystemOptimizationProfitReport_PNRs);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 4], ReportStrings.SystemOptimizationProfitReport_PrevPer);
                    // avgHead is kept because, when stat analysis supplies a median, this header
                    // is rebuilt later as rich text reading "Median / Avg. profit".
                    var avgHead = sheet.Cells[row, 5].SetCell("Avg. profit", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    OptimizationExcelHelpers.ApplyHeaderFill(avgHead);
                    row++;

                    // These are style keys passed to WriteCountRow. They switch when optimizable
                    // counts exist, because the ratio column then has another base row.
                    var fippColor = curReobookinProfitList.Value.OptimizableCount > 0 ? "C34" : "C31";
                    var fipcColor = curReobookinProfitList.Value.OptimizableCount > 0 ? "C35" : "C32";

                    // rowFormat is the money format passed to every count row. The boolean chooses
                    // between the decimal and whole-number forms for this sheet's currency.
                    var rowFormat = OptimizationExcelHelpers.MoneyFormat(ReportPartBase.decCurrencies.Contains(curReobookinProfitList.Key.Currency), currsign);

                    // When processed and attempted differ, both rows are shown and Attempted is
                    // measured against Processed. When they match, a single combined
                    // "Processed\Attempted" row is shown with no base row.
                    var isProcContDifr = curReobookinProfitList.Value.ProcessedCount != curReobookinProfitList.Value.AttemptedCount;
                    // This string is also the caption of the row. It reads "Attempted" when a
                    // separate Processed row exists, and "Processed\Attempted" when the two counts
                    // are equal.
                    var amoutPersantCellType = "Processed";
                    if (isProcContDifr)
                    {
                        amoutPersantCellType = "Attempted";
                        // The Processed row gets null as its base row, so it has nothing to be
                        // compared against and shows no ratio.
                        WriteCountRow(sheet, row, ReportStrings.SystemOptimizationProfitReport_Processed, curReobookinProfitList.Value.ProcessedCount, null, false,
                                    fippColor, rowFormat, false);
                        row++;
                    }
                    else
                    {
                        amoutPersantCellType = "Processed\\Attempted";
                    }
                    // Example: when the counts differ, the table header stays at row 22. Processed
                    // then goes to row 23, and Attempted goes to row 24 with base row 23. When the
                    // counts are equal, the header moves to row 23 and the combined row goes to
                    // row 24 with no base, so both layouts end on the same row.
                    WriteCountRow(sheet, row, amoutPersantCellType, curReobookinProfitList.Value.AttemptedCount, isProcContDifr ? row - 1 : null, false,
                                 fippColor, rowFormat, false);
                    row++;
                    // The Optimizable row appears only when some booking was optimizable. Without
                    // it, Realized is compared directly with the attempted or processed row.
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        // Optimizable is measured against the row just above it, which is
                        // Processed\Attempted or Attempted.
                        var newOptPers = row - 1;
                        // Continuing the example, Optimizable goes to row 25 with base row 24, and
                        // Realized then goes to row 26 with base row 25.
                        WriteCountRow(sheet, row, ReportStrings.SystemOptimizationProfitReport_Optimizable, curReobookinProfitList.Value.OptimizableCount, newOptPers, false,
                                     fippColor, rowFormat, false);
                        row++;
                    }
                    // Realized is always measured against the previous row, which is Optimizable
                    // when it exists and Attempted or Processed otherwise. The returned cell is
                    // later rewritten with median and average text when stat analysis runs.
                    var realBookRow = WriteCountRow(sheet, row, "Realized", curReobookinProfitList.Value.OptimizedCount, row - 1, true,
                                fippColor, rowFormat, true);
                    row++;
                    // Boosted is measured against the Realized row just above it. It is the only
                    // row written with the fipcColor key instead of fippColor.
                    WriteCountRow(sheet, row, "Boosted", curReobookinProfitList.Value.BoostedCount, row - 1, true,
                                  fipcColor, rowFormat, true);

                    // Two rows are skipped so that a blank line separates the count table from the
                    // amount table.
                    row = row + 2;

                    // Same alignment rule as the count table: one revenue row fewer means the
                    // amount table starts one row lower.
                    if (curReobookinProfitList.Value.ProcessedRevenue == curReobookinProfitList.Value.AttemptedRevenue)
                        row++;

                    // Each percentage column of the amount table divides a row's amount by a fixed
                    // base row. Column D uses the attempted or processed revenue, E the
                    // optimizable revenue, F the potential profit, and G the realized profit.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 3], ReportStrings.SystemOptimizationProfitReport_Amount);
                    // The caption is chosen by the same count comparison as isProcContDifr, so it
                    // names the row the column D ratios point to.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 4], curReobookinProfitList.Value.ProcessedCount != curReobookinProfitList.Value.AttemptedCount ? "% of attempted" : "% of processed");
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 5], "% of optimizable");
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 6], ReportStrings.SystemOptimizationProfitReport_PerPotential);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 7], "% of realized");

                    row++;
                    // procRevRowCap is the default caption of the single revenue row when
                    // processed and attempted revenues match. The branch below changes it when
                    // they differ.
                    var procRevRowCap = "Processed revenue";
                    // The processed revenue row is shown only when it differs from attempted
                    // revenue. The following row is then labelled "Attempted revenue".
                    if (curReobookinProfitList.Value.ProcessedRevenue != curReobookinProfitList.Value.AttemptedRevenue)
                    {
                        procRevRowCap = "Attempted revenue";
                        // The extra processed-revenue row shows only its amount. All four ratio
                        // columns are dashes, and no later formula uses this row.
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], ReportStrings.SystemOptimizationProfitReport_ProcessedRevenue);
                        sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.ProcessedRevenue, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 4], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 5], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 7], true);
                        row++;
                    }

                    // This row always shows AttemptedRevenue, whichever caption it carries. When
                    // revenues match, that value is the same as ProcessedRevenue.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], procRevRowCap);
                    sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.AttemptedRevenue, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                    OptimizationExcelHelpers.DashCell(sheet.Cells[row, 4], true);
                    OptimizationExcelHelpers.DashCell(sheet.Cells[row, 5], true);
                    OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                    OptimizationExcelHelpers.DashCell(sheet.Cells[row, 7], true);
                    // This cell is the base for every "% of attempted/processed" ratio below.
                    var prevCellRef = sheet.Cells[row, 3].Address;
                    row++;

                    // These stay null when there are no optimizable bookings. The Realized and
                    // Boosted rows then show dashes instead of the ratios that refer to them.
                    string optRevCellRef = null;
                    string potProfCellRef = null;

                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        // The ratio in column D divides this row's optimizable revenue by the
                        // revenue cell directly above it, and is shown in bold as the row's main
                        // figure. For example, 30000 out of 120000 shows 25.0%.
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], "Optimizable revenue");
                        sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizableRevenue, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 4], sheet.Cells[row - 1, 3].Address, sheet.Cells[row, 3].Address, "0.0%", false).Style.Font.Bold = true;
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 5], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 7], true);
                        // optRevCellRef is saved so that the Potential profit, Realized profit and
                        // Boosted profit rows can divide by optimizable revenue in column E.
                        optRevCellRef = sheet.Cells[row, 3].Address;
                        row++;

                        // Potential profit shows its share of attempted or processed revenue in
                        // grey in column D. It shows its share of optimizable revenue in bold in
                        // column E.
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], ReportStrings.SystemOptimizationProfitReport_PotentialProfit);
                        sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizableAmount, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 4], prevCellRef, sheet.Cells[row, 3].Address, "0.0%", false).Style.Font.Color.SetColor(Color.Gray);
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 5], optRevCellRef, sheet.Cells[row, 3].Address, "0.0%", false).Style.Font.Bold = true;
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 7], true);
                        // potProfCellRef is the base for column F of the Realized and Boosted
                        // profit rows.
                        potProfCellRef = sheet.Cells[row, 3].Address;
                        row++;
                    }

                    // realcell is kept because it receives its formula only after the carrier
                    // totals row exists further down.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], "Realized profit");
                    var realcell = sheet.Cells[row, 3];
                    // The placeholder is 0 here. It becomes a formula pointing at the carrier
                    // Total sum only when some carrier has positive profit.
                    realcell.SetCell(0, false, false, ExcelBorderStyle.Thin);
                    // The ratios refer to realcell by address. They show the value it receives
                    // later, not the 0 placeholder, once the workbook is calculated.
                    OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 4], prevCellRef, realcell.Address, "0.0%", true).Style.Font.Color.SetColor(Color.Gray);
                    // Without optimizable data, columns E and F show dashes, because optRevCellRef
                    // and potProfCellRef were never set.
                    if (!string.IsNullOrWhiteSpace(optRevCellRef))
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 5], optRevCellRef, realcell.Address, "0.0%", true).Style.Font.Color.SetColor(Color.Gray);
                    else
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 5], true);
                    if (!string.IsNullOrWhiteSpace(potProfCellRef))
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 6], potProfCellRef, realcell.Address, "0.0%", true).Style.Font.Bold = true;
                    else
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                    // Column G, "% of realized", does not apply to the Realized row itself, so it
                    // always shows a dash here.
                    OptimizationExcelHelpers.DashCell(sheet.Cells[row, 7], true);
                    row++;

                    // Boosted profit is written directly from BoostedIncreaseAmount. Realized
                    // profit, by contrast, ends up as a formula pointing to the carrier totals.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], "Boosted profit");
                    var boostcell = sheet.Cells[row, 3];
                    boostcell.SetCell(curReobookinProfitList.Value.BoostedIncreaseAmount, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                    // Example: a boosted profit of 600 against 120000 attempted revenue shows 0.5%
                    // in column D.
                    OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 4], prevCellRef, boostcell.Address, "0.0%", true).Style.Font.Color.SetColor(Color.Gray);
                    if (!string.IsNullOrWhiteSpace(optRevCellRef))
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 5], optRevCellRef, boostcell.Address, "0.0%", true).Style.Font.Color.SetColor(Color.Gray);
                    else
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 5], true);
                    if (!string.IsNullOrWhiteSpace(potProfCellRef))
                        OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 6], potProfCellRef, boostcell.Address, "0.0%", true).Style.Font.Color.SetColor(Color.Gray);
                    else
                        OptimizationExcelHelpers.DashCell(sheet.Cells[row, 6], true);
                    // Boosted profit as a share of realized profit. This depends on the Realized
                    // row sitting directly above it.
                    OptimizationExcelHelpers.RatioFormula(sheet.Cells[row, 7], sheet.Cells[row - 1, 3].Address, sheet.Cells[row, 3].Address, "0.0%", true).Style.Font.Bold = true;

                    // Column widths for columns A through U. The carrier table and the hidden
                    // chart data use columns up to col+18.
                    sheet.Column(1).Width = 5;
                    // Column B is the widest because it holds both the row labels of the upper
                    // blocks and the carrier names.
                    sheet.Column(col).Width = 30;
                    sheet.Column(col + 1).Width = 22;
                    sheet.Column(col + 2).Width = 20;
                    sheet.Column(col + 3).Width = 17;
                    sheet.Column(col + 4).Width = 17;
                    sheet.Column(col + 5).Width = 17;
                    sheet.Column(col + 6).Width = 17;
                    sheet.Column(col + 7).Width = 17;
                    // The narrow columns J, O, P, S and T hold the carrier share, the two TTL
                    // usage columns and the two count columns of the carrier table.
                    sheet.Column(col + 8).Width = 8;
                    sheet.Column(col + 9).Width = 10;
                    sheet.Column(col + 10).Width = 15;
                    sheet.Column(col + 11).Width = 15;
                    sheet.Column(col + 12).Width = 15;
                    sheet.Column(col + 13).Width = 8;
                    sheet.Column(col + 14).Width = 8;
                    sheet.Column(col + 15).Width = 15;
                    sheet.Column(col + 16).Width = 15;
                    sheet.Column(col + 17).Width = 8;
                    sheet.Column(col + 18).Width = 8;

                    // условия формирования отчета
                    // правая сторона - оптимизация
                    Dictionary<string, CarrierRank> carierRates = null;
                    // rankMedian stays null unless stat analysis runs. Its HasValue later decides
                    // whether the Realized count cell and the average header are rewritten with
                    // median text.
                    double? rankMedian = null;
                    // rates lists the carrier codes to highlight. It stays null when stat analysis
                    // is off, and the highlight test then never matches.
                    List<string> rates = null;
                    // chart stays null unless a histogram with at least two days was built.
                    // carrierHeadRow checks it to decide whether to reserve 18 rows for the chart.
                    ExcelChart chart = null;
                    if (OptParams.ShowHistogram || OptParams.ShowStatAnalysis)
                    {
                        if (OptParams.ShowStatAnalysis)
                        {
                            // Builds per-carrier median ranks from the realized bookings'
                            // increases, keyed by carrier code. The overall median comes back
                            // through rankMedian.
                            carierRates = EVDEFEN.Reports.V2.Statistic.MedianComparation.GetRankedGroups(
                                curReobookinProfitList.Value.optimizedPnrs.Select(
                                    x => new EVDEFEN.Reports.V2.Statistic.MedianComparation.ProcessedItem { GroupingItem = x.Value.Cc, AmountItem = x.Value.Increase })
                                    .ToList(), out rankMedian)
                                    .ToDictionary(kv => kv.Key, kv => new CarrierRank(kv.Value.Item1, kv.Value.Item2));
                            // Up to 10 carriers with a positive rank, in dictionary order. Their
                            // rows are highlighted green in the carrier table.
                            rates = carierRates.Where(x => x.Value.Rank > 0).Take(10).Select(x => x.Key).ToList();
                        }
                        // The histogram needs both the option and a non-null 90-day dictionary.
                        // That dictionary is keyed by date and gives Sum, Count and NewCount for
                        // each day.
                        if (OptParams.ShowHistogram && curReobookinProfitList.Value.Last90dayOptimizationsAmount != null)
                        {
                            // The index starts at -1 so that the first pass writes to column 15
                            // (index 0). After the loop, the index equals the number of days minus
                            // one.
                            int maxShowedChartColumnIndex = -1;
                            // This value is not used later.
                            var maxDateIndex = curReobookinProfitList.Value.Last90dayOptimizationsAmount.OrderBy(x => x.Key).FirstOrDefault(x => x.Value.Sum > 0).Key;
                            // Average is taken over the days with positive profit only. If no
                            // day has a positive Sum, the average is 0.
                            var averageProfit = (double?)curReobookinProfitList.Value.Last90dayOptimizationsAmount.Where(x => x.Value.Sum > 0).Select(x => x.Value.Sum).DefaultIfEmpty().Average();
                            // Average attempted count is taken over the days with a positive
                            // Count, and is 0 when no day has any. For example, counts of 4, 0 and
                            // 8 give (4+8)/2 = 6. In the same way, sums of 100, 0 and 300 give an
                            // average profit of 200.
                            var attemptedPnrs = (double?)curReobookinProfitList.Value.Last90dayOptimizationsAmount.Where(x => x.Value.Count > 0).Select(x => x.Value.Count).DefaultIfEmpty().Average();
                            // Chart source data is written from column 15 onward, newest date
                            // first, with white font so that it stays invisible on the sheet.
                            foreach (var dkey in curReobookinProfitList.Value.Last90dayOptimizationsAmount.Keys.OrderByDescending(x => x))
                            {
                                // Each date takes one column from column 15 rightwards. Six
                                // consecutive rows starting at the current row hold the date, day
                                // profit, average profit, day count, average count and new count.
                                maxShowedChartColumnIndex++;
                                sheet.Cells[row, maxShowedChartColumnIndex + 15].SetCell(dkey, "mm-dd-yy ddd").Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[row + 1, maxShowedChartColumnIndex + 15].SetCell(curReobookinProfitList.Value.Last90dayOptimizationsAmount[dkey].Sum, OptimizationExcelHelpers.MoneyFormatLong(currsign)).Style.Font.Color.SetColor(Color.White);
                                // The two averages are repeated in every column, so each one plots
                                // as a flat horizontal line across all dates.
                                sheet.Cells[row + 2, maxShowedChartColumnIndex + 15].SetCell(averageProfit, "##").Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[row + 3, maxShowedChartColumnIndex + 15].SetCell(curReobookinProfitList.Value.Last90dayOptimizationsAmount[dkey].Count, "##").Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[row + 4, maxShowedChartColumnIndex + 15].SetCell(attemptedPnrs, "##").Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[row + 5, maxShowedChartColumnIndex + 15].SetCell(curReobookinProfitList.Value.Last90dayOptimizationsAmount[dkey].NewCount, "##").Style.Font.Color.SetColor(Color.White);
                            }
                            // The chart is built only when there are at least two days, because
                            // the index is 0-based. With one day there is no chart, and the later
                            // row offsets use chart == null.
                            if (maxShowedChartColumnIndex > 0)
                            {
                                // The chart uses its caption as its drawing name. It combines a
                                // clustered column series for daily profit with four line series
                                // added below.
                                chart = sheet.Drawings.AddChart("Last 90 days optimizations profit amount", eChartType.ColumnClustered);
                                chart.Border.Fill.Style = eFillStyle.NoFill;
                                // The chart is anchored at row 36, column B (zero-based), and
                                // spans about 1290×360 px.
                                chart.SetPosition(36, 0, 1, 0);
                                chart.SetSize(1290, 360);
                                chart.Legend.Position = eLegendPosition.Bottom;
                                // This formats columns 10 onward, while the date data sits from
                                // column 15. The ranges differ.
                                sheet.Cells[row, 10, row, 9 + maxShowedChartColumnIndex].Style.Numberformat.Format = "d-mmm ddd";
                                // The ranges end at 15 + max index, the last written column.
                                // With 3 days, for example, columns 15–17 are written and charted.
                                var ref0 = sheet.Cells[row, 15, row, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                // Each reference spans one data row from column 15 to the last
                                // written column. ref0, the date row, is the category range shared
                                // by all five series.
                                var ref1 = sheet.Cells[row + 1, 15, row + 1, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                var ref2 = sheet.Cells[row + 2, 15, row + 2, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                var ref3 = sheet.Cells[row + 3, 15, row + 3, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                var ref4 = sheet.Cells[row + 4, 15, row + 4, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                var ref5 = sheet.Cells[row + 5, 15, row + 5, 15 + maxShowedChartColumnIndex].FullAddressAbsolute;
                                // The first series plots daily profit (row+1) as columns against
                                // the dates (row).
                                chart.Series.Add(ref1, ref0);
                                chart.XAxis.Title.Text = "Realized last 90 days";
                                chart.XAxis.Title.Font.Size = 11;
                                chart.Series[0].Header = "Profit amount";

                                // Each chart type added to the plot area carries one line series.
                                // The average profit line stays on the primary axis, together with
                                // the profit columns.
                                var line = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                                var series1_2 = line.Series.Add(ref2, ref0);
                                // averageProfit always has a value, because it was cast from a
                                // plain double. The header therefore shows, for example, "Average
                                // profit (200 €)".
                                series1_2.Header = $"Average profit ({averageProfit.Value:F0} {currsign})";
                                ((series1_2 as ExcelLineChartSerie)).Border.Width = 2;
                                ((series1_2 as ExcelLineChartSerie)).Border.Fill.Style = eFillStyle.SolidFill;
                                ((series1_2 as ExcelLineChartSerie)).Border.Fill.Color= Color.Blue;
                                ((series1_2 as ExcelLineChartSerie)).Border.LineStyle = eLineStyle.Dash;
                                ((series1_2 as ExcelLineChartSerie)).Border.Fill.Transparancy = 50;

                                // Average attempted count is drawn as a dashed line on the
                                // secondary axis, in the same colour as the daily count line
                                // below.
                                var line1 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                                // The count series use the secondary axis, so they do not flatten
                                // against the money scale.
                                line1.UseSecondaryAxis = true;
                                var series1_4 = line1.Series.Add(ref4, ref0);
                                series1_4.Header = $"Average Attempted ({attemptedPnrs:F0})";
                                ((series1_4 as ExcelLineChartSerie)).Border.Width = 2;
                                ((series1_4 as ExcelLineChartSerie)).Border.Fill.Style = eFillStyle.SolidFill;
                                ((series1_4 as ExcelLineChartSerie)).Border.Fill.Color= Color.OrangeRed;
                                ((series1_4 as ExcelLineChartSerie)).Border.LineStyle = eLineStyle.Dash;
                                ((series1_4 as ExcelLineChartSerie)).Border.Fill.Transparancy = 50;

                                var line2 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                                line2.UseSecondaryAxis = true;
                                // The daily count is drawn as a solid line on the secondary axis.
                                var series1_3 = line2.Series.Add(ref3, ref0);
                                series1_3.Header = "Attempted PNRs";
                                ((series1_3 as ExcelLineChartSerie)).Border.Fill.Style = eFillStyle.SolidFill;
                                ((series1_3 as ExcelLineChartSerie)).Border.Fill.Color= Color.OrangeRed;
                                ((series1_3 as ExcelLineChartSerie)).Border.Width = 2;

                                var line3 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                                line3.UseSecondaryAxis = true;
                                // The daily new count is drawn as a thinner solid line on the
                                // secondary axis.
                                var series1_5 = line3.Series.Add(ref5, ref0);
                                series1_5.Header = "New PNRs";
                                ((series1_5 as ExcelLineChartSerie)).Border.Fill.Style = eFillStyle.SolidFill;
                                ((series1_5 as ExcelLineChartSerie)).Border.Fill.Color= Color.ForestGreen;
                                ((series1_5 as ExcelLineChartSerie)).Border.Width = 1;
                            }
                        }
                        // Geography charts are drawn only when PieData has entries. PieData is
                        // read by stage name, and each stage's counts are split into domestic,
                        // regional and intercontinental.
                        if (curReobookinProfitList.Value.PieData != null && curReobookinProfitList.Value.PieData.Count > 0)
                        {
                            // First() throws if PieData lacks any of the "Processed",
                            // "Optimizable" or "Optimized" keys.
                            var arow1 = curReobookinProfitList.Value.PieData.Where(x => x.Key == "Processed").Select(x => x.Value).First();
                            // Optimizable bookings are read from the same dictionary under their
                            // own key.
                            var arow2 = curReobookinProfitList.Value.PieData.Where(x => x.Key == "Optimizable").Select(x => x.Value).First();
                            // The "Optimized" key supplies the chart captioned "Realized".
                            var arow3 = curReobookinProfitList.Value.PieData.Where(x => x.Key == "Optimized").Select(x => x.Value).First();
                            // A geography chart is drawn only when at least one of the domestic,
                            // regional or intercontinental counts is positive.
                            if (!(arow1.DomCount <= 0 && arow1.RegCount <= 0) || arow1.IntCount > 0)
                                AddGeoDistribChart(sheet, "Processed", 1, 55, 1, arow1);
                            if (!(arow2.DomCount <= 0 && arow2.RegCount <= 0) || arow2.IntCount > 0)
                                AddGeoDistribChart(sheet, "Optimizable", 10, 55, 4, arow2);
                            if (!(arow3.DomCount <= 0 && arow3.RegCount <= 0) || arow3.IntCount > 0)
                                AddGeoDistribChart(sheet, "Realized", 20, 55, 8, arow3);
                        }
                    }

                    // Возможность оптимизации
                    var carrierHeadRow = row + 4 + (chart == null ? 0 : 18) + (curReobookinProfitList.Value.PieData?.Any() == true ? 20 : 0);
                    // The carrier table starts 4 rows below the amount table. It adds 18 rows when
                    // a chart exists, and 20 rows whenever PieData has entries. For example, with
                    // row at 36 and both present, the header is at 36+4+18+20 = 78.
                    OptimizationExcelHelpers.ApplyHeaderFill(sheet.Cells[carrierHeadRow, col].SetCell("Carrier", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin));
                    // The caption of column C follows the same optimizable test that each carrier
                    // row uses to choose between "attempted/optimizable" text and the processed
                    // count.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 1], curReobookinProfitList.Value.OptimizableCount > 0 ? "Attempted/Optimizable" : "Processed", ExcelHorizontalAlignment.Center);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 2], "Realized", ExcelHorizontalAlignment.Center);
                    // Column E names the median as well when stat analysis is on. This matches the
                    // "average / median" text the carrier rows write when carierRates has entries.
                    if (OptParams.ShowStatAnalysis)
                    {
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 3], "Avg. Amnt / Median", ExcelHorizontalAlignment.Center);
                    }
                    else
                    {
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 3], "Avg. Amnt", ExcelHorizontalAlignment.Center);
                    }
                    // Columns F, G and H hold home, alien and notification profit per carrier.
                    // Each of them gets a SUM in the totals row.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 4], "Home", ExcelHorizontalAlignment.Center);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 5], "Alien", ExcelHorizontalAlignment.Center);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 6], "Notification", ExcelHorizontalAlignment.Center);
                    // "Total" spans two columns. The second one holds the per-carrier share
                    // formula, filled in after the Total row is known.
                    sheet.Cells[carrierHeadRow, col + 7, carrierHeadRow, col + 8].Merge = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 7, carrierHeadRow, col + 8], "Total", ExcelHorizontalAlignment.Center);
                    // Column K holds boosted profit and column L the Book to Optim hours per
                    // carrier.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 9], "Boosted", ExcelHorizontalAlignment.Center);
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 10], "Book to Optim", ExcelHorizontalAlignment.Center);
                    // Each timing header gets an explanatory comment in Calibri. AutoFit sizes the
                    // comment box to the comment's final text.
                    var headComment = sheet.Cells[carrierHeadRow, col + 10].AddComment("A median number of hours between the booking creation and fare optimization.", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 11], "Book to Ticket", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 11].AddComment("A median number of hours between the booking creation and ticketing.\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    // The optimizable note is added to these timing comments only when optimizable
                    // counts exist. The TTL usage comments get the note in every case.
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        var bcomm = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                        bcomm.FontName = "Calibri";
                        bcomm.Italic = true;
                    }
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 12], "Book to TTL", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 12].AddComment("A median number of hours between booking creation and Ticket Time Limit (TTL).\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        var bcomm = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                        bcomm.FontName = "Calibri";
                        bcomm.Italic = true;
                    }
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    // Column O shows, for each carrier, Book to Ticket as a percentage of Book to
                    // TTL.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 13], "TTL usage", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 13].AddComment("Percentage of utilized TTL in relation to the actual time of ticketing. \nValues where the TTL is more than 12 hours and is used to less than 60% are marked in red.\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    var bcomm2 = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                    bcomm2.FontName = "Calibri";
                    bcomm2.Italic = true;
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    // Column P counts the optimizable bookings without ideal profit. It closes the
                    // first group of four columns, M to P.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 14], "Count", ExcelHorizontalAlignment.Center);
                    // The group header sits one row above the column headers. This relies on
                    // carrierHeadRow - 1 being free.
                    sheet.Cells[carrierHeadRow - 1, col + 11, carrierHeadRow - 1, col + 14].Merge = true;
                    // The merged caption spans columns M to P, from col+11 to col+14, and is
                    // placed directly above their headers.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow - 1, col + 11, carrierHeadRow - 1, col + 14], "Optimizable exclude ideal profit", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow - 1, col + 11, carrierHeadRow - 1, col + 14].AddComment("Data is based on the potentially optimizable reservations exclude ideal profit achived.", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;

                    // Columns Q to T repeat the four-column layout of M to P for the bookings with
                    // ideal profit.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 15], "Book to Ticket", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 15].AddComment("A median number of hours between the booking creation and ticketing.\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        var bcomm = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                        bcomm.FontName = "Calibri";
                        bcomm.Italic = true;
                    }
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 16], "Book to TTL", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 16].AddComment("A median number of hours between booking creation and Ticket Time Limit (TTL).\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        var bcomm = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                        bcomm.FontName = "Calibri";
                        bcomm.Italic = true;
                    }
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 17], "TTL usage", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow, col + 17].AddComment("Percentage of utilized TTL in relation to the actual time of ticketing. \nValues where the TTL is more than 12 hours and is used to less than 60% are marked in red.\n", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    bcomm2 = headComment.RichText.Add("Data is based on the potentially optimizable reservations.");
                    bcomm2.FontName = "Calibri";
                    bcomm2.Italic = true;
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow, col + 18], "Count", ExcelHorizontalAlignment.Center);
                    sheet.Cells[carrierHeadRow - 1, col + 15, carrierHeadRow - 1, col + 18].Merge = true;
                    // The second merged caption spans columns Q to T, from col+15 to col+18.
                    OptimizationExcelHelpers.HeaderCell(sheet.Cells[carrierHeadRow - 1, col + 15, carrierHeadRow - 1, col + 18], "Optimizable with ideal profit", ExcelHorizontalAlignment.Center);
                    headComment = sheet.Cells[carrierHeadRow - 1, col + 15, carrierHeadRow - 1, col + 18].AddComment("Data is based on the potentially optimizable with ideal profit achived.", "Report generator");
                    headComment.RichText[0].FontName = "Calibri";
                    ((ExcelVmlDrawingComment)headComment).AutoFit = true;

                    // Carrier rows start directly under the column headers. After the loop,
                    // carrierRow is the first free row, which becomes the totals row.
                    var carrierRow = carrierHeadRow + 1;

                    #region строки перевозчиков
                    // col0 moves across the columns of one carrier row and is reset to col at the
                    // end of each row.
                    var col0 = col;
                    // The first* variables are set once, from the first carrier with positive
                    // profit. The firstOptimizable* variables are overwritten for each such
                    // carrier, so they end holding the last address. Each pair forms the range of
                    // a SUM in the totals row, for example F80:F84.
                    var firstDataCell = "";
                    var firstHomeCell = "";
                    var firstAlnCell = "";
                    var firstComiCell = "";
                    var firstTotalCell = "";
                    var firstOptimizableSumCell = "";
                    var firstOptimizableHomeSumCell = "";
                    var firstOptimizableAlnSumCell = "";
                    var firstOptimizableComiSumCell = "";
                    var firstOptimizableTotalSumCell = "";
                    // Carriers are listed by total profit, descending. The first and last cell
                    // addresses of each money column are tracked for the SUM formulas, so carriers
                    // with positive profit must come before the others.
                    foreach (var item in curReobookinProfitList.Value.RebookingProfitList.OrderByDescending(x => x.TotalProfit))
                    {
                        // Column B holds the carrier name.
                        sheet.Cells[carrierRow, col0].SetCell(item.CarrierName, ExcelBorderStyle.Thin);
                        col0++;

                        // Column C shows "attempted/optimizable" as text when optimizable counts
                        // exist, or otherwise the processed count, both in text format.
                        if (curReobookinProfitList.Value.OptimizableCount > 0)
                            sheet.Cells[carrierRow, col0].SetCell($"{item.AttemptedCount}/{item.OptimizableCount} ", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                        else
                            sheet.Cells[carrierRow, col0].SetCell(item.ProcessedCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");

                        if (item.TotalProfit <= 0)
                        {
                            sheet.Cells[carrierRow, col0].Style.Font.Color.SetColor(System.Drawing.Color.Gray);
                        }

                        // Share of optimizable among attempted. A zero AttemptedCount gives NaN or
                        // Infinity text instead of an error.
                        var richText = sheet.Cells[carrierRow, col0].RichText.Add("(" + ((double)item.OptimizableCount / (double)item.AttemptedCount * 100d).ToString("F0").PadLeft(3, ' ') + "%)");
                        // The percentage run is two points smaller than the cell font. For
                        // example, 3 optimizable out of 12 attempted gives "( 25%)", because
                        // PadLeft widens "25" to three characters.
                        richText.Size = richText.Size - 2;
                        richText.Color = Color.Gray;
                        col0++;

                        // Carriers with no positive profit get dashes in the money columns and do
                        // not count toward the sum ranges.
                        if (item.TotalProfit > 0)
                        {
                            // Column D holds the realized count. When it is positive, a share of
                            // optimizable follows in brackets: 2 of 8 gives " (25%)".
                            sheet.Cells[carrierRow, col0].SetCell(item.OptimizedCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                            if (item.OptimizedCount > 0)
                            {
                                // Realized as a share of optimizable. A zero OptimizableCount
                                // gives Infinity text.
                                richText = sheet.Cells[carrierRow, col0].RichText.Add(" (" + ((double)item.OptimizedCount / (double)item.OptimizableCount * 100d).ToString("F0").PadLeft(2, ' ') + "%)");
                                richText.Size = richText.Size - 2;
                                richText.Color = Color.Gray;
                            }
                            col0++;

                            // Column E holds the average profit per realized booking as text. When
                            // stat analysis data exists, the carrier's median follows after a
                            // slash, or "-" when the carrier has no rank entry. For example, a
                            // TotalProfit of 900 over 3 bookings with F0 gives "300 €".
                            if (item.OptimizedCount > 0)
                            {
                                var averageIncrease = "";
                                if (carierRates == null || carierRates.Count < 1)
                                {
                                    averageIncrease = ((item.TotalProfit / item.OptimizedCount).ToString(decimals) + $" {currsign}");
                                }
                                else
                                {
                                    averageIncrease = $"{((item.TotalProfit / item.OptimizedCount).ToString(decimals) + $" {currsign}")} / {(carierRates.ContainsKey(item.CarrierCode) ? carierRates[item.CarrierCode].Median.ToString("F0") : "-")} {currsign}";
                                }
                                sheet.Cells[carrierRow, col0].SetCell(averageIncrease, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                            }
                            else
                            {
                                // A carrier with profit but no realized booking gets an empty text
                                // cell, so the average column keeps its border.
                                sheet.Cells[carrierRow, col0].SetCell((object)"", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            }

                            col0++;

                            var rh = sheet.Cells[carrierRow, col0].SetCell(item.RebookingHomeProfit, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            if (firstHomeCell == "") firstHomeCell = rh.Address;
                            firstOptimizableHomeSumCell = rh.Address;
                            col0++;

                            var ra = sheet.Cells[carrierRow, col0].SetCell(item.RebookingAlnProfit, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            if (firstAlnCell == "") firstAlnCell = ra.Address;
                            firstOptimizableAlnSumCell = ra.Address;
                            col0++;

                            var rc = sheet.Cells[carrierRow, col0].SetCell(item.EmailProfit, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            if (firstComiCell == "") firstComiCell = rc.Address;
                            firstOptimizableComiSumCell = rc.Address;
                            col0++;

                            var rt = sheet.Cells[carrierRow, col0].SetCell(item.TotalProfit, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            if (firstTotalCell == "") firstTotalCell = rt.Address;
                            firstOptimizableTotalSumCell = rt.Address;
                            col0++;

                            // "+" marks rows whose share cell is replaced later by a formula
                            // against the Total, in the loop after the totals.
                            sheet.Cells[carrierRow, col0].SetCell("+");
                            // After the marker in column J, column K receives the boosted profit.
                            col0++;
                            // Boosted profit is shown smaller, in grey and italic, so it reads as
                            // a detail of the total rather than a separate amount.
                            var rb = sheet.Cells[carrierRow, col0].SetCell(item.BoostedProfit, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            if (firstDataCell == "") firstDataCell = rb.Address;
                            firstOptimizableSumCell = rb.Address;
                            rb.Style.Font.Size = rb.Style.Font.Size - 2;
                            rb.Style.Font.Italic = true;
                            rb.Style.Font.Color.SetColor(Color.DarkGray);

                            if (rates != null && rates.Contains(item.CarrierCode))
                            {
                                // The arrow in column A and the light green fill mark carriers
                                // among the top-ranked ones from stat analysis.
                                sheet.Cells[carrierRow, 1].SetCell("→", false, false, ExcelHorizontalAlignment.Right).Style.Font.Color.SetColor(Color.Green);
                                sheet.Cells[carrierRow, 2, carrierRow, col0].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                sheet.Cells[carrierRow, 2, carrierRow, col0].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(242, 252, 243));
                            }

                            col0++;
                            // Column L, Book to Optim, shows OptDiff when present and a dash
                            // otherwise.
                            if (item.OptDiff != null)
                                sheet.Cells[carrierRow, col0].SetCell(item.OptDiff, ExcelBorderStyle.Thin, "# ##0");
                            else
                                sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                        }
                        else
                        {
                            // Carriers with no positive profit fill columns D to L with dashes or
                            // blanks, so the timing columns after them line up with the profitable
                            // rows. Column J stays blank with no "+" marker, so no share formula
                            // is written there.
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("", ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col0++;
                            sheet.Cells[carrierRow, col0].SetCell("", ExcelBorderStyle.Thin);
                            col0++;
                        }

                        // These variables hold the cells just written, so that the TTL usage
                        // formula can reference them. They are reused in the same way for the
                        // ideal-profit block.
                        ExcelRange tickDIffCell = null;
                        ExcelRange ttlDIffCell = null;
                        // Column M shows TickDiff, the Book to Ticket hours, and column N shows
                        // TTLDiff.
                        if (item.TickDiff != null)
                        {
                            tickDIffCell = sheet.Cells[carrierRow, col0].SetCell(item.TickDiff, ExcelBorderStyle.Thin, "# ##0");
                        }
                        else
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        col0++;
                        if (item.TTLDiff != null)
                            ttlDIffCell = sheet.Cells[carrierRow, col0].SetCell(item.TTLDiff, ExcelBorderStyle.Thin, "# ##0");
                        else
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        // Rows with no positive profit are greyed across the whole row up to the
                        // current column. The later greying pass repeats this to cover the columns
                        // written after this one.
                        if (item.TotalProfit <= 0)
                        {
                            sheet.Cells[carrierRow, col, carrierRow, col0].Style.Font.Color.SetColor(System.Drawing.Color.Gray);
                        }
                        col0++;
                        // TTL usage is ticket hours over TTL hours. It is skipped when either
                        // value is missing or TTL is zero.
                        if (!(item.TTLDiff == null || item.TickDiff == null || item.TTLDiff == 0))
                        {
                            // The formula divides the Book to Ticket cell by the Book to TTL cell
                            // in the same row. For example, 18 over 24 shows 75.0%.
                            sheet.Cells[carrierRow, col0].SetCellFormula($"{tickDIffCell.Address}/{ttlDIffCell.Address}", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "0.0%");
                            sheet.Cells[carrierRow, col0].Style.Font.Size = sheet.Cells[carrierRow, col0].Style.Font.Size - 2;
                            sheet.Cells[carrierRow, col0].Style.Font.Italic = true;
                            sheet.Cells[carrierRow, col0].Style.Font.Color.SetColor(Color.DarkGray);
                            // Marks usage below 60% when TTL is at least 12 hours, for example
                            // 6/20 = 30%. This matches the rule stated in the header comment.
                            if (item.TickDiff >= 0 && item.TTLDiff >= 12 && (double)item.TickDiff / (double)item.TTLDiff < 0.6)
                            {
                                // After the named style is assigned, the thin border is applied
                                // again so that the cell keeps its frame.
                                sheet.Cells[carrierRow, col0].StyleName = "BadPercent";
                                sheet.Cells[carrierRow, col0].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            }
                        }
                        else
                        {
                            sheet.Cells[carrierRow, col0].SetCell((object)"", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        }
                        // Next comes column P, the count of optimizable bookings without ideal
                        // profit. For example, 10 optimizable with 4 ideal shows 6 here and 4 in
                        // column T.
                        col0++;
                        // Count of optimizable bookings excluding those with ideal profit.
                        sheet.Cells[carrierRow, col0].SetCell((double)(item.OptimizableCount - item.OptimizableCountWithIdeal), ExcelBorderStyle.Thin, "# ##0");
                        col0++;
                        // Columns Q to T repeat the timing, usage and count logic for the bookings
                        // with ideal profit, using the WithIdeal fields.
                        if (item.TickDiffWithIdeal != null)
                        {
                            tickDIffCell = sheet.Cells[carrierRow, col0].SetCell(item.TickDiffWithIdeal, ExcelBorderStyle.Thin, "# ##0");
                        }
                        else
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        col0++;
                        if (item.TTLDiffWithIdeal != null)
                            ttlDIffCell = sheet.Cells[carrierRow, col0].SetCell(item.TTLDiffWithIdeal, ExcelBorderStyle.Thin, "# ##0");
                        else
                            sheet.Cells[carrierRow, col0].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        if (item.TotalProfit <= 0)
                        {
                            sheet.Cells[carrierRow, col, carrierRow, col0].Style.Font.Color.SetColor(System.Drawing.Color.Gray);
                        }
                        col0++;
                        // The usage formula is skipped when either ideal-profit value is missing
                        // or the TTL is zero. The cell is then left as an empty bordered text.
                        if (!(item.TTLDiffWithIdeal == null || item.TickDiffWithIdeal == null || item.TTLDiffWithIdeal == 0))
                        {
                            sheet.Cells[carrierRow, col0].SetCellFormula($"{tickDIffCell.Address}/{ttlDIffCell.Address}", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "0.0%");
                            sheet.Cells[carrierRow, col0].Style.Font.Size = sheet.Cells[carrierRow, col0].Style.Font.Size - 2;
                            sheet.Cells[carrierRow, col0].Style.Font.Italic = true;
                            sheet.Cells[carrierRow, col0].Style.Font.Color.SetColor(Color.DarkGray);
                            if (item.TickDiffWithIdeal >= 0 && item.TTLDiffWithIdeal >= 12 && (double)item.TickDiffWithIdeal / (double)item.TTLDiffWithIdeal < 0.6)
                            {
                                sheet.Cells[carrierRow, col0].StyleName = "BadPercent";
                                sheet.Cells[carrierRow, col0].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            }
                        }
                        else
                        {
                            sheet.Cells[carrierRow, col0].SetCell((object)"", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        }
                        col0++;
                        // Column T, the count with ideal profit, ends the row.
                        sheet.Cells[carrierRow, col0].SetCell((double)item.OptimizableCountWithIdeal, ExcelBorderStyle.Thin, "# ##0");
                        col0++;

                        // The loop moves to the next carrier row, and col0 returns to column B.
                        carrierRow++;
                        col0 = col;
                    }
                    #endregion

                    #region итого
                    // The "Total" label goes in the Realized column. The sums then start at the
                    // Avg column position.
                    col0 += 3;
                    sheet.Cells[carrierRow, col0].SetCell(ReportStrings.Total, true, true, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    // After the Total label, col0 points at column F, so the sums below go under
                    // home profit and then alien profit.
                    col0++;
                    // После отчета "Optimized and compared" появились итоговые строки с нулями, для выравнивания выполнена проверка
                    if (curReobookinProfitList.Value.RebookingProfitList.Any(x => x.TotalProfit > 0) && !(carrierHeadRow + 1 > carrierRow - 1))
                    {
                        // The home sum covers the profitable carriers only. The surrounding test
                        // also requires at least one carrier row below the header, so an empty
                        // range is never summed.
                        sheet.Cells[carrierRow, col0].SetCellFormula($"SUM({firstHomeCell}:{firstOptimizableHomeSumCell})", true, true, ExcelBorderStyle.Thin, $"# ##0 {currsign}");
                        col0++;
                        // The alien profit sum goes in column G.
                        sheet.Cells[carrierRow, col0].SetCellFormula($"SUM({firstAlnCell}:{firstOptimizableAlnSumCell})", true, true, ExcelBorderStyle.Thin, $"# ##0 {currsign}");
                        // The breakdown under the headline figures starts at row 15, in column C.
                        // The "Optimization" line is shown only when the home amount is non-zero
                        // and differs from the overall total.
                        row = 15;
                        if (curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount != 0 && !curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount.Equals(curReobookinProfitList.Value.OptimizedIncreaseAmount))
                        {
                            // In column C, the home amount is written as a value, not as a
                            // formula.
                            sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount, OptimizationExcelHelpers.MoneyFormatLong(currsign)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                            row++;
                        }
                    }
                    else
                    {
                        // Without profitable carriers, the home and alien totals are the text "0"
                        // instead of SUM formulas.
                        sheet.Cells[carrierRow, col0].SetCell("0", true, true, ExcelBorderStyle.Thin);
                        col0++;
                        sheet.Cells[carrierRow, col0].SetCell("0", true, true, ExcelBorderStyle.Thin);
                        row = 15;
                        if (curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount != 0 && !curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount.Equals(curReobookinProfitList.Value.OptimizedIncreaseAmount))
                        {
                            // The breakdown line keeps its slot but shows 0, so the labels written
                            // later under the same condition still line up with it.
                            sheet.Cells[row, 3].SetCell(0, ExcelHorizontalAlignment.Right, $"# ##0 {currsign}").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                            row++;
                        }
                    }

                    // The Alien PCC line follows the home line in column C, and only when its
                    // amount is positive.
                    if (curReobookinProfitList.Value.OptimizedRebookingAlienPccIncreaseAmount > 0)
                    {
                        sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizedRebookingAlienPccIncreaseAmount, OptimizationExcelHelpers.MoneyFormatLong(currsign)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        row++;
                    }

                    // The notification sum and the grand total are written only when some profit
                    // exists. The grand total also feeds the Realized profit cell and the summary
                    // Total line.
                    if (curReobookinProfitList.Value.RebookingProfitList.Any(x => x.TotalProfit > 0))
                    {
                        // col0 moves from G to H, the notification column.
                        col0++;
                        sheet.Cells[carrierRow, col0].SetCellFormula($"SUM({firstComiCell}:{firstOptimizableComiSumCell})", true, true, ExcelBorderStyle.Thin, $"# ##0 {currsign}");
                        if (curReobookinProfitList.Value.EmailProfit > 0)
                        {
                            // The notification breakdown line refers to the sum cell instead of
                            // copying its value.
                            sheet.Cells[row, 3].SetCellFormula(sheet.Cells[carrierRow, col0].Address, OptimizationExcelHelpers.MoneyFormatLong(currsign)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                            row++;
                        }

                        // col0 now points at column I, the grand total. The share loop below also
                        // uses col0 to find this cell.
                        col0++;

                        sheet.Cells[carrierRow, col0].SetCellFormula($"SUM({firstTotalCell}:{firstOptimizableTotalSumCell})", true, true, ExcelBorderStyle.Thin, $"# ##0 {currsign}");
                        // The breakdown Total line and realcell both refer to the same grand total
                        // cell. As a result, the Realized profit ratios in the amount table follow
                        // that total.
                        sheet.Cells[row, 3].SetCellFormula(sheet.Cells[carrierRow, col0].Address, OptimizationExcelHelpers.MoneyFormatLong(currsign)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        realcell.SetCellFormula(sheet.Cells[carrierRow, col0].Address, false, false, ExcelBorderStyle.Thin, OptimizationExcelHelpers.MoneyFormatLong(currsign));

                        sheet.Cells[row, 3].Style.Font.Bold = true;

                        // Calculation is forced here so that the formulas now in place have values
                        // in the saved file.
                        sheet.Calculate();

                        // realAmount is the reported increase from the data, not the spreadsheet
                        // total. The average text written below is based on it.
                        var realAmount = curReobookinProfitList.Value.OptimizedIncreaseAmount;
                        if (rankMedian.HasValue)
                        {
                            // With stat analysis on, the Realized count cell becomes rich text
                            // reading "median / average".
                            realBookRow.SetCell(null, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                            // The median run comes first, small and grey, followed by the average
                            // in normal size and black.
                            var amountIncreaseAverage = realBookRow.RichText.Add($"{rankMedian.Value:F0} {currsign} / ");
                            amountIncreaseAverage.Bold = false;
                            amountIncreaseAverage.Size = 9;
                            amountIncreaseAverage.Color = Color.DarkGray;
                            // Average realized profit is the total increase divided by optimized
                            // count.
                            var rowProfitValue = realBookRow.RichText.Add(((realAmount / curReobookinProfitList.Value.OptimizedCount).ToString(decimals) + $" {currsign}"));
                            // Example: a realAmount of 1500 over 6 optimized bookings with F0
                            // gives "250 €", shown after the median run.
                            rowProfitValue.Bold = false;
                            rowProfitValue.Size = 11;
                            rowProfitValue.Color = Color.Black;
                            realBookRow.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            realBookRow.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                            // условие перемещения строки профита к графику
                            var iRow = 17;
                            if (curReobookinProfitList.Value.ProcessedInstanceCount == curReobookinProfitList.Value.ProcessedCount) iRow++;
                            if (curReobookinProfitList.Value.ProcessedCount == curReobookinProfitList.Value.AttemptedCount) iRow++;
                            // The average header is rebuilt as rich text to match the Realized
                            // cell, with "Median / " small and grey followed by "Avg. profit" in
                            // bold.
                            OptimizationExcelHelpers.HeaderCell(avgHead, null, ExcelHorizontalAlignment.Center);
                            var averageMedianNotation = avgHead.RichText.Add("Median / ");
                            averageMedianNotation.Bold = false;
                            averageMedianNotation.Size = 9;
                            averageMedianNotation.Color = Color.DarkGray;
                            var averageProfitNotation = avgHead.RichText.Add("Avg. profit");
                            averageProfitNotation.Bold = true;
                            averageProfitNotation.Size = 11;
                            averageProfitNotation.Color = Color.Black;
                            avgHead.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            avgHead.Style.Fill.PatternType = ExcelFillStyle.Solid;
                            OptimizationExcelHelpers.ApplyHeaderFill(avgHead);
                            avgHead.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        }

                        // The cancellation lines start one row below the breakdown Total line.
                        row++;
                        // Each cancellation amount gets a line only when the option is on and the
                        // amount is positive. The matching labels are written later with their own
                        // tests.
                        if (OptParams.ShowCancellation && curReobookinProfitList.Value.CancellationAmount > 0)
                        {
                            sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.CancellationAmount, false, false, ExcelHorizontalAlignment.Right, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.Gray);
                            sheet.Cells[row, 3].Style.Font.Size = sheet.Cells[row, 3].Style.Font.Size - 2;
                            sheet.Cells[row, 3].Style.Font.Italic = true;
                            row++;
                        }
                        if (OptParams.ShowCancellation && curReobookinProfitList.Value.RouteChangedAmount > 0)
                        {
                            sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.RouteChangedAmount, false, false, ExcelHorizontalAlignment.Right, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.Gray);
                            sheet.Cells[row, 3].Style.Font.Size = sheet.Cells[row, 3].Style.Font.Size - 2;
                            sheet.Cells[row, 3].Style.Font.Italic = true;
                            row++;
                        }
                        if (OptParams.ShowCancellation && curReobookinProfitList.Value.JourneyChangedAmount > 0)
                        {
                            sheet.Cells[row, 3].SetCell(curReobookinProfitList.Value.JourneyChangedAmount, false, false, ExcelHorizontalAlignment.Right, OptimizationExcelHelpers.MoneyFormatLong(currsign));
                            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.Gray);
                            sheet.Cells[row, 3].Style.Font.Size = sheet.Cells[row, 3].Style.Font.Size - 2;
                            sheet.Cells[row, 3].Style.Font.Italic = true;
                            row++;
                        }
                    }
                    else
                    {
                        // Without profit, the notification and total sums are the text "0", the
                        // breakdown line shows a numeric 0, and realcell keeps its 0 placeholder.
                        col0++;
                        sheet.Cells[carrierRow, col0].SetCell("0", true, true, ExcelBorderStyle.Thin);
                        col0++;
                        sheet.Cells[carrierRow, col0].SetCell("0", true, true, ExcelBorderStyle.Thin);
                        sheet.Cells[row, 3].SetCell(0, ExcelHorizontalAlignment.Right, $"# ##0 {currsign}").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    }
                    // Fills in each carrier's share of the grand Total. Only rows marked "+"
                    // qualify, and col0 here points at the Total sum cell.
                    var iRow1 = carrierHeadRow + 1;
                    while (iRow1 <= carrierRow - 1)
                    {
                        if (sheet.Cells[iRow1, col + 8].Value != (object)"+")
                        {
                            iRow1++;
                            continue;
                        }
                        sheet.Cells[iRow1, col + 8].SetCellFormula($"{sheet.Cells[iRow1, col + 7].Address}/{sheet.Cells[carrierRow, col0].Address}", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "0.0%");
                        // The font size is taken from column G of the same row, minus two points.
                        sheet.Cells[iRow1, col + 8].Style.Font.Size = sheet.Cells[iRow1, col + 5].Style.Font.Size - 2;
                        sheet.Cells[iRow1, col + 8].Style.Font.Italic = true;
                        sheet.Cells[iRow1, col + 8].Style.Font.Color.SetColor(Color.DarkGray);
                        iRow1++;
                    }

                    // Percentage labels beside the breakdown lines. Row 13 is the Total line, or
                    // row 14 when an Alien PCC line exists. Blank is shown when either value is
                    // missing, is not positive, or equals the total.
                    row = 11;
                    var totalRow = 13;
                    if (curReobookinProfitList.Value.OptimizedRebookingAlienPccIncreaseAmount > 0)
                        totalRow++;
                    // Column D of row 11 divides C11 by the Total line cell. For example, 500 over
                    // 2000 shows 25%. The result is blank when either value is missing or not
                    // positive, or when the two are equal.
                    sheet.Cells[row, 4].SetCellFormula($"IF(AND({sheet.Cells[totalRow, 3].Address}>0,{sheet.Cells[row, 3].Address}>0,{sheet.Cells[totalRow, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>{sheet.Cells[totalRow, 3].Address}),{sheet.Cells[row, 3].Address}/{sheet.Cells[totalRow, 3].Address},\"\")", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.None, "0%");
                    sheet.Cells[row, 4].Style.Font.Size = sheet.Cells[row, 4].Style.Font.Size - 2;
                    sheet.Cells[row, 4].Style.Font.Italic = true;
                    sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.DarkGray);
                    row++;
                    // When an Alien PCC line exists, row 12 also gets the same percentage formula.
                    if (curReobookinProfitList.Value.OptimizedRebookingAlienPccIncreaseAmount > 0)
                    {
                        sheet.Cells[row, 4].SetCellFormula($"IF(AND({sheet.Cells[totalRow, 3].Address}>0,{sheet.Cells[row, 3].Address}>0,{sheet.Cells[totalRow, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>{sheet.Cells[totalRow, 3].Address}),{sheet.Cells[row, 3].Address}/{sheet.Cells[totalRow, 3].Address},\"\")", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.None, "0%");
                        sheet.Cells[row, 4].Style.Font.Size = sheet.Cells[row, 4].Style.Font.Size - 2;
                        sheet.Cells[row, 4].Style.Font.Italic = true;
                        sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.DarkGray);
                        row++;
                    }

                    // One more percentage is written on the next row, which is row 12 without the
                    // Alien line and row 13 with it.
                    sheet.Cells[row, 4].SetCellFormula($"IF(AND({sheet.Cells[totalRow, 3].Address}>0,{sheet.Cells[row, 3].Address}>0,{sheet.Cells[totalRow, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>\"\",{sheet.Cells[row, 3].Address}<>{sheet.Cells[totalRow, 3].Address}),{sheet.Cells[row, 3].Address}/{sheet.Cells[totalRow, 3].Address},\"\")", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.None, "0%");
                    sheet.Cells[row, 4].Style.Font.Size = sheet.Cells[row, 4].Style.Font.Size - 2;
                    sheet.Cells[row, 4].Style.Font.Italic = true;
                    sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.DarkGray);

                    col0++;

                    // The labels are written after the values, following the same conditions, so
                    // that each label lines up with the amount written above.
                    row = 15;
                    if (curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount != 0 && !curReobookinProfitList.Value.OptimizedRebookingHomePccIncreaseAmount.Equals(curReobookinProfitList.Value.OptimizedIncreaseAmount))
                    {
                        // Labels go in column B, beside the amounts written earlier in column C.
                        OptimizationExcelHelpers.LabelCell(sheet.Cells[row, 2], "Optimization");
                        row++;
                    }
                    if (curReobookinProfitList.Value.OptimizedRebookingAlienPccIncreaseAmount > 0)
                    {
                        OptimizationExcelHelpers.LabelCell(sheet.Cells[row, 2], "Alien PCC");
                        row++;
                    }
                    if (curReobookinProfitList.Value.EmailProfit > 0)
                    {
                        OptimizationExcelHelpers.LabelCell(sheet.Cells[row, 2], "Notification");
                        row++;
                    }
                    // The Total label is always written, on the row after whichever optional lines
                    // were labelled.
                    OptimizationExcelHelpers.LabelCell(sheet.Cells[row, 2], "Total");
                    row++;

                    // Each cancellation label carries its count in brackets, as a grey italic
                    // rich-text run.
                    if (OptParams.ShowCancellation && curReobookinProfitList.Value.CancellationAmount > 0)
                    {
                        sheet.Cells[row, 2].SetCell("Whereas cancelled", false, ExcelHorizontalAlignment.Left);
                        sheet.Cells[row, 2].Style.Font.Size = sheet.Cells[row, 2].Style.Font.Size - 2;
                        sheet.Cells[row, 2].Style.Font.Italic = true;
                        sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.Gray);
                        var cancelledCountNotation = sheet.Cells[row, 2].RichText.Add($" ({curReobookinProfitList.Value.CancelledCount})");
                        cancelledCountNotation.Color = Color.Gray;
                        cancelledCountNotation.Italic = true;
                        // The run size is read from the cell after the two-point reduction, so
                        // both parts of the label show at the same size.
                        cancelledCountNotation.Size = sheet.Cells[row, 2].Style.Font.Size;
                        row++;
                    }
                    if (OptParams.ShowCancellation && curReobookinProfitList.Value.RouteChangedAmount > 0)
                    {
                        sheet.Cells[row, 2].SetCell("Route changed", false, ExcelHorizontalAlignment.Left);
                        sheet.Cells[row, 2].Style.Font.Size = sheet.Cells[row, 2].Style.Font.Size - 2;
                        sheet.Cells[row, 2].Style.Font.Italic = true;
                        sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.Gray);
                        var rcaccountNotation = sheet.Cells[row, 2].RichText.Add($" ({curReobookinProfitList.Value.RouteChangedCount})");
                        rcaccountNotation.Color = Color.Gray;
                        rcaccountNotation.Italic = true;
                        rcaccountNotation.Size = sheet.Cells[row, 2].Style.Font.Size;
                        row++;
                    }
                    // Unlike the value block, this tests the count rather than the amount, so the
                    // label rows and value rows can differ.
                    if (OptParams.ShowCancellation && curReobookinProfitList.Value.JourneyChangedCount > 0)
                    {
                        sheet.Cells[row, 2].SetCell("Journey changed", false, ExcelHorizontalAlignment.Left);
                        sheet.Cells[row, 2].Style.Font.Size = sheet.Cells[row, 2].Style.Font.Size - 2;
                        sheet.Cells[row, 2].Style.Font.Italic = true;
                        sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.Gray);
                        var jcaccountNotation = sheet.Cells[row, 2].RichText.Add($" ({curReobookinProfitList.Value.JourneyChangedCount})");
                        jcaccountNotation.Color = Color.Gray;
                        jcaccountNotation.Italic = true;
                        jcaccountNotation.Size = sheet.Cells[row, 2].Style.Font.Size;
                        row++;
                    }
                    #endregion

                    // The PNR lists start on a new printed page.
                    sheet.Row(carrierRow).PageBreak = true;

                    // The PNR lists begin six rows below the totals row.
                    var prow = carrierRow + 6;
                    // With ShowPnrDetails set to None, the whole list is skipped, including its
                    // header.
                    if (OptParams.ShowPnrDetails != ShowPnrDetailsEnum.None)
                    {
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col], ReportStrings.SystemOptimizationProfitReport_PNRs, ExcelHorizontalAlignment.Center);
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col + 1], "Carrier", ExcelHorizontalAlignment.Center);
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col + 2], "Geo Type", ExcelHorizontalAlignment.Center);
                        // The header comment lists the Geo Type codes that appear in column D.
                        sheet.Cells[prow, col + 2].AddComment("D - Domestic\nR - Regional\nI - Intercontinental", "Report Generator");
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col + 3], "Origin", ExcelHorizontalAlignment.Center);
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col + 4], "Destination", ExcelHorizontalAlignment.Center);
                        OptimizationExcelHelpers.HeaderCell(sheet.Cells[prow, col + 5], "Realized", ExcelHorizontalAlignment.Center);
                        prow++;
                        // The detail kinds are flags. Each list section is written when its bit is
                        // set.
                        if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowOptimized) == ShowPnrDetailsEnum.ShowOptimized)
                        {
                            // Realized bookings are listed by increase, descending. Each row looks
                            // up the booking to add comments and status marks.
                            foreach (var ePnrRealized in curReobookinProfitList.Value.optimizedPnrs.Keys.OrderByDescending(x => curReobookinProfitList.Value.optimizedPnrs[x].Increase))
                            {
                                // Realized rows get a fill colour. Text format keeps the PNR code
                                // exactly as typed.
                                var pnrCell = sheet.Cells[prow, col].SetCell(ePnrRealized.Pnr, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                pnrCell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                sheet.Cells[prow, col].Style.Numberformat.Format = "@";
                                var pnrCc = sheet.Cells[prow, col + 1].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Cc, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrCc.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                var pnrGeo = sheet.Cells[prow, col + 2].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Geo, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrGeo.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                var pnrOrigin = sheet.Cells[prow, col + 3].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Origin, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrOrigin.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                var pnrDestination = sheet.Cells[prow, col + 4].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Destination, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrDestination.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                var resultcell1 = sheet.Cells[prow, col + 5].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Increase, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"# ##0 {currsign}");
                                resultcell1.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(230, 230, 230));
                                // These variables are declared outside the try block, so the later
                                // steps can still tell what the lookup produced when it failed or
                                // found nothing.
                                DateTime lastSuccessSyncTime = DateTime.MinValue;
                                EVDEFEN.Travel.DataFabric.GdsBooking backSearchBooking = null;
                                double? avg = null;
                                // A failed lookup for one booking is logged, and the row is kept
                                // without booking details.
                                try
                                {
                                    // The booking is looked up by GDS and PNR code. A null result
                                    // skips the comments and the saving comparison.
                                    backSearchBooking = GdsBooking.GetBooking(context, curReobookinProfitList.Key.Gds, ePnrRealized.Pnr, null);
                                    if (backSearchBooking != null)
                                    {
                                        // The backoffice reference becomes a small Courier New
                                        // comment on the PNR cell, but only when an id is present
                                        // and not empty.
                                        if (backSearchBooking.BackofficeId?.IsEmpty == false)
                                        {
                                            var commentaryString = $"Backoffice reference: {backSearchBooking.BackofficeId.Id} ";
                                            var comment1 = sheet.Cells[prow, col].AddComment(commentaryString, "Report Generator");
                                            comment1.Font.FontName = "Courier New";
                                            comment1.Font.Bold = false;
                                            comment1.Font.Size = 8;
                                        }

                                        // This call attaches the change-history comment to the
                                        // Realized value cell and returns the summed saving. The
                                        // alien office is passed only for Alien changes.
                                        avg = await GetRebookCommentForBookingAsync(context, backSearchBooking, curReobookinProfitList.Key.SchemeId, curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].InstanceId, backSearchBooking.HomePCC, ePnrRealized.Type == ChangeType.Alien ? ePnrRealized.Pcc : null, ePnrRealized.Type, curReobookinProfitList.Key.Currency, sheet.Cells[prow, col + 5], ctx).ConfigureAwait(false);
                                    }
                                }
                                catch (Exception e1)
                                {
                                    Serilog.Log.ForContext<OptimizationProfitMainPart>()
                                        .Warning(e1, "OptimizationProfitReport build exception");
                                }

                                // Segments and tickets both stay null when the booking was not
                                // found. The cancelled-itinerary test treats that as no active
                                // segment and no actual ticket, so with ShowCancellation on, such
                                // a row is marked cancelled.
                                var gdsFlightSegments = backSearchBooking?.GetRealFlightSegments(context);
                                EVDEFEN.Travel.DataFabric.GdsTicketTiny[] tickets = null;
                                if (backSearchBooking != null)
                                {
                                    tickets = await backSearchBooking.GetTicketsAsync(context, ctx).ConfigureAwait(false);
                                }

                                // For Alien changes, the office is appended to the PNR in grey
                                // brackets.
                                if (ePnrRealized.Type == ChangeType.Alien)
                                {
                                    var richComment = pnrCell.RichText.Add($" ({ePnrRealized.Pcc})");
                                    richComment.Italic = true;
                                    richComment.Color = Color.Gray;
                                    richComment.Size = pnrCell.Style.Font.Size - 2;
                                }
                                // Status marks are checked in order and at most one is applied. A
                                // cancelled itinerary (no active segment and no actual ticket)
                                // takes priority over segment status codes, route changes and
                                // journey changes.
                                if (OptParams != null &&
                                    OptParams.ShowCancellation &&
                                    (gdsFlightSegments == null ||
                                     !gdsFlightSegments.Any(x => !x.IsMissed)) &&
                                    (tickets == null ||
                                     !tickets.Any(x => x.IsActual)))
                                {
                                    // Each status mark puts the PNR in italics, appends a grey
                                    // note two points smaller, and greys all six columns of the
                                    // row.
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (cancelled itinerary)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && (gdsFlightSegments != null && gdsFlightSegments.Any(x => !x.IsMissed && x.Status == "HX") && (tickets == null || !tickets.Any(x => x.IsActual))))
                                {
                                    // The HX, UC and US checks look only at segments not marked
                                    // missed, and only when no actual ticket exists. The first
                                    // code that matches wins.
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (HX segment)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && (gdsFlightSegments != null && gdsFlightSegments.Any(x => !x.IsMissed && x.Status == "UC") && (tickets == null || !tickets.Any(x => x.IsActual))))
                                {
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (UC segment)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && (gdsFlightSegments != null && gdsFlightSegments.Any(x => !x.IsMissed && x.Status == "US") && (tickets == null || !tickets.Any(x => x.IsActual))))
                                {
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (US segment)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].RouteChanged)
                                {
                                    // The route-changed and journey-changed marks come from flags
                                    // on the realized entry and do not look at tickets.
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (route changed)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].JourneyChanged)
                                {
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (journey changed)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }
                                else if (OptParams != null && OptParams.ShowCancellation && UpdateResultList?.Any(bur => bur.Key.Equals(backSearchBooking.GdsBookingId)) == true && (tickets == null || !tickets.Any(x => x.IsActual)))
                                {
                                    // This last mark needs the booking id to be present in
                                    // UpdateResultList, the same dictionary that supplies the sync
                                    // note below.
                                    pnrCell.Style.Font.Italic = true;
                                    var commex = pnrCell.RichText.Add(" (not exist/cancelled)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                    sheet.Cells[prow, col, prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                }

                                // The adjusted and boosted notes do not depend on the status
                                // marks, so they can be added on top of one of them.
                                if (OptParams.ShowAdjustments && curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Adjusted)
                                {
                                    var commex = pnrCell.RichText.Add(" (adjusted)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    commex.Size = pnrCell.Style.Font.Size - 2;
                                }
                                if (ePnrRealized.Boosted)
                                {
                                    var commex = pnrCell.RichText.Add(" (boosted)");
                                    commex.Color = Color.Gray;
                                    commex.Italic = true;
                                    // Boosted rows get a different fill across all six columns.
                                    sheet.Cells[prow, col, prow, col + 5].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(226, 239, 218));
                                }

                                // The increase is shown in red when flagged for zero attention, or
                                // when it differs by more than 1 from the value recalculated from
                                // the rebooking comment.
                                if (OptParams.ShowAdjustments && curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].TotalZeroAttention || avg.HasValue && Math.Abs(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].Increase - (double)avg.Value) > 1)
                                {
                                    // && binds tighter than ||, so either test alone turns the
                                    // value red. Example: an increase of 250 against a
                                    // recalculated 248.5 differs by 1.5, which is more than 1, so
                                    // the value turns red.
                                    sheet.Cells[prow, col + 5].Style.Font.Color.SetColor(Color.Red);
                                }

                                // Run count, tags and sync state are written in white font, so
                                // they are present but not visible.
                                sheet.Cells[prow, col + 6].SetCell((double)curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].RunCount).Style.Font.Color.SetColor(Color.White);
                                // Run count goes in column H, instance tags in column I, and the
                                // sync text in column J.
                                sheet.Cells[prow, col + 7].SetCell(curReobookinProfitList.Value.optimizedPnrs[ePnrRealized].InstanceTags).Style.Font.Color.SetColor(Color.White);
                                if (backSearchBooking != null)
                                {
                                    lastSuccessSyncTime = backSearchBooking.LastSuccessSyncTime;
                                    var lsst = $"{lastSuccessSyncTime:G}";
                                    // A booking found in UpdateResultList shows the sync state and
                                    // error stored there, marked as updated before the build.
                                    // Otherwise the booking's own sync state and last error are
                                    // shown.
                                    if (UpdateResultList?.TryGetValue(backSearchBooking.GdsBookingId, out var tvalue) == true && tvalue != null)
                                    {
                                        lsst += $"    (UPDATED BEFORE REPORT BUILD) ({tvalue?.SyncState}) {tvalue?.SyncError}";
                                    }
                                    else
                                    {
                                        lsst += $"    ({backSearchBooking.SyncState}) {backSearchBooking.LastSyncError}";
                                    }
                                    sheet.Cells[prow, col + 8].SetCell(lsst).Style.Font.Color.SetColor(Color.White);
                                }

                                prow++;
                            }
                        }
                        if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowOptimizable) == ShowPnrDetailsEnum.ShowOptimizable)
                        {
                            // Optimizable PNRs already listed as realized are skipped, matched by
                            // PNR code.
                            foreach (var ePnrOptimizable in curReobookinProfitList.Value.optimizablePnrs.Keys.Distinct().Where(x => !curReobookinProfitList.Value.optimizedPnrs.Keys.Any(k => k.Pnr == x)).OrderBy(x => x))
                            {
                                // Optimizable rows use a lighter fill and an empty Realized cell.
                                var pnrCell = sheet.Cells[prow, col].SetCell(ePnrOptimizable, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                pnrCell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                sheet.Cells[prow, col].Style.Numberformat.Format = "@";
                                // optimizablePnrs is indexed by PNR code. optimizedPnrs, by
                                // contrast, is keyed by objects carrying Pnr, Pcc, Type and
                                // Boosted.
                                var curOptimizablePnr = curReobookinProfitList.Value.optimizablePnrs[ePnrOptimizable];
                                var pnrCc = sheet.Cells[prow, col + 1].SetCell(curOptimizablePnr.Cc, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrCc.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                var pnrGeo = sheet.Cells[prow, col + 2].SetCell(curOptimizablePnr.Geo, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrGeo.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                var pnrOrigin = sheet.Cells[prow, col + 3].SetCell(curOptimizablePnr.Origin, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrOrigin.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                var pnrDestination = sheet.Cells[prow, col + 4].SetCell(curOptimizablePnr.Dest, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                pnrDestination.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                var resultCell = sheet.Cells[prow, col + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                resultCell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(240, 240, 240));
                                sheet.Cells[prow, col + 6].SetCell((double)curOptimizablePnr.RunCount).Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[prow, col + 7].SetCell(curOptimizablePnr.InstanceTags).Style.Font.Color.SetColor(Color.White);
                                prow++;
                            }
                        }
                        if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowProcessed) == ShowPnrDetailsEnum.ShowProcessed)
                        {
                            foreach (var ePnrAttempted in curReobookinProfitList.Value.attemptedPnrs.Keys.Distinct().Where(x => !curReobookinProfitList.Value.optimizedPnrs.Keys.Any(k => k.Pnr == x)).OrderBy(x => x))
                            {
                                // Attempted PNRs that were not realized are listed in grey, sorted
                                // by code.
                                sheet.Cells[prow, col].SetCell(ePnrAttempted, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col].Style.Numberformat.Format = "@";
                                sheet.Cells[prow, col].Style.Font.Color.SetColor(Color.Gray);
                                var curAttemptedPnr = curReobookinProfitList.Value.attemptedPnrs[ePnrAttempted];
                                sheet.Cells[prow, col + 1].SetCell(curAttemptedPnr.Cc, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 2].SetCell(curAttemptedPnr.Geo, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 3].SetCell(curAttemptedPnr.Origin, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 4].SetCell(curAttemptedPnr.Dest, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 1].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 2].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 3].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 4].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 5].Style.Font.Color.SetColor(Color.Gray);
                                sheet.Cells[prow, col + 6].SetCell((double)curAttemptedPnr.RunCount).Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[prow, col + 7].SetCell(curAttemptedPnr.InstanceTags).Style.Font.Color.SetColor(Color.White);
                                prow++;
                            }

                            // Processed PNRs are listed after attempted ones, in a lighter grey.
                            // The list does not exclude PNRs already shown as attempted.
                            foreach (var ePnrProcessed in
                                curReobookinProfitList.Value.processedPnrs.Keys.Distinct().Where(x => !curReobookinProfitList.Value.optimizedPnrs.Keys.Any(k => k.Pnr == x)).OrderBy(x => x))
                            {
                                // Processed PNRs that were not realized are listed the same way,
                                // in light grey.
                                sheet.Cells[prow, col].SetCell(ePnrProcessed, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col].Style.Numberformat.Format = "@";
                                sheet.Cells[prow, col].Style.Font.Color.SetColor(Color.LightGray);
                                var curProcessedPnr = curReobookinProfitList.Value.processedPnrs[ePnrProcessed];
                                sheet.Cells[prow, col + 1].SetCell(curProcessedPnr.Cc, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 2].SetCell(curProcessedPnr.Geo, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 3].SetCell(curProcessedPnr.Origin, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 4].SetCell(curProcessedPnr.Dest, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                                sheet.Cells[prow, col].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 1].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 2].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 3].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 4].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 5].Style.Font.Color.SetColor(Color.LightGray);
                                sheet.Cells[prow, col + 6].SetCell((double)curProcessedPnr.RunCount).Style.Font.Color.SetColor(Color.White);
                                sheet.Cells[prow, col + 7].SetCell(curProcessedPnr.InstanceTags).Style.Font.Color.SetColor(Color.White);
                                prow++;
                            }
                        }
                    }
                    // Printing fits the sheet to one page width, with any number of pages in
                    // height.
                    sheet.PrinterSettings.Orientation = eOrientation.Landscape;
                    sheet.PrinterSettings.FitToPage = true;
                    sheet.PrinterSettings.FitToWidth = 1;
                    sheet.PrinterSettings.FitToHeight = 0;
                }
            }
            finally
            {
                // Clears the large per-report data and forces a collection, whether building
                // succeeded or not. After this the part cannot be built again without reloading
                // its data.
                GdsRebookingProfitDataDict = null;
                SummaryProfitData = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Получение комментария к бронированию, который содержит информацию об изменениях, которые внесла система в оптимизируемое бронь.
        /// Сюда же суммируются изменения от актуального бронирования.
        /// </summary>
        /// <param name="context">Текущий контекст.</param>
        /// <param name="booking">Бронирование.</param>
        /// <param name="schemeId">Идентификатор схемы, по которой ведется оптимизация.</param>
        /// <param name="instanceId">Идентификатор попытки, по которой ведется оптимизация.</param>
        /// <param name="homePcc">PCC ПМ.</param>
        /// <param name="alienPcc">PCC, в котором выполняется бронирование с наилучшим тарифом.</param>
        /// <param name="type">Тип изменений, информацию о которых нужно включить в комментарий.</param>
        /// <param name="currency">Целевая валюта для приведение сумм изменений к единому виду.</param>
        /// <param name="cell">Отчетная ячейка.</param>
        /// <param name="ct">Токен контроля отмены операции.</param>
        /// <returns>Разница между первоначальной и оптимизированной ценами.</returns>
        private async Task<double> GetRebookCommentForBookingAsync(DataContext context, GdsBooking booking, Guid schemeId, Guid instanceId,
            string homePcc, string alienPcc, ChangeType type, string currency,
            ExcelRange cell, CancellationToken ct)
        {
            // Entries are grouped by change time. Each list mixes text lines with true markers, and
            // every marker becomes a line break in the comment.
            var optFacts = new Dictionary<DateTime, List<object>>();

            // Savings are summed as positive numbers. Each fact with a negative increase adds its
            // absolute value.
            var ret = 0d;

            // All cost-change facts stored for the booking are read here. The attempt filter below
            // is applied in memory.
            var gds = await GdsBookingOptimizationData.GetCostsChangeFactsAsync(context, booking.Id, ct).ConfigureAwait(false);
            // An empty instanceId keeps the facts of all attempts. Otherwise only facts of that
            // attempt and facts with no attempt are kept.
            var allFacts = gds
                .Where(x => instanceId == Guid.Empty || x.InstanceId == null || x.InstanceId == instanceId)
                .ToList();

            if (booking.PNR == "Q7KG2G") System.Diagnostics.Debugger.Break();

            // Only system change types with a decrease are used. Office change needs the rebook office
            // to equal the pricing office. Alien needs them to differ, with the rebook office equal to
            // alienPcc.
            var gdsOptFacts = allFacts.Where(x => 
                _systemChangeTypes.Any(t => t == x.ChangeType) && (type == ChangeType.OfficeChange && x.RebookPcc == x.PricingPcc ||
                type == ChangeType.Alien && x.RebookPcc != x.PricingPcc && x.RebookPcc == alienPcc) && x.Increase < 0).ToList();

            if (gdsOptFacts.Any())
            {
                // Each optimisation fact adds its saving to ret and a block to the list for its
                // change time: the amount, then one line per changed segment, then a blank line.
                foreach (var fact in gdsOptFacts)
                {
                    if (!optFacts.ContainsKey(fact.Changed)) optFacts[fact.Changed] = new List<object>();
                    // Example: a fact with Increase -120 adds 120 to ret.
                    ret += Convert.ToDouble(-fact.Increase);

                    // The text shows the amount in the fact's own currency, while ret adds the raw
                    // number.
                    optFacts[fact.Changed].Add(new MoneyValue(-fact.Increase, fact.Currency)
                                                               .ToMoneyString(MoneyStyles.ShortStyle));
                    optFacts[fact.Changed].Add(true);

                    // Child and infant presence decides whether adult fare basis changes get an "ADT:"
                    // prefix.
                    var details = await fact.GetDetailsAsync(context, ct).ConfigureAwait(false);
                    // Passenger types are compared after normalisation by PaxTypeHelper.
                    var cldExist = details.Any(x => PaxTypeHelper.NormalizePaxType(x.PaxType) == "CHD");
                    var infExist = details.Any(x => PaxTypeHelper.NormalizePaxType(x.PaxType) == "INF");

                    // Keys are segment lines that still hold the placeholder. Values are the
                    // fare-basis notes gathered from every passenger type.
                    var segmentsInfo = new Dictionary<string, List<string>>();

                    // Details are read in Index order, and segments within each detail in
                    // OldNumber order.
                    foreach (var detail in details.OrderBy(x => x.Index))
                    {
                        foreach (var segInfo in detail.Segments.OrderBy(x => x.OldNumber))
                        {
                            // A segment whose fare basis and booking class are both unchanged adds
                            // nothing.
                            if (segInfo.FromFarebasis == segInfo.ToFarebasis && segInfo.FromBookingClass == segInfo.ToBookingClass) continue;

                            string fareBasisChange = null;

                            // The segment text keeps the "@PaxInfo" placeholder, which is filled with
                            // the collected fare bases once all details are read.
                            var seg = $"{segInfo.NewNumber} {segInfo.CarrierCode}{segInfo.FlightNumber.PadLeft(4, ' ')} {segInfo.DepartureLocal.ToSmartString(GlobalSettings.BackofficeCulture).PadRight(16, ' ')} {segInfo.DepartureCode}{segInfo.ArrivalCode} {(segInfo.FromBookingClass != segInfo.ToBookingClass ? segInfo.FromBookingClass + "->" + segInfo.ToBookingClass : (segInfo.ToBookingClass ?? segInfo.FromBookingClass).PadRight(4, ' '))} @PaxInfo {segInfo.Status}";
                            // The same segment seen for another passenger type reuses the existing
                            // entry, so its fare bases are gathered on one line.
                            segmentsInfo.TryAdd(seg, new List<string>());
                            // Example: an adult segment changing from A to B gives "ADT:A->B" when
                            // a child is on the booking, and "A->B" otherwise. A passenger type
                            // other than ADT, CHD or INF leaves fareBasisChange null, so the new
                            // fare basis is added instead.
                            if (segInfo.FromFarebasis != segInfo.ToFarebasis)
                            {
                                if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "ADT") fareBasisChange = (cldExist || infExist ? "ADT:" : "") + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                                else if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "CHD") fareBasisChange = "CHD:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                                if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "INF") fareBasisChange = "INF:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                            }

                            if (fareBasisChange != null)
                            {
                                segmentsInfo[seg].Add(fareBasisChange);
                            }
                            else
                            {
                                // Without a fare basis change, the new fare basis is listed, or the
                                // old one when the new one is missing.
                                segmentsInfo[seg].Add(segInfo.ToFarebasis ?? segInfo.FromFarebasis);
                            }

                            fareBasisChange = null;
                        }

                    }

                    // Each distinct segment becomes one line, followed by a marker, under the
                    // fact's date.
                    foreach (string segInfo in segmentsInfo.Keys)
                    {
                        // Blank fare bases are dropped before joining. For example, "ADT:A->B" and
                        // "CHD:C->D" become "(ADT:A->B, CHD:C->D)".
                        optFacts[fact.Changed].Add(segInfo.Replace("@PaxInfo", "(" + string.Join(", " , segmentsInfo[segInfo].Where(x=> !string.IsNullOrWhiteSpace(x))) + ")"));
                        optFacts[fact.Changed].Add(true);
                    }

                    // One more marker closes the fact's block with a blank line.
                    optFacts[fact.Changed].Add(true);
                }
            }

            // Only the Email type adds the rebook facts read from GdsBookingCostsChangeFact.
            if (type == ChangeType.Email)
            {
                // An empty instanceId reads rebook facts for the whole booking. Otherwise only the
                // given attempt is read.
                var costsChangeFacts = (instanceId == Guid.Empty
                    ? (await GdsBookingCostsChangeFact.FindAsync(context, booking.Id, ct)
                        .ConfigureAwait(false))
                    : await GdsBookingCostsChangeFact.FindForInstanceAsync(context, booking.Id, instanceId, ct).ConfigureAwait(false))
                    .Where(x => x.ChangeType == BookingCostsChangeTypeEnum.Rebook && x.Increase < 0).ToList();

                if (costsChangeFacts.Any())
                {
                    foreach (var changeFact in costsChangeFacts)
                    {
                        if (changeFact == null) continue;

                        if (!optFacts.ContainsKey(changeFact.Changed)) optFacts[changeFact.Changed] = new List<object>();
                        // The optimisation fact closest in time to the change, among those less than
                        // 1500 ms after it or any time before it, supplies the amount. The change
                        // fact's own amount is used only when none exists.
                        var rebookFactFromChangeFact = allFacts.Where(x=>(x.Changed - changeFact.Changed).TotalMilliseconds < 1500).OrderBy(x => Math.Abs((x.Changed - changeFact.Changed).TotalMilliseconds)).FirstOrDefault();
                        // Example: a change at 10:00:00.000 with Increase -50, matched to an
                        // optimisation fact at 10:00:01.200 with Increase -45, adds 45 to ret.
                        ret += Convert.ToDouble((rebookFactFromChangeFact?.Increase ?? changeFact.Increase) * -1);
                        // The comment shows the change fact's own amount even when the sum above used
                        // the matched fact.
                        optFacts[changeFact.Changed].Add((new MoneyValue(changeFact.Increase * -1, changeFact.Currency)).ToMoneyString(MoneyStyles.ShortStyle));
                        optFacts[changeFact.Changed].Add(true);
                        // The reason follows the amount, then one marker ends the line and a
                        // second one leaves a blank line.
                        optFacts[changeFact.Changed].Add(changeFact.Reason);
                        optFacts[changeFact.Changed].Add(true);
                        optFacts[changeFact.Changed].Add(true);
                    }
                }
            }
        
            // The comment starts empty. Its first run is removed so the text holds only the runs added
            // below.
            var comment = cell.AddComment("", "Report generator");

            comment.RichText.RemoveAt(0);

            // Dates are listed oldest first. Each date has a bold header followed by its lines.
            foreach (var fact in optFacts.OrderBy(x=>x.Key))
            {
                // Adding stops once the text passes 25000 characters. The remaining dates are not
                // listed, but their amounts are already counted.
                if(comment.RichText.Text.Length > 25000)
                {
                    break;
                }

                // A null result from ToSmartString becomes an empty header.
                var mainRt = comment.RichText.Add((fact.Key.ToBackOfficeTime().ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) ?? ""));
                mainRt.FontName = "Courier New";
                mainRt.Bold = true;
                mainRt.Size = 8;


                // Every date header gets the office and country of the first matching fact, whenever
                // an alien office is given and differs from home.
                if (gdsOptFacts.Any() && !string.IsNullOrWhiteSpace(alienPcc) && homePcc != alienPcc)
                {
                    // The office lookup repeats for every date and always uses the first fact's
                    // rebook office.
                    var pcc = gdsOptFacts.FirstOrDefault()?.RebookPcc;
                    var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, pcc, false, ct).ConfigureAwait(false);
                    var pccPlace = await Place.FindOrCreatePlaceByIataCodeAsync(pccInfo?.HomeCityCode, 'C', context, ct).ConfigureAwait(false);
                    var rt = comment.RichText.Add($" ({pcc} - {pccPlace.CountryName})");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                };
                // A line break separates the header from the lines below it.
                comment.RichText.Add("\n");

                foreach (var line in fact.Value)
                {
                    // A true marker becomes a line break. Strings are written in 8-point Courier
                    // New.
                    if (line is bool)
                    {
                        comment.RichText.Add("\n");
                    }
                    else
                    {
                        var rt = comment.RichText.Add(line as string);
                        rt.FontName = "Courier New";
                        rt.Bold = false;
                        rt.Size = 8;
                    }
                }
            }

            // System profit settings add positive increases of the matching kinds. These enter the sum
            // with a negative sign.
            if ((GDSCommonSettings.OfficeChangeIsSystemProfit && type == ChangeType.OfficeChange)
                || (GDSCommonSettings.FareChangeIsSystemProfit && type == ChangeType.FareChange)
                || (GDSCommonSettings.CurrencyRateChangeIsSystemProfit && type == ChangeType.Rate))
            {
                // This searches the booking's facts with a positive increase among the four change
                // types. Their blocks are appended after the dated blocks, outside the
                // 25000-character limit, and each amount is subtracted from ret. For example, a
                // ret of 120 and a fact with Increase 30 give 90.
                var searchParams = new List<BackendParameter>
                {
                    new ("bookingid", booking.Id),
                    new(null, new List<BackendParameter>
                    {
                        new ("changetype", BookingCostsChangeTypeEnum.ReRated),
                        new ("changetype", BookingCostsChangeTypeEnum.ChangedWithoutRule),
                        new ("changetype", BookingCostsChangeTypeEnum.FareChanged),
                        new ("changetype", BookingCostsChangeTypeEnum.OfficeChanged)
                    }, BackendParameterCompareEnum.In),
                    new ("increase", 0, BackendParameterCompareEnum.Greater)
                };
                // For one attempt, facts with no attempt are kept as well.
                if (instanceId != Guid.Empty)
                {
                    // The In list on InstanceId matches either the given attempt or no attempt.
                    searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                    {
                        new ("InstanceId", instanceId),
                        new ("InstanceId", null)
                    }, BackendParameterCompareEnum.In));
                }

                var officeChanges = (await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParams, context, false, ct).ConfigureAwait(false)).ToArray();
                foreach (var changeFact in officeChanges)
                {
                    var rt = comment.RichText.Add((changeFact.Changed.ToBackOfficeTime().ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) + "\n"));
                    rt.FontName = "Courier New";
                    rt.Bold = true;
                    rt.Size = 8;
                    rt = comment.RichText.Add((new MoneyValue(changeFact.Increase * -1, changeFact.Currency)).ToMoneyString(MoneyStyles.ShortStyle) + "\n");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                    rt = comment.RichText.Add(changeFact.Reason + "\n");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                    ret += Convert.ToDouble(changeFact.Increase * -1);
                    comment.RichText.Add("\n");
                    comment.RichText.Add("\n");
                }
            }

            // An empty comment gets one empty run so the comment always has text.
            if (comment.RichText.Count == 0)
            {
                comment.RichText.Add("");
            }

            // The comment box is sized to its text.
            comment.AutoFit = true;

            // The caller treats this sum as the recalculated increase of the realized PNR.
            return ret;
        }
    }
}
