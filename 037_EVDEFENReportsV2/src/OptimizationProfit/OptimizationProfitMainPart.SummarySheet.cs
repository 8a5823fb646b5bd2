/*
 * Lays out the SUMMARY worksheet that combines every scheme/currency group of the report in the
 * summary currency. It reads headline figures and the merged carrier list from SummaryProfitData,
 * and per-group figures and PNR maps from GdsRebookingProfitDataDict. It also reads the optional
 * 90-day series and pie data; all of these are expected to be filled beforehand. Writing moves
 * down the sheet with a row cursor per block. Cells whose values or positions are known only later
 * (realized profit, the upper breakdown, carrier shares, the median header) are left blank or
 * marked and filled afterwards. Many formulas use fixed cell addresses, so the row arithmetic of
 * each block must stay in step with the others.
 */
using Accord.Statistics;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.OptimizationProfit;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Reports.V2.Statistic;
using EVDEFEN.Travel;
using EVDEFEN.I18n;

namespace EVDEFEN.Reports.V2.OptimizationProfit;

/// <summary>
/// Optimization Profit Main Part
/// </summary>
public partial class OptimizationProfitMainPart : ReportPartBase
{
    /// <summary>
    /// Builds the SUMMARY worksheet and returns its name and link. When the sheet is skipped, both
    /// name and link stay null. Rows are laid out top to bottom, but several blocks are filled out
    /// of order: the realized-profit split at rows 11 and up, the carrier share formulas and the
    /// median header all depend on positions that are only known after later blocks are written.
    /// </summary>
    private async Task<SummarySheetRef> FillSummaryAsync(DataContext context, ExcelPackage package, CancellationToken ct)
    {
        string summaryName = null;
        string summaryLink = null;
        // The summary is built only when a single combined view is needed: summary-only mode, more
        // than one scheme/currency group, or any group whose currency differs from the summary
        // currency. With exactly one group already in the summary currency, no summary sheet is
        // made and null name/link are returned.
        if (OptParams.SummaryOnly
            || GdsRebookingProfitDataDict.Count() > 1
            || GdsRebookingProfitDataDict.Any(x => x.Key.Currency != ReportSettings.SummaryCurrency))
        {
            string summaryCurrency = ReportSettings.SummaryCurrency;

            (summaryName, summaryLink) = GetNameAndLink("Summary");

            // The merged PNR map is rebuilt on every call, so repeated calls do not accumulate
            // entries from earlier runs.
            var data = SummaryProfitData;
            data.optimizedPnrs = new Dictionary<OptimizedPnrKey, OptimizedPnrInfo>();

            foreach (var schemeProfitPair in GdsRebookingProfitDataDict.Keys)
            {
                GdsRebookingProfitDataDict[schemeProfitPair].optimizedPnrs.ForEach(x =>
                {
                    // The first group that contains a PNR key wins. Later duplicates are dropped
                    // rather than summed, so group iteration order decides which Increase value is
                    // kept.
                    if (data.optimizedPnrs.ContainsKey(x.Key))
                    {
                        return;
                    }

                    // Increase is converted from the group's currency into the summary currency.
                    // The per-carrier median ranking below works on these converted amounts, so
                    // all groups are compared in one currency.
                    data.optimizedPnrs[x.Key] = new OptimizedPnrInfo(x.Value.Cc, GetAmountInSummaryCurrency(
                        context, x.Value.Increase,
                        summaryCurrency, schemeProfitPair.Currency)
                        , x.Value.RouteChanged, x.Value.Origin, x.Value.Destination, x.Value.Adjusted,
                        x.Value.TotalZeroAttention, x.Value.OptDiff, x.Value.Optimized, x.Value.Geo, x.Value.InstanceId, x.Value.JourneyChanged,
                        x.Value.RunCount,x.Value.InstanceTags);
                });
            }

            string currSymbol = Currency.GetCurrency(summaryCurrency, context, false).Symbol;
            // Currencies listed in decCurrencies show two decimals. All others are rounded to
            // whole units, for example 12.5 is shown as "13".
            string currFormat = decCurrencies.Contains(summaryCurrency) ? "F2" : "F0";

            string wsName = "SUMMARY";
            // EPPlus rejects a second worksheet with the same name, so this block can run only
            // once per package.
            var sheet = package.Workbook.Worksheets.Add(wsName);
            sheet.View.ShowGridLines = false;

            // The title goes in B2; the report time header follows, and the labelled rows start at
            // row 8.
            OptimizationExcelHelpers.WriteSheetTitle(sheet.Cells[2, 2], wsName);
            // The period end is treated as exclusive: one second is subtracted before taking the
            // date. For example, an end of 2nd 00:00:00 is shown as the 1st.
            OptimizationExcelHelpers.WriteReportTimeHeader(sheet, DataFetched, OptParams.Period.StartDate.ToBackOfficeTime().Value.Date, OptParams.Period.EndDate.ToBackOfficeTime().Value.AddSeconds(-1).Date);

            // Column B holds labels and column C their values. rrr is the row cursor shared by the
            // upper blocks and is reset to fixed rows several times below.
            int rrr = 8, ccc = 2;
            OptimizationExcelHelpers.LabelCell(sheet.Cells[rrr, ccc], "Currency");
            OptimizationExcelHelpers.LabelValueCell(sheet.Cells[rrr, ccc + 1], summaryCurrency);
            rrr++;

            // WriteTagsRow writes the tag list at the current row and returns the next free row,
            // so included and excluded tags stack under the currency row.
            if (OptParams.IncludeSchemeInstanceTagIds?.Any() == true)
                rrr = WriteTagsRow(sheet, rrr, ccc, "Included Tags", OptParams.IncludeSchemeInstanceTagIds!);

            if (OptParams.ExcludeSchemeInstanceTagIds?.Any() == true)
                rrr = WriteTagsRow(sheet, rrr, ccc, "Excluded Tags", OptParams.ExcludeSchemeInstanceTagIds!);

            // The counts table starts at row 18 and is pushed down one row for each optional row
            // that is omitted (Instances, Processed). This keeps the table bottom at a fixed
            // position, which the hard-coded C28–C32 addresses below rely on.
            rrr = 18;
            // For example, when processed equals attempted and instances equal processed, both
            // rows are omitted and the header lands on row 20. When both differ, it stays on row
            // 18.
            if (data.ProcessedCount == data.AttemptedCount)
                rrr++;
            if (data.ProcessedInstanceCount == data.ProcessedCount)
                rrr++;

            // Column B of the header row stays empty; the row labels below it sit in column B.
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 3], ReportStrings.SystemOptimizationProfitReport_PNRs);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 4], ReportStrings.SystemOptimizationProfitReport_PrevPer);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 5], "Avg. profit");
            rrr++;

            // These addresses point at the "Realized profit" and "Boosted profit" amount cells of
            // the revenue table further down. They assume its fixed layout: with the Optimizable
            // rows present, realized sits in C31 and boosted in C32; without them, C28 and C29.
            // Changing any row count above or in that table breaks these averages.
            string realizedaddress = data.OptimizableCount > 0 ? "C31" : "C28";
            string boostedaddress = data.OptimizableCount > 0 ? "C32" : "C29";

            // Instances is shown only when the instance count differs from the distinct processed
            // PNR count. Otherwise the row would repeat the Processed figure.
            if (data.ProcessedInstanceCount != data.ProcessedCount)
            {
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Instances");
                sheet.Cells[rrr, 3].SetCell((double)data.ProcessedInstanceCount, border: ExcelBorderStyle.Thin, format: "# ##0");
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 4]);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5]);
                rrr++;
            }

            string attemptedCountName = "Processed";
            // Whenever this row is written it lands on row 20. With Instances shown, the header is
            // at 18 and Instances at 19; without Instances, the header is at 19. So C20 is this
            // row's own count cell.
            if (data.ProcessedCount != data.AttemptedCount)
            {
                attemptedCountName = "Attempted";
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], ReportStrings.SystemOptimizationProfitReport_Processed);
                sheet.Cells[rrr, 3].SetCell((double)data.ProcessedCount, border: ExcelBorderStyle.Thin, format: "# ##0");
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 4]);
                // The divisor is hard-coded as C20 here, unlike the other rows, which divide by
                // their own count cell.
                sheet.Cells[rrr, 5].SetCellFormula(
                    $"IF(AND({realizedaddress}>0,{sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{realizedaddress}<>\"\"),{realizedaddress}/C20,\"\")",
                    border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormat(decCurrencies.Contains(summaryCurrency), currSymbol));
                rrr++;
            }
            else
                attemptedCountName = "Processed\\Attempted";

            // When processed equals attempted, a single combined row is shown and the next ratio
            // shows a dash, because the ratio would always be 100%.
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], attemptedCountName);
            sheet.Cells[rrr, 3].SetCell((double)data.AttemptedCount, border: ExcelBorderStyle.Thin, format: "# ##0");

            // Each ratio cell divides this row's count by the row above. For example, 50
            // optimizable out of 200 attempted shows 25.0%.
            if (data.ProcessedCount != data.AttemptedCount)
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], sheet.Cells[rrr - 1, 3].Address, sheet.Cells[rrr, 3].Address, "0.0%", italic: true);
            else
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 4]);

            // Average realized profit per PNR of this row: realized amount divided by this count,
            // for example 1,000 over 200 gives 5. The IF yields "" when either value is zero or
            // blank. The realized cell is still empty here and gets its value later.
            sheet.Cells[rrr, 5].SetCellFormula(
                $"IF(AND({realizedaddress}>0,{sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{realizedaddress}<>\"\"),{realizedaddress}/{sheet.Cells[rrr, 3].Address},\"\")",
                border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormat(decCurrencies.Contains(summaryCurrency), currSymbol));
            rrr++;

            // Optimizable rows appear only with a positive count. This same condition picks the
            // C31/C32 or C28/C29 addresses above, so the two must change together.
            if (data.OptimizableCount > 0)
            {
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], ReportStrings.SystemOptimizationProfitReport_Optimizable);
                sheet.Cells[rrr, 3].SetCell((double)data.OptimizableCount, border: ExcelBorderStyle.Thin, format: "# ##0");
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], sheet.Cells[rrr - 1, 3].Address, sheet.Cells[rrr, 3].Address, "0.0%", italic: true);
                sheet.Cells[rrr, 5].SetCellFormula(
                    $"IF(AND({realizedaddress}>0,{sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{realizedaddress}<>\"\"),{realizedaddress}/{sheet.Cells[rrr, 3].Address},\"\")",
                    border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormat(decCurrencies.Contains(summaryCurrency), currSymbol));
                rrr++;
            }

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Realized");
            sheet.Cells[rrr, 3].SetCell((double)data.OptimizedCount, border: ExcelBorderStyle.Thin, format: "# ##0");
            OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], sheet.Cells[rrr - 1, 3].Address, sheet.Cells[rrr, 3].Address, "0.0%", italic: true);
            // The cell is kept because, once a group median is known, its formula is replaced by
            // static "median / average" text.
            var realizedMedianCell = sheet.Cells[rrr, 5].SetCellFormula(
                $"IF(AND({realizedaddress}>0,{sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{realizedaddress}<>\"\"),{realizedaddress}/{sheet.Cells[rrr, 3].Address},\"\")",
                border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormat(decCurrencies.Contains(summaryCurrency), currSymbol));
            realizedMedianCell.Style.Font.Bold = true;
            rrr++;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Boosted");
            sheet.Cells[rrr, 3].SetCell((double)data.BoostedCount, border: ExcelBorderStyle.Thin, format: "# ##0");
            OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], sheet.Cells[rrr - 1, 3].Address, sheet.Cells[rrr, 3].Address, "0.0%", italic: true);
            // Boosted average per PNR divides the Boosted profit cell by the boosted count, not by
            // the realized amount.
            var boostedMedianCell = sheet.Cells[rrr, 5].SetCellFormula(
                $"IF(AND({boostedaddress}>0,{sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{boostedaddress}<>\"\"),{boostedaddress}/{sheet.Cells[rrr, 3].Address},\"\")",
                border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormat(decCurrencies.Contains(summaryCurrency), currSymbol));
            boostedMedianCell.Style.Font.Bold = true;

            // The amounts table starts two rows after Boosted, plus one more when the
            // Processed-revenue row is omitted. This keeps Realized/Boosted profit on the fixed
            // rows that realizedaddress and boostedaddress expect.
            rrr += 2;
            if (data.ProcessedRevenue == data.AttemptedRevenue)
                rrr++;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 3], ReportStrings.SystemOptimizationProfitReport_Amount);
            // The column D header follows the count comparison, matching the wording of the counts
            // table above.
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 4], data.ProcessedCount != data.AttemptedCount ? "% of attempted" : "% of processed");
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 5], "% of optimizable");
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 6], ReportStrings.SystemOptimizationProfitReport_PerPotential);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 7], "% of realized");
            rrr++;

            string attemptedRevenueName = "Processed revenue";
            // processedRevenueCell later serves as the divisor of each scheme's revenue share in
            // the per-scheme table.
            ExcelRange processedRevenueCell = null;
            if (data.ProcessedRevenue != data.AttemptedRevenue)
            {
                attemptedRevenueName = "Attempted revenue";
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], ReportStrings.SystemOptimizationProfitReport_ProcessedRevenue);
                processedRevenueCell = sheet.Cells[rrr, 3].SetCell(data.ProcessedRevenue, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 4], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 7], true);
                rrr++;
            }

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], attemptedRevenueName);
            // Per-scheme revenue shares divide by processedRevenueCell. When there is no separate
            // processed row, the attempted revenue cell takes that role.
            var cellTmp = sheet.Cells[rrr, 3].SetCell(data.AttemptedRevenue, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
            if (processedRevenueCell == null)
                processedRevenueCell = cellTmp;
            OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 4], true);
            OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5], true);
            OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);
            OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 7], true);

            // Every column D ratio in the rows below divides by this attempted revenue cell.
            string attemptedAddress = sheet.Cells[rrr, 3].Address;
            rrr++;

            // Both addresses stay null when there are no Optimizable rows. The Realized and
            // Boosted rows then show dashes in columns E and F instead of ratios.
            string optimizedAdd = null;
            string potentialAdd = null;

            if (data.OptimizableCount > 0)
            {
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Optimizable revenue");
                sheet.Cells[rrr, 3].SetCell(data.OptimizableRevenue, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                // Optimizable revenue as a share of attempted revenue, bold as the main figure of
                // the row.
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], attemptedAddress, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Bold = true;
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 7], true);
                optimizedAdd = sheet.Cells[rrr, 3].Address;
                rrr++;

                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], ReportStrings.SystemOptimizationProfitReport_PotentialProfit);
                sheet.Cells[rrr, 3].SetCell(data.OptimizableAmount, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], attemptedAddress, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
                // Potential profit as a share of optimizable revenue. For example, 5,000 over
                // 100,000 shows 5.0%.
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 5], optimizedAdd, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Bold = true;
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 7], true);
                potentialAdd = sheet.Cells[rrr, 3].Address;
                rrr++;
            }

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Realized profit");
            // The cell's address also feeds the per-scheme realized share column, which divides
            // each scheme's converted realized amount by it.
            var optProfitCell = sheet.Cells[rrr, 3];
            // The cell is left blank for now and only gets its value once the carrier totals are
            // known. Ratio formulas that reference it are written before then, and the per-scheme
            // share formula relies on the final value.
            optProfitCell.SetCell("", border: ExcelBorderStyle.Thin).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            // Formulas may refer to the still-blank cell because Excel evaluates them only when
            // calculating. They show their final values once the cell is filled.
            OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], attemptedAddress, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
            if (!string.IsNullOrWhiteSpace(optimizedAdd))
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 5], optimizedAdd, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
            else
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5], true);

            if (!string.IsNullOrWhiteSpace(potentialAdd))
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 6], potentialAdd, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Bold = true;
            else
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);

            OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 7], true);
            rrr++;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rrr, 2], "Boosted profit");
            var boostedProfitCell = sheet.Cells[rrr, 3];
            // Unlike realized profit, the boosted amount is known from the query and is written at
            // once.
            boostedProfitCell.SetCell(data.BoostedIncreaseAmount, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 4], attemptedAddress, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
            if (!string.IsNullOrWhiteSpace(optimizedAdd))
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 5], optimizedAdd, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
            else
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 5], true);
            if (!string.IsNullOrWhiteSpace(potentialAdd))
                OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 6], potentialAdd, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Color.SetColor(Color.Gray);
            else
                OptimizationExcelHelpers.DashCell(sheet.Cells[rrr, 6], true);
            // Boosted profit is expressed as a percentage of realized profit, taken from the row
            // directly above.
            OptimizationExcelHelpers.RatioFormula(sheet.Cells[rrr, 7], sheet.Cells[rrr - 1, 3].Address, sheet.Cells[rrr, 3].Address, "0.0%", italic: true).Style.Font.Bold = true;

            // Set column dimensions
            int c = 2;
            // Column A is kept narrow because it holds only the top-carrier arrow. The following
            // widths cover columns B to T of the carrier and scheme tables.
            sheet.Column(1).Width = 5;
            sheet.Column(c).Width = 30;
            sheet.Column(c + 1).Width = 20;
            sheet.Column(c + 2).Width = 20;
            sheet.Column(c + 3).Width = 20;
            sheet.Column(c + 4).Width = 20;
            sheet.Column(c + 5).Width = 14;
            sheet.Column(c + 6).Width = 14;
            sheet.Column(c + 7).Width = 14;
            sheet.Column(c + 8).Width = 10;
            sheet.Column(c + 9).Width = 10;
            sheet.Column(c + 10).Width = 15;
            sheet.Column(c + 11).Width = 15;
            sheet.Column(c + 12).Width = 15;
            sheet.Column(c + 13).Width = 15;
            sheet.Column(c + 14).Width = 15;
            sheet.Column(c + 15).Width = 10;
            sheet.Column(c + 16).Width = 15;
            sheet.Column(c + 17).Width = 15;
            sheet.Column(c + 18).Width = 15;
            // These stay null unless their options are on. Nulls mean no carrier ranking, no
            // median rewrite of the realized average, no highlighting and no chart offset for the
            // carrier table.
            Dictionary<string, CarrierRank> ratedCarriers = null;
            double? groupMedian = null;
            List<string> top10Carriers = null;
            ExcelChart chart = null;

            // Carriers are ranked by comparing each carrier's converted increase values with the
            // overall group median, which is also returned through groupMedian. Only carriers with
            // a positive rank, taken in dictionary order, can be among the ten that are
            // highlighted.
            if (OptParams.ShowStatAnalysis)
            {
                // Every merged PNR becomes one item grouped by its Cc value, with its converted
                // Increase as the amount. Each carrier's result pair is wrapped in a CarrierRank,
                // whose Rank and Median are read below.
                ratedCarriers = MedianComparation.GetRankedGroups(
                        data.optimizedPnrs.Select(x => new MedianComparation.ProcessedItem()
                        { GroupingItem = x.Value.Cc, AmountItem = x.Value.Increase }).ToList(), out groupMedian)
                    .ToDictionary(kv => kv.Key,
                        kv => new CarrierRank(kv.Value.Item1, kv.Value.Item2));

                // Take(10) applies after the positive-rank filter, so fewer than ten carriers are
                // highlighted when fewer qualify.
                top10Carriers = ratedCarriers
                    .Where(x => x.Value.Rank > 0)
                    .Take(10)
                    .Select(x => x.Key)
                    .ToList();
            }


            if (OptParams.ShowHistogram && Last90daySummaryOptimizationsAmount != null)
            {
                // i starts at -1 so the first written day gets index 0, which is column 15 (O).
                int i = -1;
                // The series starts from the earliest day with a positive sum, so leading empty
                // days do not pull the averages down. If no day has a positive sum, FirstOrDefault
                // yields default(DateTime), and every day is included in the averages.
                DateTime from = Last90daySummaryOptimizationsAmount.OrderBy(x => x.Key)
                    .FirstOrDefault(x => x.Value.Sum > 0).Key;
                // Example: daily sums 0, 0, 30, 50, 40 start from the third day, so avg is
                // (30+50+40)/3 = 40. The count average uses the same days.
                double avg = Last90daySummaryOptimizationsAmount.Where(x => x.Key >= from)
                    .Select(x => x.Value.Sum).Average();
                double count_avg = Last90daySummaryOptimizationsAmount
                    .Where(x => x.Key >= from)
                    .Select(x => x.Value.Count).Average();

                // Chart data is written newest first, starting at column 15, in white text so it
                // stays invisible on the sheet. Because the range is read left to right, the
                // chart's x axis runs from newest to oldest.
                foreach (DateTime date in Last90daySummaryOptimizationsAmount.Keys
                             .OrderByDescending(x => x))
                {
                    ++i;
                    // rrr still points at the Boosted profit row. The hidden data therefore fills
                    // that row and the five below it, from column O rightward, away from the
                    // visible tables in columns B to G.
                    sheet.Cells[rrr, i + 15].SetCell(date, "mm-dd-yy ddd").Style.Font.Color
                        .SetColor(Color.White);
                    sheet.Cells[rrr + 1, i + 15]
                        .SetCell(Last90daySummaryOptimizationsAmount[date].Sum,
                            OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Font.Color
                        .SetColor(Color.White);
                    // The average is repeated in every column so the line series draws a flat
                    // reference line.
                    sheet.Cells[rrr + 2, i + 15].SetCell(avg, "##").Style.Font.Color
                        .SetColor(Color.White);
                    sheet.Cells[rrr + 3, i + 15].SetCell(
                            (double)Last90daySummaryOptimizationsAmount[date].Count).Style.Font.Color
                        .SetColor(Color.White);
                    sheet.Cells[rrr + 4, i + 15].SetCell(count_avg, "##").Style.Font.Color
                        .SetColor(Color.White);
                    sheet.Cells[rrr + 5, i + 15].SetCell(
                            Last90daySummaryOptimizationsAmount[date].NewCount, "##").Style.Font.Color
                        .SetColor(Color.White);
                }

                // i is the last column index, so a chart is drawn only when there are at least two
                // days. The series ranges below span columns 15..14+i, which covers i columns and
                // leaves out the oldest written day.
                if (i > 0)
                {
                    // The chart is anchored at fixed row and column indexes rather than at rrr,
                    // and sized in pixels. The carrier table start is pushed down 18 rows to make
                    // room for it.
                    chart = sheet.Drawings.AddChart("Last 90 days optimizations profit amount",
                        eChartType.ColumnClustered);
                    chart.SetPosition(33, 0, 1, 0);
                    chart.SetSize(1290, 360);
                    chart.Legend.Position = eLegendPosition.Bottom;
                    sheet.Cells[rrr, 10, rrr, 9 + i].Style.Numberformat.Format = "d-mmm ddd";


                    string dates = sheet.Cells[rrr, 15, rrr, 14 + i].FullAddressAbsolute;
                    string amounts = sheet.Cells[rrr + 1, 15, rrr + 1, 14 + i].FullAddressAbsolute;
                    string avgs = sheet.Cells[rrr + 2, 15, rrr + 2, 14 + i].FullAddressAbsolute;
                    string counts = sheet.Cells[rrr + 3, 15, rrr + 3, 14 + i].FullAddressAbsolute;
                    string count_avgs = sheet.Cells[rrr + 4, 15, rrr + 4, 14 + i].FullAddressAbsolute;
                    string new_counts = sheet.Cells[rrr + 5, 15, rrr + 5, 14 + i].FullAddressAbsolute;

                    // Daily amounts form the clustered columns; the date row supplies the category
                    // labels for this and every line series.
                    var serie = chart.Series.Add(amounts, dates);
                    chart.XAxis.Title.Text = "Realized last 90 days";
                    chart.XAxis.Title.Font.Size = 11;
                    serie.Header = "Profit amount";

                    // Each extra chart type is layered over the same plot area, so the lines share
                    // the column chart's dates.
                    var chartType = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    var serieLine = chartType.Series.Add(avgs, dates);
                    // The legend text embeds the average rounded to whole units, so 1234.6 is
                    // shown as 1235 followed by the symbol.
                    serieLine.Header = $"Average profit ({avg:F0} {currSymbol})";
                    (serieLine as ExcelLineChartSerie).Border.Width = 2;

                    (serieLine as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
                    (serieLine as ExcelLineChartSerie).Border.Fill.Color
                        = Color.Blue;
                    (serieLine as ExcelLineChartSerie).Border.LineStyle = eLineStyle.Dash;
                    (serieLine as ExcelLineChartSerie).Border.Fill.Transparancy = 50;

                    var chartType2 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    // The count series are placed on the secondary axis because their scale is far
                    // smaller than the money amounts.
                    chartType2.UseSecondaryAxis = true;
                    var serieLine2 = chartType2.Series.Add(count_avgs, dates);
                    serieLine2.Header = $"Average Attempted ({count_avg:F0})";
                    (serieLine2 as ExcelLineChartSerie).Border.Width = 2;

                    (serieLine2 as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
                    (serieLine2 as ExcelLineChartSerie).Border.Fill.Color
                        = Color.OrangeRed;
                    (serieLine2 as ExcelLineChartSerie).Border.LineStyle = eLineStyle.Dash;
                    (serieLine2 as ExcelLineChartSerie).Border.Fill.Transparancy = 50;

                    // This series draws the daily counts from the fourth data row; the series
                    // added before it draws their average.
                    var chartType4 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    chartType4.UseSecondaryAxis = true;
                    var serieLine4 = chartType4.Series.Add(counts, dates);
                    serieLine4.Header = $"Attempted PNRs";
                    (serieLine4 as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
                    (serieLine4 as ExcelLineChartSerie).Border.Fill.Color
                        = Color.OrangeRed;
                    (serieLine4 as ExcelLineChartSerie).Border.Width = 2;

                    // New PNRs uses the NewCount row and, like the other count lines, the
                    // secondary axis.
                    var chartType3 = chart.PlotArea.ChartTypes.Add(eChartType.Line);
                    chartType3.UseSecondaryAxis = true;
                    var serieLine3 = chartType3.Series.Add(new_counts, dates);
                    serieLine3.Header = $"New PNRs";
                    (serieLine3 as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
                    (serieLine3 as ExcelLineChartSerie).Border.Fill.Color
                        = Color.ForestGreen;
                    (serieLine3 as ExcelLineChartSerie).Border.Width = 1;
                }
            }

            // PER CARRIERS STATISTICS
            int r = rrr + 4 + (chart == null ? 0 : 18) + (SummaryPieData != null ? 20 : 0);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c],
                "Carrier", ExcelHorizontalAlignment.Left);
            // With optimizable data the column shows "attempted/optimizable" pairs; otherwise it
            // shows the processed count.
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 1],
                data.OptimizableCount > 0 ? "Attempted/Optimizable" : "Processed", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 2],
                "Realized", ExcelHorizontalAlignment.Center);

            // The header mentions the median only when statistical analysis is on, matching the
            // "average / median" text written into the rows.
            if (OptParams.ShowStatAnalysis)
            {
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 3],
                    "Avg. Amnt / Median", ExcelHorizontalAlignment.Center);
            }
            else
            {
                OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 3],
                    "Avg. Amnt", ExcelHorizontalAlignment.Center);
            }

            OptimizationExcelHelpers.ApplyHeaderFill(
                sheet.Cells[r, c + 4].SetCell("Home", true, false, ExcelHorizontalAlignment.Center)
            );
            OptimizationExcelHelpers.ApplyHeaderFill(
                sheet.Cells[r, c + 5].SetCell("Alien", true, false, ExcelHorizontalAlignment.Center)
            );
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 6],
                "Notification", ExcelHorizontalAlignment.Center);

            // Total spans two columns: the amount sits in c+7 and its share of the grand total in
            // c+8.
            sheet.Cells[r, c + 7, r, c + 8].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 7, r, c + 8],
                "Total", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 9],
                "Boosted", ExcelHorizontalAlignment.Center);

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 10],
                "Book to Optim", ExcelHorizontalAlignment.Center);
            // Hover comments explain the median columns, because the short headers do not say what
            // is measured.
            var comment = sheet.Cells[r, c + 10].AddComment("A median number of hours between the booking creation and fare optimization.", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 11],
                "Book to Ticket", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 11].AddComment("A median number of hours between the booking creation and ticketing.\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            // The italic note is added only when optimizable data exists, since these medians then
            // come from optimizable reservations.
            if (data.OptimizableCount > 0)
            {
                var rtComment1 = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
                rtComment1.FontName = "Calibri";
                rtComment1.Italic = true;
            }
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 12],
                "Book to TTL", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 12].AddComment("A median number of hours between booking creation and Ticket Time Limit (TTL).\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            if (data.OptimizableCount > 0)
            {
                var rtComment2 = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
                rtComment2.FontName = "Calibri";
                rtComment2.Italic = true;
            }
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 13],
                "TTL usage", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 13].AddComment("Percentage of utilized TTL in relation to the actual time of ticketing. \nValues where the TTL is more than 12 hours and is used to less than 60% are marked in red.\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            // The TTL usage comment always gets the note, regardless of OptimizableCount.
            var rtComment = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
            rtComment.FontName = "Calibri";
            rtComment.Italic = true;
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 14],
                "Count", ExcelHorizontalAlignment.Center);

            //exclude ideal
            sheet.Cells[r - 1, c + 11, r - 1, c + 14].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r - 1, c + 11, r - 1, c + 14],
                "Optimizable exclude ideal profit", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r - 1, c + 11, r - 1, c + 14].AddComment(
                "Data is based on the potentially optimizable reservations exclude ideal profit achived.",
                "Report generator");
            comment.RichText[0].FontName = "Calibri";
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 15],
                "Book to Ticket", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 15].AddComment("A median number of hours between the booking creation and ticketing.\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            if (data.OptimizableCount > 0)
            {
                var rtComment1 = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
                rtComment1.FontName = "Calibri";
                rtComment1.Italic = true;
            }
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 16],
                "Book to TTL", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 16].AddComment("A median number of hours between booking creation and Ticket Time Limit (TTL).\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            if (data.OptimizableCount > 0)
            {
                var rtComment2 = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
                rtComment2.FontName = "Calibri";
                rtComment2.Italic = true;
            }
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 17],
                "TTL usage", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r, c + 17].AddComment("Percentage of utilized TTL in relation to the actual time of ticketing. \nValues where the TTL is more than 12 hours and is used to less than 60% are marked in red.\n", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            var rtComment3 = comment.RichText.Add("Data is based on the potentially optimizable reservations.");
            rtComment3.FontName = "Calibri";
            rtComment3.Italic = true;
            comment.AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r, c + 18],
                "Count", ExcelHorizontalAlignment.Center);

            // The second group header spans the four matching "with ideal" columns, c+15 to c+18.
            sheet.Cells[r - 1, c + 15, r - 1, c + 18].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[r - 1, c + 15, r - 1, c + 18],
                "Optimizable with ideal profit", ExcelHorizontalAlignment.Center);
            comment = sheet.Cells[r - 1, c + 15, r - 1, c + 18].AddComment(
                "Data is based on the potentially optimizable with ideal profit achived.", "Report generator");
            comment.RichText[0].FontName = "Calibri";
            comment.AutoFit = true;

            // rr walks the carrier rows from just below the header, and cc walks the columns of
            // each row. cc is reset to c at the end of every row.
            int rr = r + 1, cc = c;
            // These track the first and last address of each money column (Home, Alien,
            // Notification, Total, Boosted), which are used to build the SUM formulas. Only
            // carriers with positive profit write these cells, so a column with no qualifying rows
            // stays "" and its total falls back to 0.
            string t1l = "", t2l = "", t3l = "", t4l = "", t5l = "";
            string t1lf = "", t2lf = "", t3lf = "", t4lf = "", t5lf = "";

            // Sorting by TotalProfit descending puts all positive-profit carriers first. The rows
            // that set the t*l and t*lf addresses are therefore contiguous, so each SUM range
            // covers only them.
            foreach (var item in data.RebookingProfitList.OrderByDescending(x => x.TotalProfit))
            {
                sheet.Cells[rr, cc]
                    .SetCell(item.CarrierName, border: ExcelBorderStyle.Thin);
                // The pair is written as text with a trailing space, so the percentage appended
                // next reads "12/30 ( 40%)".
                if (data.OptimizableCount > 0)
                    sheet.Cells[rr, ++cc].SetCell(
                        $"{item.AttemptedCount}/{item.OptimizableCount} ", border: ExcelBorderStyle.Thin,
                        format: "@");
                else
                    sheet.Cells[rr, ++cc]
                        .SetCell(item.ProcessedCount, border: ExcelBorderStyle.Thin, format: "@");

                if (item.TotalProfit <= 0)
                {
                    sheet.Cells[rr, cc].Style.Font.Color.SetColor(Color.Gray);
                }

                // If AttemptedCount is zero, the double division gives a non-finite value rather
                // than throwing, and its text is appended as shown.
                OfficeOpenXml.Style.ExcelRichText rt = sheet.Cells[rr, cc].RichText.Add(
                    "(" + ((double)item.OptimizableCount / item.AttemptedCount * 100).ToString("F0").PadLeft(3) +
                    "%)");
                rt.Size -= 2;
                rt.Color = Color.Gray;
                cc++;

                // Both branches fill the same columns, c+2 to c+10, so the medians that follow
                // always start at c+11.
                if (item.TotalProfit > 0)
                {
                    sheet.Cells[rr, cc].SetCell(item.OptimizedCount, border: ExcelBorderStyle.Thin, format: "@");
                    if (item.OptimizedCount > 0)
                    {
                        // Realized count as a share of optimizable, for example 6 of 24 shows "
                        // (25%)". It is added only when something was realized.
                        rt = sheet.Cells[rr, cc].RichText.Add(" (" +
                                                              ((double)item.OptimizedCount / item.OptimizableCount *
                                                               100).ToString("F0").PadLeft(2) + "%)");
                        rt.Size -= 2;
                        rt.Color = Color.Gray;
                    }


                    cc++;
                    if (item.OptimizedCount > 0)
                    {
                        string avgMediValue = "";
                        // Example: TotalProfit 900 over 6 realized gives "150" plus the symbol
                        // with whole-unit format. With rankings present the carrier median
                        // follows, as "150 X / 120 X", or "-" for a carrier missing from the
                        // ranking.
                        if (ratedCarriers == null || ratedCarriers.Count < 1)
                            avgMediValue = (item.TotalProfit / item.OptimizedCount).ToString(currFormat) +
                                           " " + currSymbol;
                        else
                            avgMediValue =
                                $"{(item.TotalProfit / item.OptimizedCount).ToString(currFormat)} {currSymbol} / {(ratedCarriers.ContainsKey(item.CarrierCode) ? ratedCarriers[item.CarrierCode].Median.ToString("F0") : "-") } {currSymbol}";
                        sheet.Cells[rr, cc].SetCell(avgMediValue, border: ExcelBorderStyle.Thin, format: "@");
                    }
                    else
                    {
                        sheet.Cells[rr, cc].SetCell("", border: ExcelBorderStyle.Thin);
                    }

                    cc++;
                    var cell = sheet.Cells[rr, cc].SetCell(item.RebookingHomeProfit, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                    // The first address is set once and the last one on every positive row, so
                    // together they bound the SUM range of the Home column.
                    if (t1l == "") t1l = cell.Address;
                    t1lf = cell.Address;
                    cc++;
                    cell = sheet.Cells[rr, cc].SetCell(item.RebookingAlnProfit, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                    if (t2l == "") t2l = cell.Address;
                    t2lf = cell.Address;
                    cc++;
                    cell = sheet.Cells[rr, cc].SetCell(item.EmailProfit, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                    if (t3l == "") t3l = cell.Address;
                    t3lf = cell.Address;
                    cc++;
                    cell = sheet.Cells[rr, cc].SetCell(item.TotalProfit, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                    if (t4l == "") t4l = cell.Address;
                    t4lf = cell.Address;
                    cc++;
                    // "+" marks the Total share cell. The loop after the totals swaps each marker
                    // for this row's total divided by the grand total, so this literal must match
                    // that check.
                    sheet.Cells[rr, cc].SetCell("+");
                    cc++;
                    cell = sheet.Cells[rr, cc].SetCell(item.BoostedProfit, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                    if (t5l == "") t5l = cell.Address;
                    t5lf = cell.Address;
                    cell.Style.Font.Size -= 2;
                    cell.Style.Font.Italic = true;
                    cell.Style.Font.Color.SetColor(Color.DarkGray);

                    // Highlighted carriers get a green arrow in column A and a light green fill
                    // from column B through the Boosted column.
                    if (top10Carriers?.Contains(item.CarrierCode) == true)
                    {
                        sheet.Cells[rr, 1].SetCell("→", alignment: ExcelHorizontalAlignment.Right).Style.Font.Color
                            .SetColor(Color.Green);
                        sheet.Cells[rr, 2, rr, cc].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        sheet.Cells[rr, 2, rr, cc].Style.Fill.BackgroundColor.SetColor(
                            Color.FromArgb(242, 252, 243));
                    }

                    cc++;
                    // OptDiff is shown as a whole number, or "-" when there is none.
                    if (item.OptDiff != null)
                        sheet.Cells[rr, cc].SetCell((int)item.OptDiff, border: ExcelBorderStyle.Thin, format: "# ##0");
                    else
                        sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                            border: ExcelBorderStyle.Thin);
                    cc++;
                }
                else
                {
                    // Non-positive rows show dashes. The share cell is left empty instead of "+",
                    // so the share loop skips these rows, and their amounts stay out of the SUM
                    // ranges.
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                    sheet.Cells[rr, cc].SetCell("", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                    cc++;
                }

                // These hold the median cells of the current row, so the usage formula can refer
                // to their addresses. They are reset after each row.
                ExcelRange tickDiffCell = null;
                ExcelRange ttlDiffCell = null;

                if (item.TickDiff != null)
                {
                    tickDiffCell =
                        sheet.Cells[rr, cc].SetCell((int)item.TickDiff, border: ExcelBorderStyle.Thin,
                            format: "# ##0");
                }
                else
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);

                cc++;

                if (item.TTLDiff != null)
                    ttlDiffCell =
                        sheet.Cells[rr, cc].SetCell((int)item.TTLDiff, border: ExcelBorderStyle.Thin,
                            format: "# ##0");
                else
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);

                // Non-positive rows are grayed across the whole row written so far, not just the
                // count cell.
                if (item.TotalProfit <= 0)
                {
                    sheet.Cells[rr, c, rr, cc].Style.Font.Color.SetColor(Color.Gray);
                }

                cc++;
                // The TTL usage ratio is written only when both medians exist and the TTL median
                // is non-zero, which rules out division by zero in the formula. Usage is flagged
                // red when TTL is at least 12 hours and less than 60% of it is used. For example,
                // ticketing at 20 h against a 48 h TTL gives 41.7%, which is flagged.
                if (item.TTLDiff != null && item.TickDiff != null && item.TTLDiff != 0)
                {
                    sheet.Cells[rr, cc].SetCellFormula(
                        tickDiffCell.Address + "/" + ttlDiffCell.Address, format: "0.0%",
                        alignment: ExcelHorizontalAlignment.Left).Style.Font.Size -= 2;
                    sheet.Cells[rr, cc].Style.Font.Italic = true;
                    sheet.Cells[rr, cc].Style.Font.Color.SetColor(Color.DarkGray);

                    if (item.TickDiff >= 0 && item.TTLDiff >= 12 &&
                        ((double)item.TickDiff / (double)item.TTLDiff) < 0.6)
                    {
                        sheet.Cells[rr, cc].StyleName = "BadPercent";
                        sheet.Cells[rr, cc].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                    }
                }
                else
                {
                    sheet.Cells[rr, cc].SetCell("", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                }

                cc++;
                // Reservations excluding ideal profit are optimizable minus those with ideal
                // profit, for example 24 - 9 = 15.
                sheet.Cells[rr, cc].SetCell(
                    (int)(item.OptimizableCount - item.OptimizableCountWithIdeal),
                    border: ExcelBorderStyle.Thin,
                    format: "# ##0");
                cc++;
                // The same two variables now point at the with-ideal medians, which the second
                // usage formula below uses.
                if (item.TickDiffWithIdeal != null)
                {
                    tickDiffCell =
                        sheet.Cells[rr, cc].SetCell((int)item.TickDiffWithIdeal,
                            border: ExcelBorderStyle.Thin, format: "# ##0");
                }
                else
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);

                cc++;

                if (item.TTLDiffWithIdeal != null)
                    ttlDiffCell =
                        sheet.Cells[rr, cc].SetCell((int)item.TTLDiffWithIdeal,
                            border: ExcelBorderStyle.Thin, format: "# ##0");
                else
                    sheet.Cells[rr, cc].SetCell("-", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);

                if (item.TotalProfit <= 0)
                {
                    sheet.Cells[rr, c, rr, cc].Style.Font.Color.SetColor(Color.Gray);
                }

                cc++;
                // The with-ideal usage follows the same rule as above: written only with both
                // medians and a non-zero TTL, and flagged red at TTL of at least 12 hours with
                // usage under 60%.
                if (item.TTLDiffWithIdeal != null && item.TickDiffWithIdeal != null && item.TTLDiffWithIdeal != 0)
                {
                    sheet.Cells[rr, cc].SetCellFormula(
                        tickDiffCell.Address + "/" + ttlDiffCell.Address, format: "0.0%",
                        alignment: ExcelHorizontalAlignment.Left).Style.Font.Size -= 2;
                    sheet.Cells[rr, cc].Style.Font.Italic = true;
                    sheet.Cells[rr, cc].Style.Font.Color.SetColor(Color.DarkGray);
                    if (item.TickDiffWithIdeal >= 0 && item.TTLDiffWithIdeal >= 12 &&
                        ((double)item.TickDiffWithIdeal / (double)item.TTLDiffWithIdeal) < 0.6)
                    {
                        sheet.Cells[rr, cc].StyleName = "BadPercent";
                        sheet.Cells[rr, cc].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                    }
                }
                else
                {
                    sheet.Cells[rr, cc].SetCell("", alignment: ExcelHorizontalAlignment.Right,
                        border: ExcelBorderStyle.Thin);
                }

                cc++;
                sheet.Cells[rr, cc].SetCell((int)item.OptimizableCountWithIdeal,
                    border: ExcelBorderStyle.Thin, format: "# ##0");
                cc++;
                // Move to the next carrier row and back to column c. After the last carrier, rr is
                // the totals row.
                rr++;
                cc = c;
                tickDiffCell = null;
                ttlDiffCell = null;
            }

            // Totals 
            cc += 3;
            sheet.Cells[rr, cc].SetCell(ReportStrings.Total, true, true, ExcelHorizontalAlignment.Right);
            cc++;
            // Home and Alien totals fall back to a literal 0 when no carrier had positive profit.
            if (!string.IsNullOrWhiteSpace(t1l) && !string.IsNullOrWhiteSpace(t1lf))
                sheet.Cells[rr, cc].SetCellFormula($"SUM({t1l}:{t1lf})", true, true, ExcelBorderStyle.Thin, "# ##0 " + currSymbol);
            else
                sheet.Cells[rr, cc].SetCell(0, alignment: ExcelHorizontalAlignment.Right, format: "# ##0 " + currSymbol).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            cc++;
            if (!string.IsNullOrWhiteSpace(t2l) && !string.IsNullOrWhiteSpace(t2lf))
                sheet.Cells[rr, cc].SetCellFormula($"SUM({t2l}:{t2lf})", true, true, ExcelBorderStyle.Thin, "# ##0 " + currSymbol);
            else
                sheet.Cells[rr, cc].SetCell(0, alignment: ExcelHorizontalAlignment.Right, format: "# ##0 " + currSymbol).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

            // The upper realized breakdown (rows 11 and up: home, alien, notification, total) is
            // filled here, because the notification total comes from the carrier SUM formula
            // written just now.
            rrr = 11;

            // Exact double comparison: the optimization line is shown only when home profit
            // differs from TotalProfit. For example, if all profit came from home, only the Total
            // line appears.
            if (!data.OptimizedRebookingHomePccIncreaseAmount.Equals(data.TotalProfit))
            {
                sheet.Cells[rrr, 3].SetCell(data.OptimizedRebookingHomePccIncreaseAmount, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                rrr++;
            }
            // The alien line is shown only for a positive amount. Every condition here must match
            // the labels and share formulas written later for rows 11 and up.
            if (data.OptimizedRebookingAlienPccIncreaseAmount > 0)
            {
                sheet.Cells[rrr, 3].SetCell(data.OptimizedRebookingAlienPccIncreaseAmount, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                rrr++;
            }
            cc++;
            // Unlike Home and Alien, the notification total is left empty when EmailProfit is not
            // positive. The upper notification line refers to this SUM cell by formula, so it
            // shows the carrier sum rather than EmailProfit.
            if (!string.IsNullOrWhiteSpace(t3l) && !string.IsNullOrWhiteSpace(t3lf) && data.EmailProfit > 0)
            {
                sheet.Cells[rr, cc].SetCellFormula($"SUM({t3l}:{t3lf})", true, true, ExcelBorderStyle.Thin, "# ##0 " + currSymbol);
                sheet.Cells[rrr, 3].SetCellFormula(sheet.Cells[rr, cc].Address, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                rrr++;
            }

            cc++;
            if (!string.IsNullOrWhiteSpace(t4l) && !string.IsNullOrWhiteSpace(t4lf))
            {
                sheet.Cells[rr, cc].SetCellFormula($"SUM({t4l}:{t4lf})", true, true, ExcelBorderStyle.Thin, "# ##0 " + currSymbol);
                // The total shows OptimizedIncreaseAmount rather than the carrier SUM. The
                // realized profit cell left blank earlier is filled at the same point.
                sheet.Cells[rrr, 3].SetCell(data.OptimizedIncreaseAmount, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                optProfitCell.SetCell(data.OptimizedIncreaseAmount, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
            }
            else
                sheet.Cells[rrr, 3].SetCell(0, alignment: ExcelHorizontalAlignment.Right, format: "# ##0 " + currSymbol).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

            // rrr now points at the Total line of the upper breakdown, whichever row that turned
            // out to be.
            sheet.Cells[rrr, 3].Style.Font.Bold = true;

            // Add calculation for %
            sheet.Calculate();
            if (groupMedian != null)
            {
                // Once the group median is known, the realized average formula is replaced by
                // static rich text showing "median / average". If OptimizedCount is zero, the
                // division produces a non-finite value rather than throwing.
                realizedMedianCell.SetCell(null, format: "@");
                // Example: a group median of 120 and an average of 150 read "120 X / 150 X", with
                // the median smaller and gray.
                var medianRT = realizedMedianCell.RichText.Add(groupMedian.Value.ToString("F0") + " " + currSymbol + " / ");
                medianRT.Bold = false;
                medianRT.Size = 9;
                medianRT.Color = Color.DarkGray;

                medianRT = realizedMedianCell.RichText.Add((data.OptimizedIncreaseAmount / data.OptimizedCount).ToString(currFormat) + " " + currSymbol);
                medianRT.Bold = false;
                medianRT.Size = 11;
                medianRT.Color = Color.Black;

                realizedMedianCell.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                realizedMedianCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                // Recomputes the counts table header row using the same offsets as the layout
                // above, so the "Median / Avg. profit" heading sits over the rewritten cell.
                int rtt = 18;
                if (data.ProcessedInstanceCount == data.ProcessedCount)
                    rtt++;
                if (data.ProcessedCount == data.AttemptedCount)
                    rtt++;

                OptimizationExcelHelpers.HeaderCell(sheet.Cells[rtt, 5], null, ExcelHorizontalAlignment.Center);
                var medRT = sheet.Cells[rtt, 5].RichText.Add("Median / ");
                medRT.Bold = false;
                medRT.Size = 9;
                medRT.Color = Color.DarkGray;

                medRT = sheet.Cells[rtt, 5].RichText.Add("Avg. profit");
                medRT.Bold = true;
                medRT.Size = 11;
                medRT.Color = Color.Black;

                sheet.Cells[rtt, 5].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                sheet.Cells[rtt, 5].Style.Fill.PatternType = ExcelFillStyle.Solid;
                OptimizationExcelHelpers.ApplyHeaderFill(sheet.Cells[rtt, 5]);
                sheet.Cells[rtt, 5].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            }

            // Additional info
            rrr++;
            if (OptParams.ShowCancellation && data.CancellationAmount > 0)
            {
                sheet.Cells[rrr, 3].SetCell(data.CancellationAmount, alignment: ExcelHorizontalAlignment.Right,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                sheet.Cells[rrr, 3].Style.Font.Color.SetColor(Color.Gray);
                sheet.Cells[rrr, 3].Style.Font.Size -= 2;
                sheet.Cells[rrr, 3].Style.Font.Italic = true;
                rrr++;
            }

            if (OptParams.ShowCancellation && data.RouteChangedAmount > 0)
            {
                sheet.Cells[rrr, 3].SetCell(data.RouteChangedAmount, alignment: ExcelHorizontalAlignment.Right,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                sheet.Cells[rrr, 3].Style.Font.Color.SetColor(Color.Gray);
                sheet.Cells[rrr, 3].Style.Font.Size -= 2;
                sheet.Cells[rrr, 3].Style.Font.Italic = true;

                rrr++;
            }

            if (OptParams.ShowCancellation && data.JourneyChangedAmount > 0)
            {
                sheet.Cells[rrr, 3].SetCell(data.JourneyChangedAmount, alignment: ExcelHorizontalAlignment.Right,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol));
                sheet.Cells[rrr, 3].Style.Font.Color.SetColor(Color.Gray);
                sheet.Cells[rrr, 3].Style.Font.Size -= 2;
                sheet.Cells[rrr, 3].Style.Font.Italic = true;
                rrr++;
            }

            // At this point cc has advanced to c+7, so the divisor is the carrier Total SUM on the
            // totals row. Markers exist only on positive rows, which also set that SUM. For
            // example, 300 over 1,200 shows 25.0%.
            for (int carrRow = r + 1; carrRow <= rr - 1; carrRow++)
            {
                // Reference comparison against the "+" literal. It matches because the marker was
                // set from the same interned string constant.
                if (sheet.Cells[carrRow, c + 8].Value != (object)"+") continue;
                // The share divides by the cell at sheet.Cells[rr, cc] as cc stands at this point
                // in the code.
                sheet.Cells[carrRow, c + 8].SetCellFormula(
                    sheet.Cells[carrRow, c + 7].Address + "/" + sheet.Cells[rr, cc].Address, format: "0.0%",
                    alignment: ExcelHorizontalAlignment.Left);
                // The share font is two points smaller than the alien amount in the same row.
                sheet.Cells[carrRow, c + 8].Style.Font.Size = sheet.Cells[carrRow, c + 5].Style.Font.Size - 2;
                sheet.Cells[carrRow, c + 8].Style.Font.Italic = true;

                sheet.Cells[carrRow, c + 8].Style.Font.Color.SetColor(Color.DarkGray);
            }

            // The share column is auto-fitted after the formulas replace the markers.
            sheet.Column(c + 8).AutoFit();

            // The per-scheme table starts five rows below the carrier totals.
            rr = rr + 5;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 2], "Scheme", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 3], "Processed", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 4], "Attempted", ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 5, rr, 6].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 5, rr, 6], "Optimizable",
                ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 7, rr, 8].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 7, rr, 8], "Processed revenue",
                ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 9, rr, 10].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 9, rr, 10], "Realized",
                ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 11, rr, 12].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 11, rr, 12], "Boosted", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.ApplyHeaderFill(
                sheet.Cells[rr, 13].SetCell("Avg. amount", true, false, ExcelHorizontalAlignment.Center)
            );
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 14], "Home", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 15], "Alien", ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.ApplyHeaderFill(
                sheet.Cells[rr, 16].SetCell("Notification", true, false, ExcelHorizontalAlignment.Center)
            );
            sheet.Cells[rr, 17, rr, 18].Merge = true;
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 17, rr, 18],
                ReportStrings.RebookingProfitReport_TotalProfit_ColName,
                ExcelHorizontalAlignment.Center);
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 19], "Book to Optim", ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 19].AddComment(
                    "A median number of hours between booking creation and fare optimization.", "Report generator")
                .AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 20], "Book to Ticket", ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 20].AddComment(
                    "A median number of hours between booking creation and ticketing. \nConsidered only for potentially optimizable reservations.",
                    "Report generator")
                .AutoFit = true;

            OptimizationExcelHelpers.HeaderCell(sheet.Cells[rr, 21], "Book to TTL", ExcelHorizontalAlignment.Center);
            sheet.Cells[rr, 21].AddComment(
                    "A median number of hours between booking creation and Ticket Time Limit. \nConsidered only for potentially optimizable reservations.",
                    "Report generator")
                .AutoFit = true;
            rr++;

            List<string> names = new List<string>();
            // Schemes are ordered by realized amount converted to the summary currency, so groups
            // in different currencies rank on one scale. Ties go to the higher processed count.
            foreach (var scheme in GdsRebookingProfitDataDict.OrderByDescending(x =>
                         GetAmountInSummaryCurrency(context, x.Value.OptimizedIncreaseAmount, summaryCurrency,
                             x.Key.Currency)).ThenByDescending(x => x.Value.ProcessedCount))
            {
                // The suffix has the form "<Gds>-<Currency>" and is part of the sheet link target.
                string namepart = scheme.Key.Gds.ToString() + "-" + scheme.Key.Currency;
                // Looks up the scheme with the highest Version for this id, to get its current
                // name.
                Scheme actScheme = ObjectFabric.SearchObjects<Scheme>(new List<BackendParameter>()
                {
                    new BackendParameter("Id", scheme.Key.SchemeId),
                    new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.ResultCount),
                }, context).FirstOrDefault();
                string schemeActualName = "Unknown name";
                if (actScheme != null)
                    schemeActualName = actScheme.Name;
                schemeActualName += " " + namepart;
                // Whenever the scheme is found, the "gds-currency" suffix added just above is
                // overwritten, so only unknown schemes keep it in the display name.
                if (actScheme != null)
                    schemeActualName = actScheme.Name;
                // Two dots are the minimum separator; each name collision adds one more.
                int dotCount = 2;

                // The worksheet link target name is capped near 30 characters to stay within
                // Excel's 31-character sheet-name limit. Long names are truncated and padded with
                // dots before "-namepart". When a name collides, another dot is added and the name
                // is rebuilt. This has to produce the same name as the per-scheme sheet, or the
                // hyperlink breaks.
                string name = (schemeActualName.Length + namepart.Length <= 30
                    ? schemeActualName
                    : schemeActualName.Substring(0, 30 - dotCount - namepart.Length)) + new string('.', dotCount) +
                              "-" + namepart;

                // Each retry adds a dot and shortens the name prefix by one more character, so the
                // total length stays the same. The check repeats until the name is not in the
                // list.
                while (names.Any(x => x == name))
                {
                    name = schemeActualName.Substring(0, Math.Min(schemeActualName.Length, 30 - ++dotCount - namepart.Length)) +
                           new string('.', dotCount) + "-" + namepart;
                }

                // Characters that Excel does not allow in sheet names are replaced with
                // underscores.
                string schemeActualLocation = name.ReplaceAll("[", "_").ReplaceAll("]", "_").ReplaceAll("/", "_")
                    .ReplaceAll("\\", "_").ReplaceAll("?", "_").ReplaceAll("*", "_").ReplaceAll(":", "_");
                names.Add(schemeActualLocation);
                // The plain name is written first. In full mode it is replaced by a HYPERLINK
                // formula showing the same text.
                sheet.Cells[rr, 2].SetCell(schemeActualName, border: ExcelBorderStyle.Thin);

                if (!OptParams.SummaryOnly)
                {
                    // Hyperlinks are added only when per-scheme sheets exist, which is not the
                    // case in summary-only mode.
                    sheet.Cells[rr, 2].SetCellFormula(
                        $"HYPERLINK(\"#'{schemeActualLocation}'!A1\",\"{schemeActualName}\")");

                    sheet.Cells[rr, 2].Style.Font.Color
                        .SetColor(Color.FromArgb(31, 73, 125));
                    sheet.Cells[rr, 2].Style.Font.UnderLine = true;
                }

                sheet.Cells[rr, 3].SetCell(scheme.Value.ProcessedCount, alignment: ExcelHorizontalAlignment.Right,
                    border: ExcelBorderStyle.Thin);
                sheet.Cells[rr, 4].SetCell(scheme.Value.AttemptedCount, alignment: ExcelHorizontalAlignment.Right,
                    border: ExcelBorderStyle.Thin);
                sheet.Cells[rr, 5].SetCell(scheme.Value.OptimizableCount, alignment: ExcelHorizontalAlignment.Right,
                    border: ExcelBorderStyle.Thin);
                // Optimizable count as a share of attempted for this scheme.
                var pCell = sheet.Cells[rr, 6].SetCellFormula(
                    sheet.Cells[rr, 5].Address + "/" + sheet.Cells[rr, 4].Address, format: "0.0%",
                    alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
                pCell.Style.Font.Size -= 2;
                pCell.Style.Font.Color.SetColor(Color.Gray);
                pCell.Style.Font.Italic = true;

                ExcelRange y = sheet.Cells[rr, 7];
                // All per-scheme money cells are converted into the summary currency, so shares
                // against summary totals compare like with like.
                double z = await GetAmountInSummaryCurrencyAsync(context, scheme.Value.ProcessedRevenue, summaryCurrency,
                    scheme.Key.Currency, ct).ConfigureAwait(false);
                y.SetCell(z,
                    border: ExcelBorderStyle.Thin,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)
                );
                pCell = sheet.Cells[rr, 8].SetCellFormula(
                    $"IF(AND({sheet.Cells[rr, 7].Address}>0,{processedRevenueCell.Address}>0,{sheet.Cells[rr, 7].Address}<>\"\",{processedRevenueCell.Address}<>\"\"),{sheet.Cells[rr, 7].Address}/{processedRevenueCell.Address},\"\")",
                    format: "0.0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
                pCell.Style.Font.Size -= 2;
                pCell.Style.Font.Color.SetColor(Color.Gray);
                pCell.Style.Font.Italic = true;

                sheet.Cells[rr, 9].SetCell(scheme.Value.OptimizedCount, alignment: ExcelHorizontalAlignment.Right,
                    border: ExcelBorderStyle.Thin);
                // Realized count divided by optimizable count. The IF yields "" when either is
                // zero or blank.
                pCell = sheet.Cells[rr, 10].SetCellFormula(
                    $"IF(AND({sheet.Cells[rr, 9].Address}>0,{sheet.Cells[rr, 5].Address}>0,{sheet.Cells[rr, 9].Address}<>\"\",{sheet.Cells[rr, 5].Address}<>\"\"),{sheet.Cells[rr, 9].Address}/{sheet.Cells[rr, 5].Address},\"\")",
                    format: "0.0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
                pCell.Style.Font.Size -= 2;
                pCell.Style.Font.Italic = true;
                pCell.Style.Font.Color.SetColor(Color.Gray);

                sheet.Cells[rr, 11].SetCell(scheme.Value.BoostedCount, alignment: ExcelHorizontalAlignment.Right,
                    border: ExcelBorderStyle.Thin);
                // Boosted count as a share of realized count, guarded the same way.
                pCell = sheet.Cells[rr, 12].SetCellFormula(
                    $"IF(AND({sheet.Cells[rr, 11].Address}>0,{sheet.Cells[rr, 9].Address}>0,{sheet.Cells[rr, 11].Address}<>\"\",{sheet.Cells[rr, 9].Address}<>\"\"),{sheet.Cells[rr, 11].Address}/{sheet.Cells[rr, 9].Address},\"\")",
                    format: "0.0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
                pCell.Style.Font.Size -= 2;
                pCell.Style.Font.Italic = true;
                pCell.Style.Font.Color.SetColor(Color.Gray);

                // avg amount
                sheet.Cells[rr, 13].SetCellFormula(
                    $"IF(AND({sheet.Cells[rr, 9].Address}>0,{sheet.Cells[rr, 17].Address}>0,{sheet.Cells[rr, 9].Address}<>\"\",{sheet.Cells[rr, 17].Address}<>\"\"),{sheet.Cells[rr, 17].Address}/{sheet.Cells[rr, 9].Address},\"\")",
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol), alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
                // The Home, Alien, Notification and Total amounts are each converted from the
                // scheme's currency into the summary currency.
                sheet.Cells[rr, 14].SetCell(
                    await GetAmountInSummaryCurrencyAsync(context, scheme.Value.OptimizedRebookingHomePccIncreaseAmount, summaryCurrency, scheme.Key.Currency, ct).ConfigureAwait(false),
                    border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)
                );
                sheet.Cells[rr, 15].SetCell(
                    await GetAmountInSummaryCurrencyAsync(context, scheme.Value.OptimizedRebookingAlienPccIncreaseAmount, summaryCurrency, scheme.Key.Currency, ct).ConfigureAwait(false),
                    border: ExcelBorderStyle.Thin,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)
                );
                sheet.Cells[rr, 16].SetCell(
                    await GetAmountInSummaryCurrencyAsync(context, scheme.Value.EmailProfit, summaryCurrency, scheme.Key.Currency, ct).ConfigureAwait(false),
                    border: ExcelBorderStyle.Thin,
                    format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)
                );
                sheet.Cells[rr, 17].SetCell(
                    await GetAmountInSummaryCurrencyAsync(context, scheme.Value.OptimizedIncreaseAmount,
                        summaryCurrency, scheme.Key.Currency, ct).ConfigureAwait(false),
                    border: ExcelBorderStyle.Thin, format: OptimizationExcelHelpers.MoneyFormatLong(currSymbol)
                );
                // The scheme's share of the summary realized profit cell; it stays blank while
                // that cell is empty or not positive.
                pCell = sheet.Cells[rr, 18].SetCellFormula(
                    $"IF(AND({sheet.Cells[rr, 17].Address}>0,{optProfitCell.Address}>0,{sheet.Cells[rr, 17].Address}<>\"\",{optProfitCell.Address}<>\"\"),{sheet.Cells[rr, 17].Address}/{optProfitCell.Address},\"\")",
                    format: "0.0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
                pCell.Style.Font.Size -= 2;
                pCell.Style.Font.Italic = true;
                pCell.Style.Font.Color.SetColor(Color.DarkGray);

                // The Book to Optim median considers only optimization, alien and email changes
                // that have an OptDiff. When none qualify, the cell is left blank instead of
                // calling Median on an empty array.
                sheet.Cells[rr, 19].SetCell(
                    scheme.Value.optimizedPnrs.Any(x =>
                        x.Value.OptDiff != null && (x.Key.Type == ChangeType.Optimization ||
                                                    x.Key.Type == ChangeType.Alien ||
                                                    x.Key.Type == ChangeType.Email))
                        ? (object)Accord.Statistics.Measures.Median(
                            scheme.Value.optimizedPnrs.Where(x =>
                                    x.Value.OptDiff != null && (x.Key.Type == ChangeType.Optimization ||
                                                                x.Key.Type == ChangeType.Alien ||
                                                                x.Key.Type == ChangeType.Email))
                                .Select(x => (int)x.Value.OptDiff)
                                .ToArray())
                        : "",
                    border: ExcelBorderStyle.Thin, format: "### ### ### ##0");

                // The median over optimizable PNRs that have a TicketDiff. For example, 10, 20 and
                // 40 give 20. The cell is left blank when no PNR has one.
                sheet.Cells[rr, 20].SetCell(
                    scheme.Value.optimizablePnrs.Any(x => x.Value.TicketDiff != null)
                        ? (object)Accord.Statistics.Measures.Median(
                            scheme.Value.optimizablePnrs.Where(x => x.Value.TicketDiff != null)
                                .Select(x => (int)x.Value.TicketDiff).ToArray())
                        : "",
                    border: ExcelBorderStyle.Thin, format: "### ### ### ##0");
                // Same as Book to Ticket, but using TtlDiff.
                sheet.Cells[rr, 21].SetCell(
                    scheme.Value.optimizablePnrs.Any(x => x.Value.TtlDiff != null)
                        ? (object)Accord.Statistics.Measures.Median(
                            scheme.Value.optimizablePnrs.Where(x => x.Value.TtlDiff != null)
                                .Select(x => (int)x.Value.TtlDiff).ToArray())
                        : "",
                    border: ExcelBorderStyle.Thin, format: "### ### ### ##0");
                rr++;
            }

            rr += 2;

            // When both lists are set, only the excluded schemes are listed.
            if (OptParams.ExcludeSchemes?.Any() == true || OptParams.IncludeSchemes?.Any() == true)
            {
                string[] schemesIds = OptParams.ExcludeSchemes?.Any() == true
                    ? OptParams.ExcludeSchemes
                    : OptParams.IncludeSchemes;
                var captCell = sheet.Cells[rr++, 2].SetCell(OptParams.ExcludeSchemes?.Any() == true
                    ? "The following schemas have been excluded from the report:"
                    : "The following schemas have been included to the report:");
                captCell.Style.Font.Italic = true;
                captCell.Style.Font.UnderLine = true;
                captCell.Style.Font.Color.SetColor(Color.DarkGray);
                foreach (string schemeId in schemesIds)
                {
                    // Each id must be a GUID string, as Guid.Parse throws on any other text.
                    var scheme =
                        await Scheme.GetEnabledOrLastActivatedAsync(Guid.Parse(schemeId), context, ct).ConfigureAwait(false);
                    // Ids that match no scheme are skipped, so the list can be shorter than the
                    // filter.
                    if (scheme == null)
                    {
                        continue;
                    }

                    captCell = sheet.Cells[rr++, 2].SetCell(scheme.Name);
                    captCell.Style.Font.Italic = true;
                    captCell.Style.Font.Color.SetColor(Color.DarkGray);
                }
            }

            rr += 5;

            // Each pie is drawn at its own fixed position arguments, and only when its data has a
            // count above zero.
            if (OptParams.ShowHistogram && SummaryPieData != null && SummaryPieData.Keys.Count > 0)
            {
                // First() throws if a "Processed", "Optimizable" or "Optimized" key is missing.
                // Each pie chart is drawn only when its data has a non-zero domestic, regional or
                // international count.
                var pieProcData = SummaryPieData.Where(x => x.Key == "Processed").Select(x => x.Value).First();
                var pieOptimizableData = SummaryPieData.Where(x => x.Key == "Optimizable").Select(x => x.Value).First();
                var pieOptData = SummaryPieData.Where(x => x.Key == "Optimized").Select(x => x.Value).First();
                if (pieProcData.DomCount > 0 || pieProcData.RegCount > 0 || pieProcData.IntCount > 0)
                    AddGeoDistribChart(sheet, "Processed", 1, 52, 1, pieProcData);

                if (pieOptimizableData.DomCount > 0 || pieOptimizableData.RegCount > 0 ||
                    pieOptimizableData.IntCount > 0)
                    AddGeoDistribChart(sheet, "Optimizable", 10, 52, 4, pieOptimizableData);

                if (pieOptData.DomCount > 0 || pieOptData.RegCount > 0 || pieOptData.IntCount > 0)
                    AddGeoDistribChart(sheet, "Realized", 20, 52, 8, pieOptData);
            }

            // Splitting "realized" line
            rrr = 11;
            // rSum is the row of the Total line in the upper breakdown. It moves down one row for
            // each breakdown line shown. The conditions must match the label block below and the
            // value rows written earlier, or the percentages point at the wrong rows.
            int rSum = 11;

            if (!data.OptimizedRebookingHomePccIncreaseAmount.Equals(data.TotalProfit))
                rSum++;

            if (data.OptimizedRebookingAlienPccIncreaseAmount > 0)
                rSum++;

            if (data.EmailProfit > 0)
                rSum++;

            // Same condition and order as the value rows written at row 11, so each share formula
            // sits beside its own amount.
            if (!data.OptimizedRebookingHomePccIncreaseAmount.Equals(data.TotalProfit))
            {
                // Each line's share is its amount divided by the total. The share is blank when
                // the line equals the total, so no redundant 100% is shown.
                sheet.Cells[rrr, 4].SetCellFormula(
                    $"IF(AND({sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rSum, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{sheet.Cells[rSum, 3].Address}<>\"\",{sheet.Cells[rrr, 3].Address}<>{sheet.Cells[rSum, 3].Address}),{sheet.Cells[rrr, 3].Address}/{sheet.Cells[rSum, 3].Address},\"\")",
                    format: "0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.None);
                sheet.Cells[rrr, 4].Style.Font.Size -= 2;
                sheet.Cells[rrr, 4].Style.Font.Italic = true;
                sheet.Cells[rrr, 4].Style.Font.Color.SetColor(Color.DarkGray);
                rrr++;
            }

            if (data.OptimizedRebookingAlienPccIncreaseAmount > 0)
            {
                sheet.Cells[rrr, 4].SetCellFormula(
                    $"IF(AND({sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rSum, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{sheet.Cells[rSum, 3].Address}<>\"\",{sheet.Cells[rrr, 3].Address}<>{sheet.Cells[rSum, 3].Address}),{sheet.Cells[rrr, 3].Address}/{sheet.Cells[rSum, 3].Address},\"\")",
                    format: "0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.None);
                sheet.Cells[rrr, 4].Style.Font.Size -= 2;
                sheet.Cells[rrr, 4].Style.Font.Italic = true;
                sheet.Cells[rrr, 4].Style.Font.Color.SetColor(Color.DarkGray);
                rrr++;
            }

            if (data.EmailProfit > 0)
            {
                sheet.Cells[rrr, 4].SetCellFormula(
                    $"IF(AND({sheet.Cells[rrr, 3].Address}>0,{sheet.Cells[rSum, 3].Address}>0,{sheet.Cells[rrr, 3].Address}<>\"\",{sheet.Cells[rSum, 3].Address}<>\"\",{sheet.Cells[rrr, 3].Address}<>{sheet.Cells[rSum, 3].Address}),{sheet.Cells[rrr, 3].Address}/{sheet.Cells[rSum, 3].Address},\"\")",
                    format: "0%", alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.None);
                sheet.Cells[rrr, 4].Style.Font.Size -= 2;
                sheet.Cells[rrr, 4].Style.Font.Italic = true;
                sheet.Cells[rrr, 4].Style.Font.Color.SetColor(Color.DarkGray);
            }

            cc++;
            rrr = 11;
            // The labels are written with the same conditions as the share formulas, so each label
            // lines up with its amount.
            if (!data.TotalProfit.Equals(data.OptimizedRebookingHomePccIncreaseAmount))
            {
                OptimizationExcelHelpers.LabelCell(sheet.Cells[rrr, 2], "Optimization");
                rrr++;
            }

            if (data.OptimizedRebookingAlienPccIncreaseAmount > 0)
            {
                OptimizationExcelHelpers.LabelCell(sheet.Cells[rrr, 2], "Alien PCC");
                rrr++;
            }

            if (data.EmailProfit > 0)
            {
                OptimizationExcelHelpers.LabelCell(sheet.Cells[rrr, 2], "Notification");
                rrr++;
            }

            // The Total label is always written, on the row rSum points at.
            OptimizationExcelHelpers.LabelCell(sheet.Cells[rrr, 2], "Total");
            rrr++;

            // These labels sit beside the gray amounts written earlier below the Total, with the
            // count in parentheses, for example "Whereas cancelled (3)".
            if (OptParams.ShowCancellation && data.CancellationAmount > 0)
            {
                sheet.Cells[rrr, 2].SetCell("Whereas cancelled", false, ExcelHorizontalAlignment.Left);
                sheet.Cells[rrr, 2].Style.Font.Size -= 2;
                sheet.Cells[rrr, 2].Style.Font.Italic = true;
                sheet.Cells[rrr, 2].Style.Font.Color.SetColor(Color.Gray);
                OfficeOpenXml.Style.ExcelRichText rt =
                    sheet.Cells[rrr, 2].RichText.Add($" ({data.CancelledCount})");
                rt.Color = Color.Gray;
                rt.Italic = true;
                // The rich-text size copies the cell's reduced font size, so the count matches the
                // label.
                rt.Size = sheet.Cells[rrr, 2].Style.Font.Size;
                rrr++;
            }

            if (OptParams.ShowCancellation && data.RouteChangedAmount > 0)
            {
                sheet.Cells[rrr, 2].SetCell("Route changed", false, ExcelHorizontalAlignment.Left);
                sheet.Cells[rrr, 2].Style.Font.Size -= 2;
                sheet.Cells[rrr, 2].Style.Font.Italic = true;
                sheet.Cells[rrr, 2].Style.Font.Color.SetColor(Color.Gray);
                OfficeOpenXml.Style.ExcelRichText rt =
                    sheet.Cells[rrr, 2].RichText.Add($" ({data.RouteChangedCount})");
                rt.Color = Color.Gray;
                rt.Italic = true;
                rt.Size = sheet.Cells[rrr, 2].Style.Font.Size;
                rrr++;
            }

            if (OptParams.ShowCancellation && data.JourneyChangedAmount > 0)
            {
                sheet.Cells[rrr, 2].SetCell("Journey changed", false, ExcelHorizontalAlignment.Left);
                sheet.Cells[rrr, 2].Style.Font.Size -= 2;
                sheet.Cells[rrr, 2].Style.Font.Italic = true;
                sheet.Cells[rrr, 2].Style.Font.Color.SetColor(Color.Gray);
                OfficeOpenXml.Style.ExcelRichText rt =
                    sheet.Cells[rrr, 2].RichText.Add($" ({data.JourneyChangedCount})");
                rt.Color = Color.Gray;
                rt.Italic = true;
                rt.Size = sheet.Cells[rrr, 2].Style.Font.Size;
                rrr++;
            }

            // Page breaks
            sheet.Row(rr).PageBreak = true;
        }

        // When the summary is skipped, both parts of the returned reference are null.
        return new SummarySheetRef(summaryName, summaryLink);
    }
}
