/*
 * Builds one worksheet per GDS rebooking-profit group in the EPPlus package, after first creating
 * a summary sheet that each group sheet links back to. Groups are visited in descending
 * PossibleAmount order. Each sheet is written top to bottom: a title and the report parameters, a
 * count table and an amount table, a per-carrier table with totals, a per-PNR detail table whose
 * time columns come from bookings loaded from the GDS, and a chart fed by a daily data table
 * written in white font. Many cells are formulas that point at fixed addresses or at addresses
 * remembered while earlier rows were written, so the row order below must be kept.
 * GdsRebookingProfitDataDict and SummaryProfitData are shared state: the loop reads them and the
 * finally block clears them.
 */
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Reports.V2.Statistic;
using EVDEFEN.Travel.DataFabric;


namespace EVDEFEN.Reports.V2.LostProfit
{
    public partial class LostProfitMainPart : ReportPartBase
    {
        /// <summary>
        /// Cancellation is checked before and after the summary page and at the start of each
        /// group, and the awaited loads inside a group also receive the token. Whatever the
        /// outcome, the finally block nulls the shared data. A second call on the same instance
        /// therefore finds GdsRebookingProfitDataDict null unless the data is built again first.
        /// </summary>
        public async Task GenerateGdsPagesAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
        {
            try
            {
                ctx.ThrowIfCancellationRequested();
                // Item2 of the returned tuple is the summary sheet's name. Each group sheet uses
                // it for the back-link in B2. When it is empty, the title stays plain text.
                var summaryLinks = await GenerateSummaryPageAsync(context, package, ctx).ConfigureAwait(false);
                ctx.ThrowIfCancellationRequested();

                // Key parts: Item1 is the scheme id searched below, Item2 the currency code, and
                // Item3 the GDS shown in the sheet name and in C8. Sorting by PossibleAmount
                // descending adds the sheets to the workbook from the largest possible amount to
                // the smallest.
                foreach (var curReobookinProfitList in GdsRebookingProfitDataDict.OrderByDescending(x => x.Value.PossibleAmount))
                {
                    ctx.ThrowIfCancellationRequested();

                    // A group whose processedPnrs is null or empty produces no sheet at all, even
                    // when its other lists hold entries.
                    if (curReobookinProfitList.Value.processedPnrs == null || curReobookinProfitList.Value.processedPnrs.Count < 1) continue;
                    // The currency symbol is appended to every money format on the sheet, so all
                    // amounts on one sheet share the group's currency.
                    var currencySymbol = BrivoLio.Currency.GetCurrency(curReobookinProfitList.Key.Item2, context, false).Symbol;
                    // Currencies listed in decCurrencies get two decimals in the text averages and
                    // the per-PNR average formats. All others are shown as whole units.
                    var moneyFormat = decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? "F2" : "F0";
                    var showCancellation = LostParams.ShowCancellation;
                    // The sheet-name suffix is the GDS, a dash and the currency code. It is never
                    // shortened, so it survives any truncation of the scheme name below.
                    var name = $"{curReobookinProfitList.Key.Item3.ToString()}-{curReobookinProfitList.Key.Item2}";

                    // All versions of a scheme share the same Id, so the search can return several
                    // rows. They are ordered newest version first.
                    var schemeX = await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter> { new("Id", curReobookinProfitList.Key.Item1, BackendParameterCompareEnum.EQ) }, context, false, ctx).ConfigureAwait(false);
                    var schemes = schemeX.OrderByDescending(x => x.VersionNumber);
                    var scheme = schemes.FirstOrDefault();
                    var schemeIndex = 0;
                    // The loop moves forward from the newest version until it reaches one whose
                    // Activated is set. If no version is activated, it stops at the last element,
                    // which is the lowest VersionNumber. If the search returned nothing, scheme is
                    // null and the name stays "Unknown name".
                    while (scheme != null && scheme.Activated == null && schemes.Count() > ++schemeIndex)
                        scheme = schemes.ElementAt(schemeIndex);
                    var name2 = "Unknown name";
                    if (scheme != null) name2 = scheme.Name;
                    var counter = 2;
                    // Excel limits sheet names to 31 characters, so a long scheme name is cut to
                    // leave room for two dots, the dash and name. Example: with a 9-character name
                    // and a 25-character scheme name, 34 > 30, so 30 − 2 − 9 = 19 characters are
                    // kept and the result is 19 + 2 + 1 + 9 = 31 characters. A 20-character scheme
                    // name fits (29 ≤ 30) and gives 20 + 1 + 9 = 30 characters with no dots.
                    var sheetName = (name2.Length + name.Length <= 30 ? name2 : $"{name2.Substring(0, 30 - counter - name.Length)}{new string('.', counter)}") + "-" + $"{name}";
                    // On a name clash, each retry takes one more character off the scheme name and
                    // adds one more dot. A scheme name that fits is kept whole and only gains
                    // the dots.
                    while (package.Workbook.Worksheets.Any(x => x.Name == sheetName))
                        sheetName = $"{name2.Substring(0, Math.Min(name2.Length, 30 - ++counter - name.Length))}{new string('.', counter)}" + "-" + $"{name}";
                    // Square brackets, slashes, backslashes, question marks, asterisks and colons
                    // cannot appear in worksheet names, so they are replaced before the sheet is
                    // added.
                    var ws = package.Workbook.Worksheets.Add(
                        sheetName
                            .ReplaceAll("[", "_")
                            .ReplaceAll("]", "_")
                            .ReplaceAll("/", "_")
                            .ReplaceAll(@"\", "_")
                            .ReplaceAll("?", "_")
                            .ReplaceAll("*", "_")
                            .ReplaceAll(":", "_")
                    );

                    // SetCell returns the cell, so the same reference is enlarged and styled as a
                    // link. When the summary sheet name is known, its content is replaced by a
                    // HYPERLINK formula that jumps to A1 of the summary sheet while still
                    // displaying the scheme name.
                    var cell = ws.Cells[2, 2].SetCell(name2, false, true, ExcelHorizontalAlignment.Left);
                    cell.Style.Font.Size += 3;
                    if (!string.IsNullOrEmpty(summaryLinks.Item2))
                        cell.SetCellFormula($@"HYPERLINK(""#'{summaryLinks.Item2}'!A1"",""{name2}"")");
                    cell.Style.Font.Color.SetColor(Color.FromArgb(31, 73, 125));
                    cell.Style.Font.UnderLine = true;
                    ws.Cells[4, 2].SetCell(ReportStrings.ReportGenerated, true);
                    // DataFetched is the moment the report data was read. It is shown with a
                    // date-and-time format next to the label.
                    ws.Cells[4, 3].SetCell(DataFetched, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM");
                    ws.Cells[5, 2].SetCell(ReportStrings.ReportParameters, true);

                    var row = 6;
                    var col = 2;

                    ws.Cells[row, col].SetCell("Start Date:", ExcelHorizontalAlignment.Right);
                    // Both period bounds are required. A missing bound throws
                    // InvalidOperationException, which leaves the method through the finally block
                    // and so also clears the shared data.
                    ws.Cells[row, col + 1].SetCell((LostParams.Period.StartDate ?? throw new InvalidOperationException()).ToBackOfficeTime().Date, ExcelHorizontalAlignment.Right, "DD/MM/YY");
                    row++;
                    ws.Cells[row, col].SetCell("End Date:", ExcelHorizontalAlignment.Right);
                    // Subtracting one second before taking the date makes an end bound at exactly
                    // midnight display as the previous day, so the shown range is inclusive. A
                    // bound at 00:00 on the 11th shows as the 10th.
                    ws.Cells[row, col + 1].SetCell((LostParams.Period.EndDate ?? throw new InvalidOperationException()).ToBackOfficeTime().AddSeconds(-1).Date, ExcelHorizontalAlignment.Right, "DD/MM/YY");
                    row++;
                    // Rows 8 and 9 are addressed by literal numbers; row already equals 8 here, so
                    // the two agree. Rows 11–13 are left empty for now and are filled once the
                    // carrier totals exist.
                    ws.Cells[8, 2].SetCell(ReportStrings.SystemOptimizationProfitReport_GDS, ExcelHorizontalAlignment.Right);
                    ws.Cells[8, 3].SetCell(curReobookinProfitList.Key.Item3.ToString(), ExcelHorizontalAlignment.Right);
                    ws.Cells[9, 2].SetCell(ReportStrings.SystemOptimizationProfitReport_Currency, ExcelHorizontalAlignment.Right);
                    ws.Cells[9, 3].SetCell(curReobookinProfitList.Key.Item2, ExcelHorizontalAlignment.Right);

                    // The count table header lands on row 16 and the Processed row on row 17.
                    // Whether an Optimizable row follows depends on OptimizableCount being
                    // positive.
                    row = 15;
                    row++;

                    ws.Cells[row, 3].SetCell(ReportStrings.SystemOptimizationProfitReport_PNRs, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 4].SetCell(ReportStrings.SystemOptimizationProfitReport_PrevPer, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 5].SetCell(ReportStrings.SystemOptimizationProfitReport_AvgPerPNR, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    row++;
                    var statusName = "Processed";
                    // cnt is the address of the PossibleAmount cell in the amount table further
                    // down. Traced: with an Optimizable row, the counts fill rows 17–19, the
                    // amount header lands on 22, and the processed, optimizable and possible
                    // amounts land on 23, 24 and 25. Without it, the counts fill 17–18, the header
                    // is on 21, and the amounts are on 22 and 23. So cnt is C25 or C23, and any
                    // change to the row steps below must change these literals too.
                    var cnt = curReobookinProfitList.Value.OptimizableCount > 0 ? "C25" : "C23";
                    ws.Cells[row, 2].SetCell(statusName, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.ProcessedCount, ExcelBorderStyle.Thin, "### ### ### ##0");
                    ws.Cells[row, 4].SetCell("-", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    // The average divides the possible amount (cnt) by this row's count. Each row
                    // of this table therefore spreads the same possible amount over a different
                    // count. For example, a possible amount of 1 200 over 40 processed PNRs shows
                    // 30.
                    ws.Cells[row, 5].SetCellFormula($"{cnt}/{ws.Cells[row, 3].Address}", ExcelBorderStyle.Thin,
                    $"{(decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? "### ### ### ##0.00 " : "### ### ### ##0 ")}{currencySymbol}");
                    row++;
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        ws.Cells[row, 2].SetCell(ReportStrings.SystemOptimizationProfitReport_Optimizable, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                        ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizableCount, ExcelBorderStyle.Thin, "### ### ### ##0");
                        // The optimizable share is this row's count over the processed count in
                        // the row above. For example, 12 of 40 shows 30.0%.
                        ws.Cells[row, 4].SetCellFormula(($"{ws.Cells[row, 3].Address}/{ws.Cells[row - 1, 3].Address}"), ExcelBorderStyle.Thin, "0.0%");
                        // The average column falls back to a dash when optimizablePnrs is empty,
                        // even though OptimizableCount is positive.
                        if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
                            ws.Cells[row, 5].SetCellFormula($"{cnt}/{ws.Cells[row, 3].Address}", ExcelBorderStyle.Thin,
                                $"{(decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? "### ### ### ##0.00 " : "### ### ### ##0 ")}{currencySymbol}");
                        else ws.Cells[row, 5].SetCell("-", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        row++;
                    }
                    ws.Cells[row, 2].SetCell(ReportStrings.LostProfitReport_PossibleProfit, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.PossibleCount, ExcelBorderStyle.Thin, "### ### ### ##0");
                    // The share divides by the count in the row directly above. That is the
                    // optimizable count when that row was written and the processed count
                    // otherwise. Whether a ratio or a dash appears follows optimizablePnrs, not
                    // OptimizableCount.
                    if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
                        ws.Cells[row, 4].SetCellFormula($"{ws.Cells[row, 3].Address}/{ws.Cells[row - 1, 3].Address}", ExcelBorderStyle.Thin, "0.0%");
                    else ws.Cells[row, 4].SetCell("-", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    ws.Cells[row, 5].SetCellFormula($"{cnt}/{ws.Cells[row, 3].Address}", ExcelBorderStyle.Thin,
                        $"{(decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? "### ### ### ##0.00 " : "### ### ### ##0 ")}{currencySymbol}");
                    // Together with the next increment, this leaves a blank row and moves to the
                    // amount header row (21 or 22).
                    row += 2;

                    row++;
                    ws.Cells[row, 3].SetCell(ReportStrings.SystemOptimizationProfitReport_Amount, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 4].SetCell("% of attempted", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 5].SetCell(ReportStrings.SystemOptimizationProfitReport_PerPotential, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    row++;
                    cell = ws.Cells[row, 2].SetCell("Processed revenue", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    // The money formats in this table always round to whole units, unlike the
                    // averages above, which follow decCurrencies.
                    ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.ProcessedAmount, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                    ws.Cells[row, 4].SetCell("-", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    ws.Cells[row, 5].SetCell("-", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    // The processed revenue address is kept so the possible row can divide by it
                    // whether or not the optimizable amount row is inserted between them.
                    var proccessAmountCell = ws.Cells[row, 3].Address;
                    row++;
                    if (curReobookinProfitList.Value.OptimizableCount > 0)
                    {
                        ws.Cells[row, 2].SetCell(ReportStrings.SystemOptimizationProfitReport_PotentialProfit, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                        ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.OptimizableAmount, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                        // The optimizable amount is shown as a share of processed revenue in the
                        // row directly above.
                        ws.Cells[row, 4].SetCellFormula(($"{ws.Cells[row, 3].Address}/{ws.Cells[row - 1, 3].Address}"), ExcelBorderStyle.Thin, "0.0%");
                        ws.Cells[row, 5].SetCell("-", true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        row++;
                    }
                    ws.Cells[row, 2].SetCell(ReportStrings.LostProfitReport_PossibleProfit, true, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, 3].SetCell(curReobookinProfitList.Value.PossibleAmount, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                    // The possible amount (cnt) is shown as a share of processed revenue. For
                    // example, 1 200 possible against 48 000 processed shows 2.5%.
                    ws.Cells[row, 4].SetCellFormula($"{cnt}/{proccessAmountCell}", ExcelBorderStyle.Thin, "0.0%");
                    // The last column divides the possible amount by the cell above it. That is
                    // the optimizable amount when its row was written, and processed revenue
                    // otherwise.
                    if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
                        ws.Cells[row, 5].SetCellFormula($"{cnt}/{ws.Cells[row - 1, 3].Address}", ExcelBorderStyle.Thin, "0.0%");
                    else ws.Cells[row, 5].SetCell("-", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);

                    // Three rows separate the amount table from the carrier table. The widths
                    // cover column A and columns B through P, which the PNR detail table uses up
                    // to col_beginCarrier + 14.
                    row += 3;
                    col = 2;
                    ws.Column(1).Width = 5;
                    ws.Column(col).Width = 40;
                    ws.Column(col + 1).Width = 20;
                    ws.Column(col + 2).Width = 20;
                    ws.Column(col + 3).Width = 20;
                    ws.Column(col + 4).Width = 20;
                    ws.Column(col + 5).Width = 20;
                    ws.Column(col + 6).Width = 15;
                    ws.Column(col + 7).Width = 15;
                    ws.Column(col + 8).Width = 15;
                    ws.Column(col + 9).Width = 15;
                    ws.Column(col + 10).Width = 15;
                    ws.Column(col + 11).Width = 15;
                    ws.Column(col + 12).Width = 15;
                    ws.Column(col + 13).Width = 15;
                    ws.Column(col + 14).Width = 7;

                    List<string> carrierCodeFilter = null;
                    Dictionary<string, (double?, double)> medianList = null;
                    // With statistical analysis on, the possible PNRs are grouped by their value's
                    // Item1 and ranked by Item2 amounts through MedianComparation. Up to ten of
                    // the first groups whose Item1 is positive, in the order the returned
                    // dictionary enumerates them, become carrierCodeFilter. Those carriers' rows
                    // get an arrow in column A and a fill. With the option off, both variables
                    // stay null. That selects the plain numeric average column and turns
                    // highlighting off.
                    if (LostParams.ShowStatAnalysis)
                    {
                        medianList = MedianComparation.GetRankedGroups(
                            curReobookinProfitList.Value.possiblePnrs.Select(x => new MedianComparation.ProcessedItem { GroupingItem = x.Value.Item1, AmountItem = x.Value.Item2 }).ToList(), out var medianGen);
                        carrierCodeFilter = medianList.Where(x => x.Value.Item1 > 0).Take(10).Select(x => x.Key).ToList();
                    }

                    ws.Cells[row, col].SetCell("Carrier", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    // The count column's title follows the same rule as the rows below it: the
                    // optimizable count when any exists for the group, otherwise the processed
                    // count.
                    ws.Cells[row, col + 1].SetCell(curReobookinProfitList.Value.OptimizableCount > 0 ? "Optimizable" : "Processed", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 2].SetCell("Detected", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    if (LostParams.ShowStatAnalysis)
                        ws.Cells[row, col + 3].SetCell("Avg. Amnt / Median", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    else ws.Cells[row, col + 3].SetCell("Avg. Amnt", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 4].SetCell("Home", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 5].SetCell("Alien", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 6, row, col + 7].Merge = true;
                    ws.Cells[row, col + 6, row, col + 7].SetCell("Total", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 8].SetCell("Book to Detect", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    // These cell notes describe the last three columns. For the ticket and TTL
                    // columns, the note adds a sentence only when the group has optimizable PNRs.
                    ws.Cells[row, col + 8].AddComment("A median number of hours between booking creation and optimization detect.", "Report generator").AutoFit = true;
                    ws.Cells[row, col + 9].SetCell("Book to Ticket", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 9].AddComment("A median number of hours between booking creation and ticketing. " +
                                                      (curReobookinProfitList.Value.OptimizableCount > 0 ?
                                                          "Considered only for potentially optimizable reservations." : ""), "Report generator").AutoFit = true;
                    ws.Cells[row, col + 10].SetCell("Book to TTL", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col + 10].AddComment("A median number of hours between booking creation and Ticket Time Limit. " +
                                                       (curReobookinProfitList.Value.OptimizableCount > 0 ?
                                                           "Considered only for potentially optimizable reservations." : ""), "Report generator").AutoFit = true;
                    row++;

                    // The six opening/closing variables remember the first and last Home, Alien
                    // and Total cell addresses written for profitable carriers. They become the
                    // SUM ranges of the totals row. While empty, they mark that no profitable
                    // carrier has been written yet.
                    var row_beginCarrier = row;
                    var col_beginCarrier = col;
                    var opening_carrier_letter = "";
                    var closing_carrier_letter = "";
                    var opening_proccessed_letter = "";
                    var closing_proccessed_letter = "";
                    var opening_optimizable_letter = "";
                    var closing_optimizable_letter = "";

                    // Ordering by PossibleProfit descending puts all profitable carriers first.
                    // The remembered first and last addresses therefore bound a contiguous block,
                    // and no unprofitable row falls inside the SUM ranges.
                    foreach (var l in curReobookinProfitList.Value.RebookingProfitList.OrderByDescending(x => x.PossibleProfit))
                    {
                        ws.Cells[row, col].SetCell(l.CarrierName, ExcelBorderStyle.Thin);
                        col++;
                        // Counts are written as text ("@" format), so they are not numbers that a
                        // formula could add up.
                        if (curReobookinProfitList.Value.OptimizableCount > 0)
                            ws.Cells[row, col].SetCell(l.OptimizableCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                        else ws.Cells[row, col].SetCell(l.ProcessedCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                        // A carrier with no positive PossibleProfit has its count greyed here. The
                        // whole row is greyed again after the last column is written.
                        if (l.PossibleProfit <= 0)
                        {
                            ws.Cells[row, col].Style.Font.Color.SetColor(Color.Gray);
                        }
                        col++;
                        // Only profitable carriers get detected counts, averages, amounts, the "+"
                        // marker and PossibleDiff. Unprofitable ones get dashes across the same
                        // seven columns, so TickDiff and TTLDiff still land under Book to Ticket
                        // (K) and Book to TTL (L).
                        if (l.PossibleProfit > 0)
                        {
                            ws.Cells[row, col].SetCell(l.PossibleCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                            if (l.PossibleCount > 0 && l.OptimizableCount > 0)
                            {
                                // The detected count is followed by its share of the optimizable
                                // count, padded to two characters. For example, 3 of 4 appends "
                                // (75%)" and 1 of 20 appends " ( 5%)". The suffix is smaller and
                                // grey.
                                var rich_text = ws.Cells[row, col].RichText.Add($@" ({(((double)l.PossibleCount / (double)l.OptimizableCount) * 100d).ToString("F0").PadLeft(2, ' ')}%)");
                                rich_text.Size += -2;
                                rich_text.Color = Color.Gray;
                            }
                            col++;
                            // A zero PossibleCount leaves the average blank, so no division by it
                            // takes place.
                            if (l.PossibleCount > 0)
                            {
                                if (medianList == null || medianList.Count < 1)
                                {
                                    // Without median data, the average is a numeric cell.
                                    ws.Cells[row, col].SetCell(l.PossibleProfit / l.PossibleCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                                }
                                else
                                {
                                    // With median data, the cell becomes text: "average / median".
                                    // The median is the group's Item2 rounded to whole units, or a
                                    // dash when the carrier code has no group. For example, 1 500
                                    // over 3 PNRs with a median of 420 reads "500 S / 420 S",
                                    // where S is the currency symbol.
                                    ws.Cells[row, col].SetCell($@"{(l.PossibleProfit / l.PossibleCount).ToString(moneyFormat)} {currencySymbol} / {(medianList.TryGetValue(l.CarrierCode, out var value) ? value.Item2.ToString("F0") : "-")} {currencySymbol}", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
                                }
                            }
                            else
                            {
                                ws.Cells[row, col].SetCell("", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            }
                            col++;
                            var cellHome = ws.Cells[row, col].SetCell(l.PossibleRebookingHomeProfit, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                            // The first write fixes the start of each range, and every later write
                            // moves its end.
                            if (opening_carrier_letter == "") opening_carrier_letter = cellHome.Address;
                            closing_carrier_letter = cellHome.Address;
                            col++;
                            var cellAlien = ws.Cells[row, col].SetCell(l.PossibleRebookingAlnProfit, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                            if (opening_proccessed_letter == "") opening_proccessed_letter = cellAlien.Address;
                            closing_proccessed_letter = cellAlien.Address;
                            col++;
                            var cellTotal = ws.Cells[row, col].SetCell(l.PossibleProfit, ExcelBorderStyle.Thin, $@"### ### ### ##0\ {currencySymbol}");
                            if (opening_optimizable_letter == "") opening_optimizable_letter = cellTotal.Address;
                            closing_optimizable_letter = cellTotal.Address;
                            // A highlighted carrier gets a green arrow in column A and a fill from
                            // B through the Total column H.
                            if (carrierCodeFilter != null && carrierCodeFilter.Contains(l.CarrierCode))
                            {
                                ws.Cells[row, 1].SetCell("→", false, false, ExcelHorizontalAlignment.Right).Style.Font.Color.SetColor(Color.Green);
                                ws.Cells[row, 2, row, col].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                ws.Cells[row, 2, row, col].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(242, 252, 243));
                            }
                            col++;
                            // The "+" is a placeholder in the share column. The pass after the
                            // totals row replaces only cells holding exactly "+" with a formula.
                            // The grand total's address is known only after every carrier row is
                            // written.
                            ws.Cells[row, col].SetCell("+");
                            col++;
                            // PossibleDiff fills the Book to Detect column. A null value shows a
                            // dash.
                            if (l.PossibleDiff != null) ws.Cells[row, col].SetCell(l.PossibleDiff, ExcelBorderStyle.Thin, "### ### ### ##0");
                            else ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                        }
                        else
                        {
                            // These seven cells mirror the profitable branch's columns D to J,
                            // leaving col at K as that branch does.
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("", ExcelBorderStyle.Thin);
                            col++;
                            ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                            col++;
                        }
                        if (l.TickDiff != null) ws.Cells[row, col].SetCell(l.TickDiff, ExcelBorderStyle.Thin, "### ### ### ##0");
                        else ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        col++;
                        if (l.TTLDiff != null) ws.Cells[row, col].SetCell(l.TTLDiff, ExcelBorderStyle.Thin, "### ### ### ##0");
                        else ws.Cells[row, col].SetCell("-", ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                        // An unprofitable carrier's entire row, from B to the last written column,
                        // turns grey.
                        if (l.PossibleProfit <= 0)
                        {
                            ws.Cells[row, col_beginCarrier, row, col].Style.Font.Color.SetColor(Color.Gray);
                        }
                        row++;
                        // col returns to B for the next carrier. After the loop, it is still B.
                        col = col_beginCarrier;
                    }
                    // Three steps from B reach E for the Total label. The three sums then fall
                    // under Home (F), Alien (G) and Total (H).
                    col += 3;

                    ws.Cells[row, col].SetCell(ReportStrings.Total, true, true, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin);
                    col++;
                    string total_optimizable_b = null, total_potential_b = null;
                    string total_possible_number = null;
                    // The sums are written only when at least one carrier is profitable and at
                    // least one carrier row exists. Otherwise, the three cells get the text "0",
                    // so the summary references below still point at filled cells.
                    // total_possible_number holds the Home sum, total_optimizable_b the Alien sum,
                    // and total_potential_b the Total sum.
                    if (curReobookinProfitList.Value.RebookingProfitList.Any(x => x.PossibleProfit > 0) && row - 1 >= row_beginCarrier)
                    {
                        total_possible_number = ws.Cells[row, col].SetCellFormula($@"SUM({opening_carrier_letter}:{closing_carrier_letter})", true, true, ExcelBorderStyle.Thin, $@"### ### ### ##0 {currencySymbol}").Address;
                        col++;
                        total_optimizable_b = ws.Cells[row, col].SetCellFormula($@"SUM({opening_proccessed_letter}:{closing_proccessed_letter})", true, true, ExcelBorderStyle.Thin, $@"### ### ### ##0 {currencySymbol}").Address;
                        col++;
                        total_potential_b = ws.Cells[row, col].SetCellFormula($@"SUM({opening_optimizable_letter}:{closing_optimizable_letter})", true, true, ExcelBorderStyle.Thin, $@"### ### ### ##0 {currencySymbol}").Address;
                    }
                    else
                    {
                        total_possible_number = ws.Cells[row, col].SetCell("0", true, true, ExcelBorderStyle.Thin).Address;
                        col++;
                        total_optimizable_b = ws.Cells[row, col].SetCell("0", true, true, ExcelBorderStyle.Thin).Address;
                        col++;
                        total_potential_b = ws.Cells[row, col].SetCell("0", true, true, ExcelBorderStyle.Thin).Address;
                    }     
                    // The summary rows reference the totals by address. Lost profit shows the
                    // Total sum and the Home row shows the Home sum. The Alien row appears only
                    // when PossibleAmountAlien is positive.
                    ws.Cells[11, 2].SetCell("Lost profit", true);
                    ws.Cells[11, 3].SetCellFormula($"{total_potential_b}", $@"### ### ### ##0 {currencySymbol}");
                    ws.Cells[12, 2].SetCell("Lost profit (Home PCC)", true);
                    ws.Cells[12, 3].SetCellFormula($"{total_possible_number}", $@"### ### ### ##0 {currencySymbol}");
                    if (curReobookinProfitList.Value.PossibleAmountAlien > 0)
                    {
                        ws.Cells[13, 2].SetCell("Lost profit (Alien PCC)", true);
                        ws.Cells[13, 3].SetCellFormula($"{total_optimizable_b}", $@"### ### ### ##0 {currencySymbol}");
                    }                

                    // col is still H here, so each share is a carrier's Total over the grand
                    // Total. For example, 300 of 1 200 shows 25.0%. The share uses an italic,
                    // dark-grey font two points smaller than the Home cell in column F. Rows
                    // without "+" (unprofitable carriers, which hold "") are skipped.
                    for (var r = row_beginCarrier; r <= row - 1; r++)
                    {
                        if (ws.Cells[r, col_beginCarrier + 7].Value as string != "+") continue;
                        ws.Cells[r, col_beginCarrier + 7]
                            .SetCellFormula($"{ws.Cells[r, col_beginCarrier + 6].Address}/{ws.Cells[row, col].Address}"
                                , false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "0.0%");
                        ws.Cells[r, col_beginCarrier + 7].Style.Font.Size = ws.Cells[r, col_beginCarrier + 4].Style.Font.Size - 2;
                        ws.Cells[r, col_beginCarrier + 7].Style.Font.Italic = true;
                        ws.Cells[r, col_beginCarrier + 7].Style.Font.Color.SetColor(Color.DarkGray);
                    }

                    // The chart is placed three rows below the totals row, inside the 24-row gap
                    // before the page break. The detail table header starts 28 rows below the
                    // totals.
                    var row_endCarrier = row;
                    ws.Row(row + 24).PageBreak = true;
                    row = row + 28;
                    // Detail columns: B PNR, C carrier, D origin, E destination, F optimizable
                    // mark, and G possible amount. Then come H created and four two-column pairs
                    // (departure, TTL, issued, detected), each made of a time and a difference.
                    ws.Cells[row, col_beginCarrier].SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 1].SetCell("Carrier", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 2].SetCell("Origin", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 3].SetCell("Destination", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 4].SetCell(ReportStrings.SystemOptimizationProfitReport_Optimizable, true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 5].SetCell(ReportStrings.LostProfitReport_PossibleProfit, true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 6].SetCell("Created", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 7, row, col_beginCarrier + 8].Merge = true;
                    ws.Cells[row, col_beginCarrier + 7, row, col_beginCarrier + 8].SetCell("Departure", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 9, row, col_beginCarrier + 10].Merge = true;
                    ws.Cells[row, col_beginCarrier + 9, row, col_beginCarrier + 10].SetCell("TTL", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 11, row, col_beginCarrier + 12].Merge = true;
                    ws.Cells[row, col_beginCarrier + 11, row, col_beginCarrier + 12].SetCell("Issued", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    ws.Cells[row, col_beginCarrier + 13, row, col_beginCarrier + 14].Merge = true;
                    ws.Cells[row, col_beginCarrier + 13, row, col_beginCarrier + 14].SetCell("Detected", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
                    row++;
                    var row_beginPnr = row;

                    // Possible PNRs are listed by amount, largest first. Key Item1 is shown in
                    // column B and used to load the booking. Item2 is an optional reason shown in
                    // brackets. Item3 is passed to LostProfitFinderAsync.
                    foreach (var k in curReobookinProfitList.Value.possiblePnrs.Keys.OrderByDescending(x => curReobookinProfitList.Value.possiblePnrs[x].Item2))
                    {
                        ws.Cells[row, col_beginCarrier].SetCell(k.Item1, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        // MinValue marks that no detection time was found. The detected columns
                        // are written only when a later value replaces it.
                        var detectTime = DateTime.MinValue;
                        GdsBooking pnr = null;
                        // Any failure while loading the booking or its finding is logged and
                        // swallowed, so the row is still filled from the dictionary values. If the
                        // load itself failed, pnr stays null and the time columns are skipped.
                        try
                        {
                            _logger.Debug("LostProfit. LoadPnr {LoadPnr} {Item}", k.Item1, curReobookinProfitList.Key.Item3.ToString());
                            pnr = await GdsBooking.GetBookingAsync(context, curReobookinProfitList.Key.Item3, k.Item1, null, false, ctx).ConfigureAwait(false);
                            if (pnr == null)
                            {
                                _logger.Warning("LostProfit. Booking {Pnr} not found", k.Item1);
                            }
                            else
                            {
                                // The finding's Item1 is a text placed as a small monospaced note
                                // on the PNR cell, and Item2 is its UTC detection time. Item3 is a
                                // split flag. The detection time is taken only when the text is
                                // not blank.
                                var rebDat = await GdsBookingOptimizationData.FindAsync(context, pnr, curReobookinProfitList.Key.Item1, ctx).ConfigureAwait(false);
                                var finding = await LostProfitFinderAsync(context, pnr, rebDat, k.Item3, ctx).ConfigureAwait(false);
                                if (!string.IsNullOrWhiteSpace(finding.Item1))
                                {
                                    detectTime = finding.Item2.UtcToBackOfficeTime();
                                    var comment = ws.Cells[row, col_beginCarrier].AddComment(finding.Item1, "Report Generator");
                                    comment.Font.FontName = "Courier New";
                                    comment.Font.Size = 8;
                                    comment.Author = "Report Generator";
                                    comment.AutoFit = true;
                                }
                                // A split marker takes precedence over the reason, so at most one
                                // bracketed suffix is added.
                                if (finding.Item3)
                                {
                                    var split_text = ws.Cells[row, col_beginCarrier].RichText.Add(" (split)");
                                    split_text.Italic = true;
                                    split_text.Color = Color.SlateGray;
                                    split_text.Size += -2;
                                }
                                else if (!string.IsNullOrWhiteSpace(k.Item2))
                                {
                                    var reason_text = ws.Cells[row, col_beginCarrier].RichText.Add($" ({k.Item2})");
                                    reason_text.Italic = true;
                                    reason_text.Color = Color.SlateGray;
                                    reason_text.Size += -2;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Warning(ex, "LostProfitReport build exception");
                        }
                        // Value parts used: Item1 carrier (blank or "UNK" shows N/A), Item2
                        // amount, Item3 origin, Item4 destination, and Item6 the optional UTC
                        // departure.
                        var p = curReobookinProfitList.Value.possiblePnrs[k];
                        ws.Cells[row, col_beginCarrier + 1].SetCell(!string.IsNullOrWhiteSpace(p.Item1) && p.Item1 != "UNK" ? p.Item1 : "N/A", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        ws.Cells[row, col_beginCarrier + 2].SetCell(p.Item3, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        ws.Cells[row, col_beginCarrier + 3].SetCell(p.Item4, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        ws.Cells[row, col_beginCarrier + 4].SetCell("x", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        ws.Cells[row, col_beginCarrier + 5].SetCell(p.Item2, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, $"### ### ### ##0 {currencySymbol}").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                        // The time columns need the loaded booking. When pnr is null, the row
                        // keeps only columns B to G.
                        if (pnr != null)
                        {
                            ws.Cells[row, col_beginCarrier + 6].SetCell(pnr.BookDateUtc.UtcToBackOfficeTime(), false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                            ws.Cells[row, col_beginCarrier + 6].Style.Font.Size += -1;
                            // bookToCowl is the creation cell. The departure and TTL differences
                            // subtract it from their own times.
                            var bookToCowl = ws.Cells[row, col_beginCarrier + 6].Address;
                            var createDepTime = "";
                            if (p.Item6 != null)
                            {
                                ws.Cells[row, col_beginCarrier + 7].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                ws.Cells[row, col_beginCarrier + 7].SetCell(p.Item6.Value.UtcToBackOfficeTime(), false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 7].Style.Font.Size += -1;
                                // createDepTime is set to the creation cell whenever a departure
                                // or TTL exists. The issued-minus-created difference below is
                                // written only in that case.
                                createDepTime = ws.Cells[row, col_beginCarrier + 6].Address;
                                ws.Cells[row, col_beginCarrier + 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                // Departure minus creation is shown as days, hours and minutes.
                                // For example, creation on day 1 at 10:00 and departure on day 3
                                // at 14:30 give 2.1875 days, shown as "2d 04h 30m".
                                ws.Cells[row, col_beginCarrier + 8].SetCellFormula($@"{ws.Cells[row, col_beginCarrier + 7].Address}-{bookToCowl}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 8].Style.Font.Size += -2;
                                ws.Cells[row, col_beginCarrier + 8].Style.Font.Color.SetColor(Color.DarkGray);
                                ws.Cells[row, col_beginCarrier + 7, row, col_beginCarrier + 8].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            }
                            if (pnr.TicketingTimeLimit != null)
                            {
                                ws.Cells[row, col_beginCarrier + 9].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                ws.Cells[row, col_beginCarrier + 9].SetCell(pnr.TicketingTimeLimit.Value.UtcToBackOfficeTime(), false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 9].Style.Font.Size += -1;
                                createDepTime = ws.Cells[row, col_beginCarrier + 6].Address;
                                ws.Cells[row, col_beginCarrier + 10].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                // TTL minus creation uses the same day, hour and minute format as
                                // the departure pair.
                                ws.Cells[row, col_beginCarrier + 10].SetCellFormula($@"{ws.Cells[row, col_beginCarrier + 9].Address}-{bookToCowl}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 10].Style.Font.Size += -2;
                                ws.Cells[row, col_beginCarrier + 10].Style.Font.Color.SetColor(Color.DarkGray);
                                ws.Cells[row, col_beginCarrier + 9, row, col_beginCarrier + 10].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            }
                            else
                            {
                                // Without a TTL, both cells still get the fill and the border, so
                                // the row keeps an even look.
                                ws.Cells[row, col_beginCarrier + 9].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                ws.Cells[row, col_beginCarrier + 10].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                ws.Cells[row, col_beginCarrier + 9].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 10].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 9, row, col_beginCarrier + 10].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            }
                            // The issued and detected cells are filled and bordered first. They
                            // then keep that look whether or not a time is written into them
                            // below.
                            ws.Cells[row, col_beginCarrier + 11].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[row, col_beginCarrier + 12].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[row, col_beginCarrier + 13].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[row, col_beginCarrier + 14].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[row, col_beginCarrier + 11].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                            ws.Cells[row, col_beginCarrier + 12].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                            ws.Cells[row, col_beginCarrier + 13].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                            ws.Cells[row, col_beginCarrier + 14].SetCell($@"", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                            ws.Cells[row, col_beginCarrier + 11, row, col_beginCarrier + 12].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            ws.Cells[row, col_beginCarrier + 13, row, col_beginCarrier + 14].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                            var issuedTime = "";
                            // The issue date is the earliest Issued among tickets whose
                            // StatusString is not "VOID"; a null status counts as not void. If
                            // none remain, or the ticket list is null, the booking's Ticketed
                            // value is used.
                            if (pnr.Ticketed != null)
                            {
                                var ticketList = await pnr.GetTicketsAsync(context, ctx, false).ConfigureAwait(false);
                                var issueDate = ticketList?.Where(x => x.StatusString?.Equals("VOID") != true)
                                    .OrderBy(x => x.Issued)
                                    .FirstOrDefault()?.Issued;
                                if (issueDate == null) issueDate = pnr.Ticketed;
                                ws.Cells[row, col_beginCarrier + 11].SetCell(issueDate.Value.UtcToBackOfficeTime(), false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                issuedTime = ws.Cells[row, col_beginCarrier + 11].Address;
                                ws.Cells[row, col_beginCarrier + 11].Style.Font.Size += -1;

                                if (!string.IsNullOrWhiteSpace(createDepTime))
                                {
                                    ws.Cells[row, col_beginCarrier + 12].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                    // Issued minus created, using the same day, hour and minute
                                    // format as the departure difference.
                                    ws.Cells[row, col_beginCarrier + 12].SetCellFormula($@"{ws.Cells[row, col_beginCarrier + 11].Address}-{createDepTime}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                    ws.Cells[row, col_beginCarrier + 12].Style.Font.Size += -2;
                                    ws.Cells[row, col_beginCarrier + 12].Style.Font.Color.SetColor(Color.DarkGray);
                                }                           
                            }

                            if (detectTime > DateTime.MinValue)
                            {
                                ws.Cells[row, col_beginCarrier + 13].SetCell(detectTime, false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                ws.Cells[row, col_beginCarrier + 13].Style.Font.Size += -1;

                                if (!string.IsNullOrWhiteSpace(issuedTime))
                                {
                                    ws.Cells[row, col_beginCarrier + 14].Style.Fill.PatternType = ExcelFillStyle.Solid;
                                    // Hours from detection to issue, to one decimal, with
                                    // negatives in red. For example, an issue 1.5 days after
                                    // detection shows "36.0 h", and an issue two hours before
                                    // detection shows "-2.0 h" in red.
                                    ws.Cells[row, col_beginCarrier + 14].SetCellFormula($@"({issuedTime}-{ws.Cells[row, col_beginCarrier + 13].Address})*24", "#,#0.0\\ \\h;[Red]\\-#,#0.0\\ \\h").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
                                    ws.Cells[row, col_beginCarrier + 14].Style.Font.Size += -2;
                                    ws.Cells[row, col_beginCarrier + 14].Style.Font.Color.SetColor(Color.DarkGray);
                                }
                            }
                            //cancellation
                            if (showCancellation && !pnr.GetSegments(context)
                                    .OfType<GdsFlightSegment>().Any(fs => !fs.IsInformational && !fs.IsMissed))
                            {
                                // The row counts as cancelled when ShowCancellation is on and the
                                // booking has no flight segment that is both non-informational and
                                // not missed. That includes a booking with no flight segments at
                                // all. The row turns grey from B to O, and " cancelled" is
                                // appended to the PNR cell.
                                ws.Cells[row, col_beginCarrier].Style.Font.Italic = true;
                                ws.Cells[row, col_beginCarrier].Style.Font.Color.SetColor(Color.Gray);
                                ws.Cells[row, col_beginCarrier, row, col_beginCarrier + 13].Style.Font.Color.SetColor(Color.Gray);

                                var cancelled_text = ws.Cells[row, col_beginCarrier].RichText.Add($" cancelled");
                                cancelled_text.Italic = true;
                                cancelled_text.Color = Color.SlateGray;
                                cancelled_text.Size = 8;
                            }
                        }
                        row++;
                    }
                    // row_endPnr is the row just after the last possible PNR. It closes the MAX
                    // and MIN ranges below.
                    var row_endPnr = row;

                    // Optimizable PNRs follow the possible ones, filtered by the predicate passed
                    // to Where and sorted by key. Their value parts are carrier, origin and
                    // destination. They get the optimizable mark but no amount.
                    foreach (var op in curReobookinProfitList.Value.optimizablePnrs.Keys.Distinct().Where(IsNotObsfucatedDataPnr).OrderBy(x => x))
                    {
                        ws.Cells[row, col_beginCarrier].SetCell(op, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
                        var oe = curReobookinProfitList.Value.optimizablePnrs[op];
                        var ce = oe.Item1;
                        ws.Cells[row, col_beginCarrier + 1].SetCell(!string.IsNullOrWhiteSpace(ce) && ce != "UNK" ? ce : "N/A", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
                        ws.Cells[row, col_beginCarrier + 2].SetCell(oe.Item2, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
                        ws.Cells[row, col_beginCarrier + 3].SetCell(oe.Item3, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
                        ws.Cells[row, col_beginCarrier + 4].SetCell("x", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
                        ws.Cells[row, col_beginCarrier + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
                        row++;
                    }

                    // Processed PNRs come last, with the same filter and ordering, in light-grey
                    // font and without the optimizable mark or an amount.
                    foreach (var k in curReobookinProfitList.Value.processedPnrs.Keys.Distinct().Where(IsNotObsfucatedDataPnr).OrderBy(x => x))
                    {
                        ws.Cells[row, col_beginCarrier].SetCell(k, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        var p = curReobookinProfitList.Value.processedPnrs[k];
                        ws.Cells[row, col_beginCarrier + 1].SetCell(!string.IsNullOrWhiteSpace(p.Item1) && p.Item1 != "UNK" ? p.Item1 : "N/A", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        ws.Cells[row, col_beginCarrier + 2].SetCell(p.Item2, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        ws.Cells[row, col_beginCarrier + 3].SetCell(p.Item3, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        ws.Cells[row, col_beginCarrier + 4].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        ws.Cells[row, col_beginCarrier + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(Color.LightGray);
                        row++;
                    }

                    // Five helper cells are placed in column C, starting five rows below the
                    // detail lists.
                    var row_beginCarrierTotal = row + 5;
                    var row_beginPnrTotal = row + 6;
                    var row_beginOptimizablePnrTotal = row + 7;
                    var row_beginPnrCountTotal = row + 8;
                    var row_beginPotentialCountTotal = row + 9;

                    // The helpers hold the MAX and MIN of column E over the possible-PNR rows,
                    // their difference, and that difference divided by the value 10 in the cell
                    // below it, all in white font. For example, a maximum of 900 and a minimum of
                    // 100 give 800 and 80.
                    ws.Cells[row_beginCarrierTotal, col_beginCarrier + 1].SetCellFormula($"MAX(E{row_beginPnr}:E{row_endPnr})", false, false, $"### ### ### ##0 {currencySymbol}").Style.Font.Color.SetColor(Color.White);
                    var row_beginPnrMax = ws.Cells[row_beginCarrierTotal, col_beginCarrier + 1].Address;
                    ws.Cells[row_beginPnrTotal, col_beginCarrier + 1].SetCellFormula($"MIN(E{row_beginPnr}:E{row_endPnr})", false, false, $"### ### ### ##0 {currencySymbol}").Style.Font.Color.SetColor(Color.White);
                    var row_beginPnrMin = ws.Cells[row_beginPnrTotal, col_beginCarrier + 1].Address;
                    ws.Cells[row_beginOptimizablePnrTotal, col_beginCarrier + 1].SetCellFormula($"{row_beginPnrMax}-{row_beginPnrMin}", false, false, $"### ### ### ##0 {currencySymbol}").Style.Font.Color.SetColor(Color.White);
                    var row_beginPnrDiff = ws.Cells[row_beginOptimizablePnrTotal, col_beginCarrier + 1].Address;
                    ws.Cells[row_beginPnrCountTotal, col_beginCarrier + 1].SetCell("10", false, false, ExcelHorizontalAlignment.Right);
                    var row_beginPnrCount = ws.Cells[row_beginPnrCountTotal, col_beginCarrier + 1].Address;

                    ws.Cells[row_beginPotentialCountTotal, col_beginCarrier + 1].SetCellFormula($"{row_beginPnrDiff}/{row_beginPnrCount}", false, false, $"### ### ### ##0 {currencySymbol}").Style.Font.Color.SetColor(Color.White);
                    ws.Cells[row_beginCarrierTotal, col_beginCarrier + 1, row_beginPotentialCountTotal, col_beginCarrier + 1].Style.Font.Color.SetColor(Color.White);
                    // Calculate evaluates the sheet's formulas through EPPlus, so the cells hold
                    // computed values when the package is saved.
                    ws.Calculate();
                    // The daily data table starts ten rows below the helper cells and is written
                    // in white font.
                    var dataTableStart = row + 15;
                    var dataTableCurrent = dataTableStart;

                    // Without daily history, the sheet ends here. continue skips the data table,
                    // the chart and the landscape print settings for this sheet.
                    if (curReobookinProfitList.Value.Last90DaysLostProfit == null) continue;
                    // Averages start from the first day with a positive amount, so leading zero
                    // days do not pull them down. For example, daily amounts 0, 0, 10, 20, 0 start
                    // on the third day and average (10 + 20 + 0) / 3 = 10.
                    var from = curReobookinProfitList.Value.Last90DaysLostProfit.OrderBy(x => x.Key).FirstOrDefault(x => x.Value.Item1 > decimal.Zero).Key;
                    var avg = curReobookinProfitList.Value.Last90DaysLostProfit.Where(x => x.Key >= from).Select(x => x.Value.Item1).Average();
                    var pnrPrAvg = curReobookinProfitList.Value.Last90DaysLostProfit.Where(x => x.Key >= from).Select(x => x.Value.Item2).Average();

                    foreach (var x in curReobookinProfitList.Value.Last90DaysLostProfit.Keys.OrderBy(x => x))
                    {
                        // Columns: B date, C amount, D the day's Item2, E and F the two averages
                        // repeated on every row to draw flat lines, and G the day's Item3, which
                        // no series reads.
                        ws.Cells[dataTableCurrent, 2].SetCell(x).Style.Font.Color.SetColor(Color.White);
                        ws.Cells[dataTableCurrent, 3].SetCell(curReobookinProfitList.Value.Last90DaysLostProfit[x].Item1, $@"### ### ### ##0\ {currencySymbol}").Style.Font.Color.SetColor(Color.White);
                        ws.Cells[dataTableCurrent, 4].SetCell(curReobookinProfitList.Value.Last90DaysLostProfit[x].Item2).Style.Font.Color.SetColor(Color.White);
                        ws.Cells[dataTableCurrent, 5].SetCell(Math.Round(avg, 0)).Style.Font.Color.SetColor(Color.White);
                        ws.Cells[dataTableCurrent, 6].SetCell(Math.Round(pnrPrAvg, 0)).Style.Font.Color.SetColor(Color.White);
                        ws.Cells[dataTableCurrent, 7].SetCell(curReobookinProfitList.Value.Last90DaysLostProfit[x].Item3).Style.Font.Color.SetColor(Color.White);
                        dataTableCurrent++;
                    }

                    // EPPlus takes a zero-based row and column in SetPosition, so column index 1
                    // places the chart's left edge at column B.
                    var chart = ws.Drawings.AddChart("Last 30 days lost profit", eChartType.ColumnClustered);
                    chart.SetPosition(row_endCarrier + 3, 0, 1, 0);
                    chart.SetSize(1200, 400);

                    // The date labels use a day and short-month format, so the chart's category
                    // axis shows dates rather than serial numbers.
                    ws.Cells[dataTableStart, 2, dataTableCurrent - 1, 2].Style.Numberformat.Format = "DD.MMM";

                    var labels = ws.Cells[dataTableStart, 2, dataTableCurrent - 1, 2].FullAddressAbsolute;
                    var values = ws.Cells[dataTableStart, 3, dataTableCurrent - 1, 3].FullAddressAbsolute;
                    var values2 = ws.Cells[dataTableStart, 4, dataTableCurrent - 1, 4].FullAddressAbsolute;
                    var values3 = ws.Cells[dataTableStart, 5, dataTableCurrent - 1, 5].FullAddressAbsolute;
                    var values4 = ws.Cells[dataTableStart, 6, dataTableCurrent - 1, 6].FullAddressAbsolute;
                    // The bars plot column C against the dates in column B. Three line layers
                    // follow: the amount average (E) on the primary axis, then the count average
                    // (F) and the daily count (D) on a secondary axis.
                    chart.Series.Add(values, labels);
                    chart.XAxis.Title.Text = "Potential profit last 90 days";
                    chart.Series[0].Header = "Potential profit";
                    chart.Legend.Position = eLegendPosition.Bottom;

                    var lineChartChart = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    var lineChartSerie = lineChartChart.Series.Add(values3, labels);
                    // The legend text repeats the amount average rounded to whole units, so the
                    // dashed line can be read without the table.
                    lineChartSerie.Header = $"Potential profit average ({avg:F0} {currencySymbol})";
                    (lineChartSerie as ExcelLineChartSerie)!.Border.Width = 2;
                    (lineChartSerie as ExcelLineChartSerie)!.Border.Fill.Style = eFillStyle.SolidFill;
                    (lineChartSerie as ExcelLineChartSerie)!.Border.Fill.Color= Color.Blue;
                    (lineChartSerie as ExcelLineChartSerie)!.Border.LineStyle = OfficeOpenXml.Drawing.eLineStyle.Dash;
                    (lineChartSerie as ExcelLineChartSerie)!.Border.Fill.Transparancy = 50;

                    var lineChartChart2 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    lineChartChart2.UseSecondaryAxis = true;
                    var lineChartSerie2 = lineChartChart2.Series.Add(values4, labels);
                    lineChartSerie2.Header = $"Processed average ({pnrPrAvg:F0})";
                    (lineChartSerie2 as ExcelLineChartSerie)!.Border.Width = 2;
                    (lineChartSerie2 as ExcelLineChartSerie)!.Border.Fill.Style = eFillStyle.SolidFill;
                    (lineChartSerie2 as ExcelLineChartSerie)!.Border.Fill.Color= Color.OrangeRed;
                    (lineChartSerie2 as ExcelLineChartSerie)!.Border.LineStyle = OfficeOpenXml.Drawing.eLineStyle.Dash;
                    (lineChartSerie2 as ExcelLineChartSerie)!.Border.Fill.Transparancy = 50;

                    var lineChartChart3 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    lineChartChart3.UseSecondaryAxis = true;
                    var lineChartSerie3 = lineChartChart3.Series.Add(values2, labels);
                    lineChartSerie3.Header = "Processed PNRs";
                    (lineChartSerie3 as ExcelLineChartSerie)!.LineColor = Color.OrangeRed;
                    (lineChartSerie3 as ExcelLineChartSerie)!.LineWidth = 2;

                    // Each sheet prints landscape, fitted to one page wide. FitToHeight 0 lets the
                    // page count grow with the length of the PNR lists.
                    ws.PrinterSettings.Orientation = eOrientation.Landscape;
                    ws.PrinterSettings.FitToPage = true;
                    ws.PrinterSettings.FitToWidth = 1;
                    ws.PrinterSettings.FitToHeight = 0;
                }
            }
            finally
            {
                // The shared group data and summary data are released even on cancellation or an
                // exception. Any later use of them needs a fresh build, and GC.Collect forces a
                // collection after these references are dropped.
                GdsRebookingProfitDataDict = null;
                SummaryProfitData = null;
                GC.Collect();
            }
        }
    }
}
