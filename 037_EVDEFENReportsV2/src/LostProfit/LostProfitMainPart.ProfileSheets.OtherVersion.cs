/*
 * Builds one Excel worksheet for each entry of GdsRebookingProfitDataDict, keyed by a profile id,
 * a currency code and a GDS. The summary page is generated first, and each sheet title links back
 * to it. Each sheet stacks, top to bottom: report parameters and lost-profit totals, a count table
 * and an amount table whose formulas point at C23 or C25, a per-carrier table with summed footers,
 * an optional 90-day chart, and then PNR lists. Row numbers are worked out while writing, so later
 * formulas reuse addresses saved earlier. A finally block clears the shared dictionaries and
 * forces a garbage collection however the method ends.
 */
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Reports.V2.Statistic;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Reports.V2.LostProfit
{
	public partial class LostProfitMainPart : ReportPartBase
	{
		/// <summary>
		/// Cancellation is checked before the summary page, before the loop and at the start of
		/// each entry. Inside the per-PNR loop, ctx is only passed on to the async loads.
		/// </summary>
		private async Task FillProfileSheetsAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
		{
			// The try exists only for the finally below, which has to run even when cancellation
			// or a load failure escapes the loop.
			try
			{
				ctx.ThrowIfCancellationRequested();
				// Item2 of the returned tuple is used as a sheet name in the title hyperlinks.
				// When it is empty, the titles stay plain text.
				var templateData = await GenerateSummaryPageAsync(context, package, ctx).ConfigureAwait(false);

				ctx.ThrowIfCancellationRequested();

				// Entries with the largest PossibleAmount get their sheets added first, so the tab
				// order follows possible amount from highest to lowest.
				foreach (var curReobookinProfitList in GdsRebookingProfitDataDict.OrderByDescending(x => x.Value.PossibleAmount))
				{
					ctx.ThrowIfCancellationRequested();
					// An entry with a null or empty processedPnrs gets no sheet at all.
					if (curReobookinProfitList.Value.processedPnrs == null || curReobookinProfitList.Value.processedPnrs.Count < 1) continue;

					// Key.Item2 is the currency code. Its symbol is appended to every money number
					// format on this sheet.
					string currency = BrivoLio.Currency.GetCurrency(curReobookinProfitList.Key.Item2, context, false).Symbol;
					// Currencies listed in decCurrencies show two decimals in text-built values
					// such as the average/median cell. All other currencies show none.
					string decConvert = decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? "F2" : "F0";

					bool showCancellation = LostParams.ShowCancellation;

					// The suffix has the form "<GDS>-<currency>". It keeps sheet names apart when
					// one profile appears under several GDS/currency pairs.
					string uniqueGds = $"{curReobookinProfitList.Key.Item3.ToString()}-{curReobookinProfitList.Key.Item2}";
					// Every version of the scheme with this id is fetched.
					List<Scheme> profiles = await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter>() { new BackendParameter("Id", curReobookinProfitList.Key.Item1, BackendParameterCompareEnum.EQ) }, context, false, ctx).ConfigureAwait(false);
					Scheme profile = profiles.OrderByDescending(x => x.VersionNumber).FirstOrDefault();
					// Versions are walked from highest to lowest, stopping at the first one with
					// Activated set. If none is activated, profile ends as the lowest version. If
					// the search is empty, profile stays null and the name falls back to "Unknown
					// name".
					for (int p = 0; p < profiles.OrderByDescending(x => x.VersionNumber).Count(); p++)
					{
						profile = profiles.OrderByDescending(x => x.VersionNumber).ElementAt(p);
						if (profile.Activated != null) break;
					}
					string shortProfileName = "Unknown name";
					if (profile != null) shortProfileName = profile.Name;
					var ellipsStart = 1;
					// The name is kept within this limit of 30 characters before the "-" and the
					// suffix are added.
					int lengthSheetNameRestricted = 30;
					string sheetName = null;
					do
					{
						// On the first pass the full name is used if name plus suffix fit in 30.
						// Otherwise, and on every retry, ellipsStart grows by one. The name is cut
						// to 30 − ellipsStart − suffix length and padded with that many dots.
						// Example: a 25-char name with a 9-char suffix gives 25 + 9 = 34 > 30, so
						// it is cut to 19 chars + ".." + "-" + suffix. A retry gives 18 chars +
						// "...", which is the same length but a different string.
						sheetName = $"{(sheetName == null && shortProfileName.Length + uniqueGds.Length <= lengthSheetNameRestricted ? shortProfileName : shortProfileName.Substring(0, Math.Min(shortProfileName.Length, lengthSheetNameRestricted - ++ellipsStart - uniqueGds.Length)) + new string('.', ellipsStart))}-{uniqueGds}";
					} while (package.Workbook.Worksheets.Any((x) => x.Name == sheetName));
					// Excel does not allow [ ] / \ ? : * in sheet names, so each one is replaced
					// with an underscore.
					var worksheet = package.Workbook.Worksheets.Add(
						sheetName.ReplaceAll("[", "_").ReplaceAll("]", "_").ReplaceAll("/", "_").ReplaceAll(@"\", "_").ReplaceAll("?", "_").ReplaceAll(":", "_").ReplaceAll("*", "_"));
					// The title in B2 is the profile name, three points larger than the default
					// size.
					worksheet.Cells[2, 2].SetCell(shortProfileName, false, true, ExcelHorizontalAlignment.Left).Style.Font.Size += 3;
					if (!string.IsNullOrEmpty(templateData.Item2))
					{
						// The formula replaces the plain title text. Single quotes around the
						// target sheet name keep names with spaces valid inside the link.
						worksheet.Cells[2, 2].SetCellFormula($"HYPERLINK(\"#'{templateData.Item2}'!A1\",\"{shortProfileName}\")");
					}
					worksheet.Cells[2, 2].Style.Font.Color.SetColor(Color.FromArgb(31, 73, 125));
					worksheet.Cells[2, 2].Style.Font.UnderLine = true;
					worksheet.Cells[4, 2].SetCell(EVDEFEN.I18n.ReportStrings.ReportGenerated, true);
					worksheet.Cells[4, 3].SetCell(this.DataFetched, ExcelHorizontalAlignment.Right, @"DD/MM/YY\ HH:MM");

					worksheet.Cells[5, 2].SetCell(EVDEFEN.I18n.ReportStrings.ReportParameters, true);
					var rowNumber = 6; var columnStart = 2;
					worksheet.Cells[rowNumber, columnStart].SetCell("Start Date:", alignment: ExcelHorizontalAlignment.Right);
					// Period.StartDate and EndDate are read through .Value without checks, so both
					// must be set before this runs.
					worksheet.Cells[rowNumber, columnStart + 1].SetCell(LostParams.Period.StartDate.Value.ToBackOfficeTime().Date, ExcelHorizontalAlignment.Right, @"DD/MM/YY");
					++rowNumber;
					worksheet.Cells[rowNumber, columnStart].SetCell("End Date:", alignment: ExcelHorizontalAlignment.Right);
					// One second is subtracted before taking the date. An end boundary at midnight
					// therefore shows as the last day actually covered.
					worksheet.Cells[rowNumber, columnStart + 1].SetCell(LostParams.Period.EndDate.Value.ToBackOfficeTime().AddSeconds(-1).Date, ExcelHorizontalAlignment.Right, @"DD/MM/YY");
					++rowNumber;
					worksheet.Cells[8, 2].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_GDS, ExcelHorizontalAlignment.Right);
					worksheet.Cells[8, 3].SetCell(curReobookinProfitList.Key.Item3.ToString(), ExcelHorizontalAlignment.Right);
					worksheet.Cells[9, 2].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_Currency, ExcelHorizontalAlignment.Right);
					worksheet.Cells[9, 3].SetCell(curReobookinProfitList.Key.Item2, ExcelHorizontalAlignment.Right);

					// Counts table: row 16 is the header and row 17 is Processed. Row 18 is
					// Optimizable only when OptimizableCount > 0, so Possible lands on row 19 or
					// row 18.
					rowNumber = 15;
					++rowNumber;
					worksheet.Cells[rowNumber, 3].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_PNRs, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 4].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_PrevPer, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 5].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_AvgPerPNR, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					++rowNumber;
					var totalCountText = "Processed";
					// Trace: with an Optimizable row, the amount table has its header on 22 and
					// Processed revenue, Potential and Possible on 23, 24 and 25. Without it, the
					// header is on 21, revenue on 22 and Possible on 23. C25 or C23 is therefore
					// always the possible-amount cell.
					var dataCalculationCellAddress = curReobookinProfitList.Value.OptimizableCount > 0 ? "C25" : "C23";
					worksheet.Cells[rowNumber, 2].SetCell(totalCountText, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.ProcessedCount, border: ExcelBorderStyle.Thin, "### ### ### ##0");
					worksheet.Cells[rowNumber, 4].SetCell("-", border: ExcelBorderStyle.Thin, alignment: ExcelHorizontalAlignment.Right);
					// Average per PNR is the possible amount over this row's count. Example: 5000
					// in C25 over 250 processed gives 20 per PNR.
					worksheet.Cells[rowNumber, 5].SetCellFormula($"{dataCalculationCellAddress}/{worksheet.Cells[rowNumber, 3].Address}", border: ExcelBorderStyle.Thin, decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? $"### ### ### ##0.00 {currency}" : $"### ### ### ##0 {currency}");
					++rowNumber;
					// This optional row is what shifts every later row by one. That shift is why
					// C25 and C23 differ above.
					if (curReobookinProfitList.Value.OptimizableCount > 0)
					{
						worksheet.Cells[rowNumber, 2].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_Optimizable, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
						worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.OptimizableCount, border: ExcelBorderStyle.Thin, "### ### ### ##0");
						// This is the share of processed PNRs that were optimizable. Example: 40
						// of 250 gives 16.0%.
						worksheet.Cells[rowNumber, 4].SetCellFormula($"{worksheet.Cells[rowNumber, 3].Address}/{worksheet.Cells[rowNumber - 1, 3].Address}", border: ExcelBorderStyle.Thin, "0.0%");
						// The average per optimizable PNR is computed only when the
						// optimizablePnrs dictionary has entries. Otherwise the cell shows a dash.
						if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
							worksheet.Cells[rowNumber, 5].SetCellFormula($"{dataCalculationCellAddress}/{worksheet.Cells[rowNumber, 3].Address}", border: ExcelBorderStyle.Thin, decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? $"### ### ### ##0.00 {currency}" : $"### ### ### ##0 {currency}");
						else
							worksheet.Cells[rowNumber, 5].SetCell("-", border: ExcelBorderStyle.Thin, alignment: ExcelHorizontalAlignment.Right);
						++rowNumber;
					}
					worksheet.Cells[rowNumber, 2].SetCell(EVDEFEN.I18n.ReportStrings.LostProfitReport_PossibleProfit, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.PossibleCount, border: ExcelBorderStyle.Thin, "### ### ### ##0");
					// The row above holds the optimizable count when that row exists, and the
					// processed count otherwise. The ratio is skipped when optimizablePnrs is
					// empty.
					if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
						worksheet.Cells[rowNumber, 4].SetCellFormula($"{worksheet.Cells[rowNumber, 3].Address}/{worksheet.Cells[rowNumber - 1, 3].Address}", border: ExcelBorderStyle.Thin, "0.0%");
					else
						worksheet.Cells[rowNumber, 4].SetCell("-", border: ExcelBorderStyle.Thin, alignment: ExcelHorizontalAlignment.Right);

					worksheet.Cells[rowNumber, 5].SetCellFormula($"{dataCalculationCellAddress}/{worksheet.Cells[rowNumber, 3].Address}", border: ExcelBorderStyle.Thin, decCurrencies.Contains(curReobookinProfitList.Key.Item2) ? $"### ### ### ##0.00 {currency}" : $"### ### ### ##0 {currency}");
					// After the two blank rows and one more increment, the amount header lands on
					// row 22 or row 21, matching the trace above.
					rowNumber += 2;
					++rowNumber;
					worksheet.Cells[rowNumber, 3].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_Amount, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 4].SetCell($"% of attempted", true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 5].SetCell($"{EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_PerPotential}", true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));

					++rowNumber;
					var processedRevenueText = "Processed revenue";
					worksheet.Cells[rowNumber, 2].SetCell(processedRevenueText, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					// The "\\ " in the format gives a literal space before the currency symbol.
					worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.ProcessedAmount, border: ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currency}");
					worksheet.Cells[rowNumber, 4].SetCell("-", true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
					worksheet.Cells[rowNumber, 5].SetCell("-", true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
					// This address is saved because the revenue row number depends on the branch
					// above. The Possible row divides by it.
					string refToProcessedAmount = worksheet.Cells[rowNumber, 3].Address;
					++rowNumber;
					if (curReobookinProfitList.Value.OptimizableCount > 0)
					{
						worksheet.Cells[rowNumber, 2].SetCell(EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_PotentialProfit, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
						worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.OptimizableAmount, border: ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currency}");
						// This is the potential amount as a share of processed revenue. Example:
						// 12000 over 300000 gives 4.0%.
						worksheet.Cells[rowNumber, 4].SetCellFormula($"{worksheet.Cells[rowNumber, 3].Address}/{worksheet.Cells[rowNumber - 1, 3].Address}", border: ExcelBorderStyle.Thin, "0.0%");
						worksheet.Cells[rowNumber, 5].SetCell("-", true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
						++rowNumber;
					}
					worksheet.Cells[rowNumber, 2].SetCell(EVDEFEN.I18n.ReportStrings.LostProfitReport_PossibleProfit, true, false, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[rowNumber, 3].SetCell(curReobookinProfitList.Value.PossibleAmount, border: ExcelBorderStyle.Thin, $"### ### ### ##0\\ {currency}");
					// dataCalculationCellAddress is this very row's C cell, so the result is
					// possible amount over processed revenue.
					worksheet.Cells[rowNumber, 4].SetCellFormula($"{dataCalculationCellAddress}/{refToProcessedAmount}", border: ExcelBorderStyle.Thin, "0.0%");
					if (curReobookinProfitList.Value.optimizablePnrs.Count > 0)
						worksheet.Cells[rowNumber, 5].SetCellFormula($"{dataCalculationCellAddress}/{worksheet.Cells[rowNumber - 1, 3].Address}", border: ExcelBorderStyle.Thin, "0.0%");
					else
						worksheet.Cells[rowNumber, 5].SetCell("-", border: ExcelBorderStyle.Thin, alignment: ExcelHorizontalAlignment.Right);
					// The carrier table header starts three rows below the Possible row: row 28
					// when the Optimizable row is present, row 26 when it is not.
					int currentRow = rowNumber + 3;

					#region all class
					// These widths cover both tables below. B is 40, C–G are 20, H–O are 15 and P
					// is 7, with a narrow column A for the green arrows.
					var colNumberDetails = 2;
					worksheet.Column(1).Width = 5;
					worksheet.Column(colNumberDetails).Width = 40;
					worksheet.Column(colNumberDetails + 1).Width = 20;
					worksheet.Column(colNumberDetails + 2).Width = 20;
					worksheet.Column(colNumberDetails + 3).Width = 20;
					worksheet.Column(colNumberDetails + 4).Width = 20;
					worksheet.Column(colNumberDetails + 5).Width = 20;
					worksheet.Column(colNumberDetails + 6).Width = 15;
					worksheet.Column(colNumberDetails + 7).Width = 15;
					worksheet.Column(colNumberDetails + 8).Width = 15;
					worksheet.Column(colNumberDetails + 9).Width = 15;
					worksheet.Column(colNumberDetails + 10).Width = 15;
					worksheet.Column(colNumberDetails + 11).Width = 15;
					worksheet.Column(colNumberDetails + 12).Width = 15;
					worksheet.Column(colNumberDetails + 13).Width = 15;
					worksheet.Column(colNumberDetails + 14).Width = 7;

					// All three stay null when ShowStatAnalysis is off. The Avg column then holds
					// a plain number instead of a text pair.
					Dictionary<string, (double?, double)> carrierAvgProfitReport = null;
					double? baseMedian = null;
					List<string> decentCarriers = null;
					if (this.LostParams.ShowStatAnalysis)
					{
						// Each possible PNR becomes one item, grouped by carrierCode with
						// dealAmount as its value. The ranking's Item2 is later printed as the
						// carrier median.
						carrierAvgProfitReport = MedianComparation.GetRankedGroups(curReobookinProfitList.Value.possiblePnrs.Select(x => new MedianComparation.ProcessedItem { GroupingItem = x.Value.carrierCode, AmountItem = x.Value.dealAmount }).ToList(), out baseMedian);
						// At most 10 carriers are kept, taken in the dictionary's enumeration
						// order among those whose Item1 is positive. Their rows get the green
						// marker.
						decentCarriers = carrierAvgProfitReport.Where(x => x.Value.Item1 > 0).Take(10).Select(x => x.Key).ToList();
					}
					#endregion

					#region Possible Routings

					worksheet.Cells[currentRow, colNumberDetails].SetCell("Carrier", true, false, alignment: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					// The count column shows optimizable counts when the entry has any, and
					// processed counts otherwise. Row values follow the same choice.
					worksheet.Cells[currentRow, colNumberDetails + 1].SetCell($"{(curReobookinProfitList.Value.OptimizableCount > 0 ? "Optimizable" : "Processed")}", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 2].SetCell("Detected", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					if (this.LostParams.ShowStatAnalysis)
						worksheet.Cells[currentRow, colNumberDetails + 3].SetCell("Avg. Amnt / Median", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					else
						worksheet.Cells[currentRow, colNumberDetails + 3].SetCell("Avg. Amnt", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 4].SetCell("Home", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 5].SetCell("Alien", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 6, currentRow, colNumberDetails + 7].Merge = true;
					worksheet.Cells[currentRow, colNumberDetails + 6, currentRow, colNumberDetails + 7].SetCell("Total", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 8].SetCell("Book to Detect", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 8].AddComment("A median number of hours between booking creation and optimization detect.", "Report generator").AutoFit = true;
					worksheet.Cells[currentRow, colNumberDetails + 9].SetCell("Book to Ticket", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 9].AddComment($"A median number of hours between booking creation and ticketing. {(curReobookinProfitList.Value.OptimizableCount > 0 ? "Considered only for potentially optimizable reservations." : "")}", "Report generator").AutoFit = true;
					worksheet.Cells[currentRow, colNumberDetails + 10].SetCell("Book to TTL", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 10].AddComment($"A median number of hours between booking creation and Ticket Time Limit. {(curReobookinProfitList.Value.OptimizableCount > 0 ? "Considered only for potentially optimizable reservations." : "")}", "Report generator").AutoFit = true;


					var dataStartRow = currentRow + 1;
					var dataColNumberDetails = colNumberDetails;

					// The ...Link... variables track the last positive row's address, and the
					// others track the first. After the loop, the Link variables are reused to
					// hold the footer total cells.
					var footerTotalLinkHome = "";
					var footerTotalLinkAlien = "";
					var footerTotalLinkPossible = "";

					var footerTotalHome = "";
					var footerTotalAlien = "";
					var footerTotalPossible = "";

					// Sorting by PossibleProfit from highest to lowest puts every positive row
					// before the zero and negative ones. The first and last positive addresses
					// therefore bound one contiguous SUM range.
					foreach (var possiblePnr in curReobookinProfitList.Value.RebookingProfitList.OrderByDescending(x => x.PossibleProfit))
					{
						worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.CarrierName, border: ExcelBorderStyle.Thin);

						dataColNumberDetails++;
						// The "@" text format keeps counts as text cells, so the rich-text
						// percentage can be appended to the Detected cell.
						if (curReobookinProfitList.Value.OptimizableCount > 0) worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.OptimizableCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
						else worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.ProcessedCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
						if (possiblePnr.PossibleProfit <= 0)
						{
							worksheet.Cells[dataStartRow, dataColNumberDetails].Style.Font.Color.SetColor(System.Drawing.Color.Gray);
						}
						dataColNumberDetails++;
						// Both branches write D through J and leave the counter on K. TickDiff and
						// TTLDiff therefore always land in K and L.
						if (possiblePnr.PossibleProfit > 0)
						{
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
							if (possiblePnr.PossibleCount > 0 && possiblePnr.OptimizableCount > 0)
							{
								// This is the possible count as a share of the optimizable count.
								// Example: 3 of 12 gives " (25%)". PadLeft(2) pads one-digit
								// results such as " 5%".
								var colorRtTemp = worksheet.Cells[dataStartRow, dataColNumberDetails].RichText.Add($" ({(possiblePnr.PossibleCount / (double)possiblePnr.OptimizableCount * 100).ToString("F0").PadLeft(2)}%)");
								colorRtTemp.Size -= 2;
								colorRtTemp.Color = Color.Gray;
							}

							dataColNumberDetails++;
							if (possiblePnr.PossibleCount > 0)
							{
								// Without a ranking the cell gets a numeric average. Otherwise it
								// becomes text such as "120 € / 95 €", showing the average against
								// the carrier median.
								if (carrierAvgProfitReport == null || carrierAvgProfitReport.Count < 1)
								{
									worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleProfit / possiblePnr.PossibleCount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currency);
								}
								else
								{
									// A carrier missing from the ranking shows "-" for its median.
									var carrierMedian = carrierAvgProfitReport.ContainsKey(possiblePnr.CarrierCode) ? carrierAvgProfitReport[possiblePnr.CarrierCode].Item2.ToString("F0") : "-";
									worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell($"{(possiblePnr.PossibleProfit / possiblePnr.PossibleCount).ToString(decConvert)} {currency} / {carrierMedian} {currency}", false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "@");
								}
							}
							else
							{
								worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("", border: ExcelBorderStyle.Thin, alignment: ExcelHorizontalAlignment.Right);
							}

							dataColNumberDetails++;
							// The first positive row fixes the start of the SUM range. Every
							// positive row moves the end of the range forward.
							var colCell = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleRebookingHomeProfit, border: ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currency);
							if (footerTotalHome == "")
								footerTotalHome = colCell.Address;
							footerTotalLinkHome = colCell.Address;

							dataColNumberDetails++;
							colCell = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleRebookingAlnProfit, border: ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currency);
							if (footerTotalAlien == "")
								footerTotalAlien = colCell.Address;
							footerTotalLinkAlien = colCell.Address;

							dataColNumberDetails++;
							colCell = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleProfit, border: ExcelBorderStyle.Thin, "### ### ### ##0\\ " + currency);
							if (footerTotalPossible == "")
								footerTotalPossible = colCell.Address;
							footerTotalLinkPossible = colCell.Address;
							// Marked carriers get a green arrow in column A and a pale green fill
							// from B to H.
							if (decentCarriers != null && decentCarriers.Contains(possiblePnr.CarrierCode))
							{
								worksheet.Cells[dataStartRow, 1].SetCell("→", false, false, ExcelHorizontalAlignment.Right).Style.Font.Color.SetColor(System.Drawing.Color.Green);
								worksheet.Cells[dataStartRow, 2, dataStartRow, dataColNumberDetails].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[dataStartRow, 2, dataStartRow, dataColNumberDetails].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(242, 252, 243));
							}
							dataColNumberDetails++;
							// The "+" is a marker. The share-of-total loop after the footer looks
							// for it and replaces it with a formula.
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("+");

							dataColNumberDetails++;
							if (possiblePnr.PossibleDiff.HasValue) worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.PossibleDiff, border: ExcelBorderStyle.Thin, "### ### ### ##0");
							else worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
						}
						else
						{
							// Rows with non-positive profit get dashes in D–H and J, and a blank
							// I. With no "+", no share formula is written for them.
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("", border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
							worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
							dataColNumberDetails++;
						}
						// Ticketing and TTL hour figures are written for every row, whether its
						// profit is positive or not.
						if (possiblePnr.TickDiff.HasValue) worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.TickDiff, border: ExcelBorderStyle.Thin, "### ### ### ##0");
						else worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
						dataColNumberDetails++;
						if (possiblePnr.TTLDiff.HasValue) worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell(possiblePnr.TTLDiff, border: ExcelBorderStyle.Thin, "### ### ### ##0");
						else worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("-", alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
						// Non-positive rows are greyed from B to L after all their cells are
						// written.
						if (possiblePnr.PossibleProfit <= 0)
						{
							worksheet.Cells[dataStartRow, colNumberDetails, dataStartRow, dataColNumberDetails].Style.Font.Color.SetColor(Color.Gray);
						}
						dataStartRow++;
						dataColNumberDetails = colNumberDetails;
					}
					// The counter resets to B, so +3 puts the Total label in E. The sums then go
					// in F, G and H.
					dataColNumberDetails += 3;
					worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell($"{EVDEFEN.I18n.ReportStrings.Total}", true, true, alignment: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
					dataColNumberDetails++;

					// SUM formulas are written only when there is a positive row and at least one
					// data row. Example: positive rows 29–35 give SUM(F29:F35).
					if (curReobookinProfitList.Value.RebookingProfitList.Where(x => x.PossibleProfit > 0).Any() && currentRow + 1 <= dataStartRow - 1)
					{
						// footers and totals per pnr
						footerTotalLinkHome = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCellFormula($"SUM({footerTotalHome}:{footerTotalLinkHome})", true, true, border: ExcelBorderStyle.Thin, $"### ### ### ##0 {currency}").Address;
						dataColNumberDetails++;
						footerTotalLinkAlien = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCellFormula($"SUM({footerTotalAlien}:{footerTotalLinkAlien})", true, true, border: ExcelBorderStyle.Thin, $"### ### ### ##0 {currency}").Address;
						dataColNumberDetails++;
						footerTotalLinkPossible = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCellFormula($"SUM({footerTotalPossible}:{footerTotalLinkPossible})", true, true, border: ExcelBorderStyle.Thin, $"### ### ### ##0 {currency}").Address;
					}
					else
					{
						// Without positive rows, the footers get the text "0". The top summary
						// rows still reference these cells.
						footerTotalLinkHome = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("0", true, true, border: ExcelBorderStyle.Thin).Address;
						dataColNumberDetails++;
						footerTotalLinkAlien = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("0", true, true, border: ExcelBorderStyle.Thin).Address;
						dataColNumberDetails++;
						footerTotalLinkPossible = worksheet.Cells[dataStartRow, dataColNumberDetails].SetCell("0", true, true, border: ExcelBorderStyle.Thin).Address;
					}
					// make totals lines for profit data
					worksheet.Cells[11, 2].SetCell($"Lost profit", true);
					// The formula is a bare address, for example "H42", so row 11 mirrors the
					// table's total. Rows 12 and 13 do the same for Home and Alien.
					worksheet.Cells[11, 3].SetCellFormula(footerTotalLinkPossible, $"### ### ### ##0 {currency}");
					worksheet.Cells[12, 2].SetCell($"Lost profit (Home PCC)", true);
					worksheet.Cells[12, 3].SetCellFormula(footerTotalLinkHome, $"### ### ### ##0 {currency}");
					// The Alien line appears only when the entry has a positive alien amount.
					if (curReobookinProfitList.Value.PossibleAmountAlien > 0)
					{
						worksheet.Cells[13, 2].SetCell($"Lost profit (Alien PCC)", true);
						worksheet.Cells[13, 3].SetCellFormula(footerTotalLinkAlien, $"### ### ### ##0 {currency}");
					}
					// dataColNumberDetails now points at the H footer. Each marked row gets, for
					// example, I30 = H30/H42, in italics, dark grey and two points smaller than
					// column F.
					for (int i = currentRow + 1; i <= dataStartRow - 1; i++)
					{
						if ((object)worksheet.Cells[i, colNumberDetails + 7].Value != (object)"+") continue;
						worksheet.Cells[i, colNumberDetails + 7].SetCellFormula($"{worksheet.Cells[i, colNumberDetails + 6].Address}/{worksheet.Cells[dataStartRow, dataColNumberDetails].Address}", false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "0.0%");
						worksheet.Cells[i, colNumberDetails + 7].Style.Font.Size = worksheet.Cells[i, colNumberDetails + 4].Style.Font.Size - 2;
						worksheet.Cells[i, colNumberDetails + 7].Style.Font.Italic = true;
						worksheet.Cells[i, colNumberDetails + 7].Style.Font.Color.SetColor(System.Drawing.Color.DarkGray);
					}

					// make start of optimisable pnr list to new page
					worksheet.Row(dataStartRow + 24).PageBreak = true;
					currentRow = dataStartRow + 28;
					#endregion

					#region Pnr lists
					// Pnr lists
					worksheet.Cells[currentRow, colNumberDetails].SetCell("PNR", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 1].SetCell("Carrier", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 2].SetCell("Origin", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 3].SetCell("Destination", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 4].SetCell($"{EVDEFEN.I18n.ReportStrings.SystemOptimizationProfitReport_Optimizable}", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 5].SetCell($"{EVDEFEN.I18n.ReportStrings.LostProfitReport_PossibleProfit}", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 6].SetCell("Created", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 7, currentRow, colNumberDetails + 8].Merge = true;
					worksheet.Cells[currentRow, colNumberDetails + 7, currentRow, colNumberDetails + 8].SetCell("Departure", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 9, currentRow, colNumberDetails + 10].Merge = true;
					worksheet.Cells[currentRow, colNumberDetails + 9, currentRow, colNumberDetails + 10].SetCell("TTL", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 11, currentRow, colNumberDetails + 12].Merge = true;
					worksheet.Cells[currentRow, colNumberDetails + 11, currentRow, colNumberDetails + 12].SetCell("Issued", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					worksheet.Cells[currentRow, colNumberDetails + 13, currentRow, colNumberDetails + 14].Merge = true;
					worksheet.Cells[currentRow, colNumberDetails + 13, currentRow, colNumberDetails + 14].SetCell("Detected", true, false, alignment: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(220, 230, 241));
					currentRow++;
					var dataStartRowOptimizable = currentRow;

					// Possible PNRs are listed by deal amount, highest first. Key Item1 is the PNR
					// code, Item2 an optional note, and Item3 is passed to LostProfitFinderAsync.
					foreach (var posPnr in curReobookinProfitList.Value.possiblePnrs.Keys.OrderByDescending(x => curReobookinProfitList.Value.possiblePnrs[x].dealAmount))
					{
						worksheet.Cells[currentRow, colNumberDetails].SetCell(posPnr.Item1, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						// MinValue acts as a sentinel for "no detection time". It gates the
						// Detected columns further down.
						DateTime detectedTime = DateTime.MinValue;
						GdsBooking booking = null;
						try
						{
							_logger.Debug("LostProfit. LoadPnr {LoadPnr} {Item}", posPnr.Item1, curReobookinProfitList.Key.Item3.ToString());
							// Any exception from the loads below is caught and logged, and the row
							// still gets its stored data. A null or unloaded booking leaves the
							// date columns H–P empty.
							booking = await GdsBooking.GetBookingAsync(context, curReobookinProfitList.Key.Item3, posPnr.Item1, null, false, ctx, null).ConfigureAwait(false);
							if (booking == null)
							{
								_logger.Warning("LostProfit. Booking {Pnr} not found", posPnr.Item1);
							}
							else
							{
								var optimizationData = await GdsBookingOptimizationData.FindAsync(context, booking, curReobookinProfitList.Key.Item1, ctx).ConfigureAwait(false);
								// The result tuple holds detection text, a UTC detection time and
								// a split flag. The text becomes a monospaced cell comment on the
								// PNR.
								var lostProfit = await LostProfitFinderAsync(context, booking, optimizationData, posPnr.Item3, ctx).ConfigureAwait(false);
								if (!string.IsNullOrWhiteSpace(lostProfit.Item1))
								{
									detectedTime = DateTimeHelper.UtcToBackOfficeTime(lostProfit.Item2);
									var detectionComment = worksheet.Cells[currentRow, colNumberDetails].AddComment(lostProfit.Item1, "Report Generator");
									detectionComment.Font.FontName = "Courier New";
									detectionComment.Font.Size = 8;
									detectionComment.Author = "Report Generator";
									detectionComment.AutoFit = true;
								}
								// The split marker takes priority. The note from key Item2 is
								// shown only when the booking is not split.
								if (lostProfit.Item3)
								{
									var splitText = worksheet.Cells[currentRow, colNumberDetails].RichText.Add(" (split)");
									splitText.Italic = true;
									splitText.Color = Color.SlateGray;
									splitText.Size -= 2;
								}
								else if (!string.IsNullOrWhiteSpace(posPnr.Item2))
								{
									var noteText = worksheet.Cells[currentRow, colNumberDetails].RichText.Add($" ({posPnr.Item2})");
									noteText.Italic = true;
									noteText.Color = Color.SlateGray;
									noteText.Size -= 2;
								}
							}
						}
						catch (Exception ex)
						{
							_logger.Warning(ex, "LostProfitReport build exception");
						}
						var posPnrData = curReobookinProfitList.Value.possiblePnrs[posPnr];
						// A blank carrier code or "UNK" is shown as "N/A".
						worksheet.Cells[currentRow, colNumberDetails + 1].SetCell(string.IsNullOrWhiteSpace(posPnrData.carrierCode) || posPnrData.carrierCode == "UNK" ? "N/A" : posPnrData.carrierCode, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						worksheet.Cells[currentRow, colNumberDetails + 2].SetCell(posPnrData.origins, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						worksheet.Cells[currentRow, colNumberDetails + 3].SetCell(posPnrData.destinations, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						worksheet.Cells[currentRow, colNumberDetails + 4].SetCell($"x", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						worksheet.Cells[currentRow, colNumberDetails + 5].SetCell(posPnrData.dealAmount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "### ### ### ##0 " + currency).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
						// Every date and duration column below needs the loaded booking. Rows
						// without one keep only columns B–G.
						if (booking != null)
						{
							worksheet.Cells[currentRow, colNumberDetails + 6].SetCell(DateTimeHelper.UtcToBackOfficeTime(booking.BookDateUtc), false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, @"DD/MM/YY\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
							worksheet.Cells[currentRow, colNumberDetails + 6].Style.Font.Size--;
							// Despite its name, refToDetect holds the Created cell. The departure
							// and TTL durations are both measured from booking creation.
							string refToDetect = worksheet.Cells[currentRow, colNumberDetails + 6].Address;
							string refToTicket = "";

							// Item6 is the departure time. The cell next to it shows departure
							// minus creation as days, hours and minutes.
							if (posPnrData.Item6.HasValue)
							{
								worksheet.Cells[currentRow, colNumberDetails + 7].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 7].SetCell(DateTimeHelper.UtcToBackOfficeTime(posPnrData.Item6.Value), false, false, ExcelHorizontalAlignment.Right, @"DD/MM/YY\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 7].Style.Font.Size--;
								// refToTicket gets the Created cell's address only when a
								// departure or TTL value is written. Its being non-empty gates the
								// Issued duration below.
								refToTicket = worksheet.Cells[currentRow, colNumberDetails + 6].Address;
								worksheet.Cells[currentRow, colNumberDetails + 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 8].SetCellFormula($"{worksheet.Cells[currentRow, colNumberDetails + 7].Address}-{refToDetect}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 8].Style.Font.Size -= 2;
								worksheet.Cells[currentRow, colNumberDetails + 8].Style.Font.Color.SetColor(System.Drawing.Color.DarkGray);
								worksheet.Cells[currentRow, colNumberDetails + 7, currentRow, colNumberDetails + 8].Style.Border.BorderAround(ExcelBorderStyle.Thin);
							}
							if (booking.TicketingTimeLimit.HasValue)
							{
								worksheet.Cells[currentRow, colNumberDetails + 9].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 9].SetCell(DateTimeHelper.UtcToBackOfficeTime(booking.TicketingTimeLimit.Value), false, false, ExcelHorizontalAlignment.Right, @"DD/MM/YY\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 9].Style.Font.Size--;
								refToTicket = worksheet.Cells[currentRow, colNumberDetails + 6].Address;
								worksheet.Cells[currentRow, colNumberDetails + 10].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 10].SetCellFormula($"{worksheet.Cells[currentRow, colNumberDetails + 9].Address}-{refToDetect}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 10].Style.Font.Size -= 2;
								worksheet.Cells[currentRow, colNumberDetails + 10].Style.Font.Color.SetColor(System.Drawing.Color.DarkGray);
								worksheet.Cells[currentRow, colNumberDetails + 9, currentRow, colNumberDetails + 10].Style.Border.BorderAround(ExcelBorderStyle.Thin);
							}
							else
							{
								worksheet.Cells[currentRow, colNumberDetails + 9].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 10].Style.Fill.PatternType = ExcelFillStyle.Solid;
								worksheet.Cells[currentRow, colNumberDetails + 9].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 10].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 9, currentRow, colNumberDetails + 10].Style.Border.BorderAround(ExcelBorderStyle.Thin);
							}
							// Columns M–P are pre-filled grey with borders. Issued and Detected
							// values then overwrite them only when present.
							worksheet.Cells[currentRow, colNumberDetails + 11].Style.Fill.PatternType = ExcelFillStyle.Solid;
							worksheet.Cells[currentRow, colNumberDetails + 12].Style.Fill.PatternType = ExcelFillStyle.Solid;
							worksheet.Cells[currentRow, colNumberDetails + 13].Style.Fill.PatternType = ExcelFillStyle.Solid;
							worksheet.Cells[currentRow, colNumberDetails + 14].Style.Fill.PatternType = ExcelFillStyle.Solid;
							worksheet.Cells[currentRow, colNumberDetails + 11].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
							worksheet.Cells[currentRow, colNumberDetails + 12].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
							worksheet.Cells[currentRow, colNumberDetails + 13].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
							worksheet.Cells[currentRow, colNumberDetails + 14].SetCell("", false, false, ExcelHorizontalAlignment.Right).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
							worksheet.Cells[currentRow, colNumberDetails + 11, currentRow, colNumberDetails + 12].Style.Border.BorderAround(ExcelBorderStyle.Thin);
							worksheet.Cells[currentRow, colNumberDetails + 13, currentRow, colNumberDetails + 14].Style.Border.BorderAround(ExcelBorderStyle.Thin);
							string issueTimeReference = "";
							if (booking.Ticketed.HasValue)
							{
								// The earliest issue date among tickets whose status is not VOID
								// is used. A null StatusString counts as not void. With no such
								// ticket, booking.Ticketed is used instead.
								var tickets = await booking.GetTicketsAsync(context, ctx, false).ConfigureAwait(false);

								DateTime? actualIssueDate = tickets?.Where(x => x.StatusString?.Equals("VOID") != true)?.OrderBy(x => x.Issued)?.FirstOrDefault()?.Issued;
								if (!actualIssueDate.HasValue)
									actualIssueDate = booking.Ticketed;

								worksheet.Cells[currentRow, colNumberDetails + 11].SetCell(DateTimeHelper.UtcToBackOfficeTime(actualIssueDate.Value), false, false, ExcelHorizontalAlignment.Right, @"DD/MM/YY\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								issueTimeReference = worksheet.Cells[currentRow, colNumberDetails + 11].Address;
								worksheet.Cells[currentRow, colNumberDetails + 11].Style.Font.Size--;
								if (!string.IsNullOrWhiteSpace(refToTicket))
								{
									worksheet.Cells[currentRow, colNumberDetails + 12].Style.Fill.PatternType = ExcelFillStyle.Solid;
									// N shows the issue time minus the Created cell, using the
									// same day/hour/minute format.
									worksheet.Cells[currentRow, colNumberDetails + 12].SetCellFormula($"{worksheet.Cells[currentRow, colNumberDetails + 11].Address}-{refToTicket}", "D\\d hh\\h mm\\m").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
									worksheet.Cells[currentRow, colNumberDetails + 12].Style.Font.Size = worksheet.Cells[currentRow, colNumberDetails + 10].Style.Font.Size - 2;
									worksheet.Cells[currentRow, colNumberDetails + 12].Style.Font.Color.SetColor(System.Drawing.Color.DarkGray);
								}
							}
							if (detectedTime > DateTime.MinValue)
							{
								worksheet.Cells[currentRow, colNumberDetails + 13].SetCell(detectedTime, false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
								worksheet.Cells[currentRow, colNumberDetails + 13].Style.Font.Size--;
								if (!string.IsNullOrWhiteSpace(issueTimeReference))
								{
									worksheet.Cells[currentRow, colNumberDetails + 14].Style.Fill.PatternType = ExcelFillStyle.Solid;
									// Excel dates count in days, so multiplying by 24 gives hours.
									// Example: issued 1.5 days after detection shows 36.0 h.
									// Issued 6 hours before shows -6.0 h in red.
									worksheet.Cells[currentRow, colNumberDetails + 14].SetCellFormula($"({issueTimeReference}-{worksheet.Cells[currentRow, colNumberDetails + 13].Address})*24", @"#,#0.0\ \h;[Red]\-#,#0.0\ \h").Style.Fill.BackgroundColor.SetColor(Color.FromArgb(230, 230, 230));
									worksheet.Cells[currentRow, colNumberDetails + 14].Style.Font.Size = worksheet.Cells[currentRow, colNumberDetails + 14].Style.Font.Size - 2;
									worksheet.Cells[currentRow, colNumberDetails + 14].Style.Font.Color.SetColor(System.Drawing.Color.DarkGray);
								}
							}
							// With ShowCancellation on, a booking counts as cancelled when none of
							// its flight segments is both non-informational and not missed. Such
							// rows are greyed B–O and tagged " cancelled".
							if (showCancellation && !booking.GetSegments(context).OfType<GdsFlightSegment>().Any(fs => !fs.IsInformational && !fs.IsMissed))
							{
								worksheet.Cells[currentRow, colNumberDetails].Style.Font.Italic = true;
								worksheet.Cells[currentRow, colNumberDetails].Style.Font.Color.SetColor(Color.Gray);
								worksheet.Cells[currentRow, colNumberDetails, currentRow, colNumberDetails + 13].Style.Font.Color.SetColor(Color.Gray);
								var cancelledText = worksheet.Cells[currentRow, colNumberDetails].RichText.Add(" cancelled");
								cancelledText.Italic = true;
								cancelledText.Color = Color.SlateGray;
								cancelledText.Size = 8;
							}
						}
						currentRow++;
					}

					// This first row after the possible list marks the end of the hidden MAX/MIN
					// range below.
					var dataStartRowProcessed = currentRow;
					// Next come the optimizable PNRs whose code is not the Item1 of any possible
					// key, sorted by code. They have a lighter fill, an "x" in the Optimizable
					// column and an empty amount.
					foreach (var optPnr in curReobookinProfitList.Value.optimizablePnrs.Keys.Distinct().Where(x => !curReobookinProfitList.Value.possiblePnrs.Keys.Any(k => k.Item1 == x)).OrderBy(x => x))
					{
						worksheet.Cells[currentRow, colNumberDetails].SetCell(optPnr, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
						var optPnrData = curReobookinProfitList.Value.optimizablePnrs[optPnr];
						var optCarrier = optPnrData.Item1;
						worksheet.Cells[currentRow, colNumberDetails + 1].SetCell(string.IsNullOrWhiteSpace(optCarrier) || optCarrier == "UNK" ? "N/A" : optCarrier, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
						worksheet.Cells[currentRow, colNumberDetails + 2].SetCell(optPnrData.Item2, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
						worksheet.Cells[currentRow, colNumberDetails + 3].SetCell(optPnrData.Item3, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
						worksheet.Cells[currentRow, colNumberDetails + 4].SetCell("x", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(240, 240, 240));
						worksheet.Cells[currentRow, colNumberDetails + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
						currentRow++;
					}

					// Last come the processed PNRs that are in neither list. Their text is light
					// grey and both the Optimizable and amount columns are blank.
					foreach (var posPnr in curReobookinProfitList.Value.processedPnrs.Keys.Distinct().Where(x => !curReobookinProfitList.Value.possiblePnrs.Keys.Any(k => k.Item1 == x) && !curReobookinProfitList.Value.optimizablePnrs.ContainsKey(x)).OrderBy(x => x)) // sorting as alphanumeric. 100 after 1
					{
						worksheet.Cells[currentRow, colNumberDetails].SetCell(posPnr, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						var posPnrData = curReobookinProfitList.Value.processedPnrs[posPnr];
						var processedCarrier = posPnrData.Item1;
						worksheet.Cells[currentRow, colNumberDetails + 1].SetCell(string.IsNullOrWhiteSpace(processedCarrier) || processedCarrier == "UNK" ? "N/A" : processedCarrier, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						worksheet.Cells[currentRow, colNumberDetails + 2].SetCell(posPnrData.Item2, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						worksheet.Cells[currentRow, colNumberDetails + 3].SetCell(posPnrData.Item3, false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						worksheet.Cells[currentRow, colNumberDetails + 4].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						worksheet.Cells[currentRow, colNumberDetails + 5].SetCell("", false, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Font.Color.SetColor(System.Drawing.Color.LightGray);
						currentRow++;
					}

					// The hidden helper block starts five rows below the lists and uses five
					// consecutive rows in column C.
					int footerOptimStartRow = currentRow + 5;
					int footerOptimSumPrevRow = footerOptimStartRow + 1;
					int footerOptimSumRow = footerOptimStartRow + 2;
					int footerOptimMedRow = footerOptimStartRow + 3;
					int footerOptimSumPnrRow = footerOptimStartRow + 4;
					// MAX and MIN cover column E from the first possible row through the first row
					// after that list.
					var footerOptimLinkPrevPnrImprove = worksheet.Cells[footerOptimStartRow, colNumberDetails + 1].SetCellFormula($"MAX(E{dataStartRowOptimizable}:E{dataStartRowProcessed})", false, false, "### ### ### ##0 " + currency).Address;
					worksheet.Cells[footerOptimStartRow, colNumberDetails + 1].Style.Font.Color.SetColor(Color.White);
					var footerOptimLinkMinPnrImprove = worksheet.Cells[footerOptimSumPrevRow, colNumberDetails + 1].SetCellFormula($"MIN(E{dataStartRowOptimizable}:E{dataStartRowProcessed})", false, false, "### ### ### ##0 " + currency).Address;
					var footerOptimLinkPnrImpMax2Min = worksheet.Cells[footerOptimSumRow, colNumberDetails + 1].SetCellFormula($"{footerOptimLinkPrevPnrImprove}-{footerOptimLinkMinPnrImprove}", false, false, "### ### ### ##0 " + currency).Address;
					// The divisor is the literal text "10". The next row divides the max-minus-min
					// spread by it.
					var footerOptimLinkMedianTicket = worksheet.Cells[footerOptimMedRow, colNumberDetails + 1].SetCell("10", false, false, ExcelHorizontalAlignment.Right).Address;
					worksheet.Cells[footerOptimSumPnrRow, colNumberDetails + 1].SetCellFormula($"{footerOptimLinkPnrImpMax2Min}/{footerOptimLinkMedianTicket}", false, false, "### ### ### ##0 " + currency);
					worksheet.Cells[footerOptimStartRow, colNumberDetails + 1, footerOptimSumPnrRow, colNumberDetails + 1].Style.Font.Color.SetColor(Color.White); // all formulas = font.color=white, to make charts data invisible

					// Calculate evaluates the formulas written so far, so the workbook carries
					// computed values as well as the formulas.
					worksheet.Calculate();

					#endregion

					#region ScrollChart
					// The chart and its data block exist only when the 90-day series is present.
					// The printer settings at the end are set only in this case too.
					if (curReobookinProfitList.Value.Last90DaysLostProfit != null)
					{
						// Chart data starts 15 rows below the lists, clear of the helper rows at
						// +5 to +9.
						var chartDataRow = currentRow + 15;
						var chartDataStartRow = chartDataRow;
						// Days before the first one with a positive Item1 are left out of both
						// averages. Example: 30 empty days followed by 60 days totalling 6000
						// average 100, not about 67. An empty series makes Average throw.
						var from = curReobookinProfitList.Value.Last90DaysLostProfit.OrderBy(x => x.Key).FirstOrDefault(x => x.Value.Item1 > 0).Key;
						var averageOptimisablePerDay = curReobookinProfitList.Value.Last90DaysLostProfit.Where(x => x.Key >= from).Select(x => x.Value.Item1).Average();
						var averageProcessedPerDay = curReobookinProfitList.Value.Last90DaysLostProfit.Where(x => x.Key >= from).Select(x => x.Value.Item2).Average();

						// Each day gets one row. B holds the day, C Item1, D Item2, E and F the
						// rounded averages repeated on every row so they plot as flat lines, and G
						// Item3. All of it is in white font.
						foreach (var day in curReobookinProfitList.Value.Last90DaysLostProfit.Keys.OrderBy(x => x))
						{
							worksheet.Cells[chartDataRow, 2].SetCell(day).Style.Font.Color.SetColor(Color.White);
							worksheet.Cells[chartDataRow, 3].SetCell(curReobookinProfitList.Value.Last90DaysLostProfit[day].Item1, $"### ### ### ##0\\ {currency}").Style.Font.Color.SetColor(Color.White);
							worksheet.Cells[chartDataRow, 4].SetCell((double)curReobookinProfitList.Value.Last90DaysLostProfit[day].Item2).Style.Font.Color.SetColor(Color.White);
							worksheet.Cells[chartDataRow, 5].SetCell(Math.Round(averageOptimisablePerDay, 0)).Style.Font.Color.SetColor(Color.White);
							worksheet.Cells[chartDataRow, 6].SetCell(Math.Round(averageProcessedPerDay, 0)).Style.Font.Color.SetColor(Color.White);
							worksheet.Cells[chartDataRow, 7].SetCell((double)curReobookinProfitList.Value.Last90DaysLostProfit[day].Item3).Style.Font.Color.SetColor(Color.White);
							chartDataRow++;
						}

						// SetPosition uses zero-based rows and columns. The chart therefore starts
						// in column B, four rows below the carrier totals, inside the gap before
						// the page break.
						var potentialChart = worksheet.Drawings.AddChart("Last 30 days lost profit", eChartType.ColumnClustered) as ExcelBarChart;
						potentialChart.SetPosition(dataStartRow + 3, 0, 1, 0);
						potentialChart.SetSize(1200, 400);
						worksheet.Cells[chartDataStartRow, 2, chartDataRow - 1, 2].Style.Numberformat.Format = "DD.MMM";

						var rangeOfYour_DayNamesNoHeader = worksheet.Cells[chartDataStartRow, 2, chartDataRow - 1, 2].FullAddressAbsolute;
						var rangeOfYour_ProfitValuesNoHeader = worksheet.Cells[chartDataStartRow, 3, chartDataRow - 1, 3].FullAddressAbsolute;
						var rangeOfYour_PnrValuesNoHeader = worksheet.Cells[chartDataStartRow, 4, chartDataRow - 1, 4].FullAddressAbsolute;
						var rangeOfYour_avgProfitValuesNoHeader = worksheet.Cells[chartDataStartRow, 5, chartDataRow - 1, 5].FullAddressAbsolute;
						var rangeOfYour_avgPnrValuesNoHeader = worksheet.Cells[chartDataStartRow, 6, chartDataRow - 1, 6].FullAddressAbsolute;

						// Daily Item1 amounts are the column series, using B as the category
						// labels.
						potentialChart.Series.Add(rangeOfYour_ProfitValuesNoHeader, rangeOfYour_DayNamesNoHeader);
						potentialChart.XAxis.Title.Text = "Potential profit last 90 days";
						potentialChart.Series[0].Header = "Potential profit";
						potentialChart.Legend.Position = eLegendPosition.Bottom;

						// The profit average is a dashed blue line on the primary axis. Its legend
						// text includes the average rounded to a whole number.
						var chartLine = potentialChart.PlotArea.ChartTypes.Add(eChartType.Line);
						var avgProfitSerie = chartLine.Series.Add(rangeOfYour_avgProfitValuesNoHeader, rangeOfYour_DayNamesNoHeader);
						avgProfitSerie.Header = $"Potential profit average ({averageOptimisablePerDay:F0} {currency})";
						(avgProfitSerie as ExcelLineChartSerie).Border.Width = 2;
						(avgProfitSerie as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
						(avgProfitSerie as ExcelLineChartSerie).Border.Fill.Color= System.Drawing.Color.Blue;
						(avgProfitSerie as ExcelLineChartSerie).Border.LineStyle = OfficeOpenXml.Drawing.eLineStyle.Dash;
						(avgProfitSerie as ExcelLineChartSerie).Border.Fill.Transparancy = 50;

						// Counts use a secondary axis because PNR counts and money amounts differ
						// in scale.
						var processedAverage = potentialChart.PlotArea.ChartTypes.Add(eChartType.Line);
						processedAverage.UseSecondaryAxis = true;
						var avgProcessedSerie = processedAverage.Series.Add(rangeOfYour_avgPnrValuesNoHeader, rangeOfYour_DayNamesNoHeader);
						avgProcessedSerie.Header = $"Processed average ({averageProcessedPerDay:F0})";
						(avgProcessedSerie as ExcelLineChartSerie).Border.Width = 2;
						(avgProcessedSerie as ExcelLineChartSerie).Border.Fill.Style = eFillStyle.SolidFill;
						(avgProcessedSerie as ExcelLineChartSerie).Border.Fill.Color= System.Drawing.Color.OrangeRed;
						(avgProcessedSerie as ExcelLineChartSerie).Border.LineStyle = OfficeOpenXml.Drawing.eLineStyle.Dash;
						(avgProcessedSerie as ExcelLineChartSerie).Border.Fill.Transparancy = 50;

						var processedLine = potentialChart.PlotArea.ChartTypes.Add(eChartType.Line);
						processedLine.UseSecondaryAxis = true;
						var processedLineSerie = processedLine.Series.Add(rangeOfYour_PnrValuesNoHeader, rangeOfYour_DayNamesNoHeader);
						processedLineSerie.Header = "Processed PNRs";
						(processedLineSerie as ExcelLineChartSerie).LineColor = Color.OrangeRed;
						(processedLineSerie as ExcelLineChartSerie).LineWidth = 2;

						// The sheet prints landscape, one page wide. FitToHeight 0 leaves the
						// number of pages tall unlimited.
						worksheet.PrinterSettings.Orientation = eOrientation.Landscape;
						worksheet.PrinterSettings.FitToPage = true;
						worksheet.PrinterSettings.FitToWidth = 1;
						worksheet.PrinterSettings.FitToHeight = 0;
					}
					#endregion
				}

			}
			finally
			{
				// This runs on success, cancellation and exception alike. Any later reader of
				// these two fields sees null, and the forced collection reclaims the booking data
				// held by them.
				GdsRebookingProfitDataDict = null; // release memory
				SummaryProfitData = null; // release memory
				GC.Collect();
			}
		}
	}
}
