/*
 * Holds the lost-profit figures and builds the SUMMARY sheet from them. GdsRebookingProfitDataDict
 * carries one GdsProfitData per key. FillSummaryDataAsync converts the chosen schemes' figures
 * into the summary currency and folds them into SummaryProfitData through GdsProfitData.Add.
 * GenerateSummaryPageAsync converts as it writes one row per key, then adds a SUM total row. The
 * dictionary must be filled before either runs; with no entries the summary page adds no sheet and
 * returns nulls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Reports.V2.LostProfit
{
    /// <summary>
    /// The lost-profit report's data: per scheme, currency, GDS and office the profit that was
    /// possible in another office and not taken, the summary over all of them, and the sheets'
    /// shared helpers. The fetch is in LostProfitMainPart.FetchData.cs, the sheets in
    /// LostProfitMainPart.GdsPages.cs.
    /// </summary>
    public partial class LostProfitMainPart : ReportPartBase
    {
        /// <summary>
        /// Written into the "Generated" cell of the SUMMARY sheet.
        /// </summary>
        private DateTime? DataFetched;

        /// <summary>Keyed by scheme, currency code, GDS and the scheme's operational office.</summary>
        protected Dictionary<(Guid, string, GdsEnum, string), GdsProfitData> GdsRebookingProfitDataDict;
        /// <summary>
        /// Replaced on every FillSummaryDataAsync call, so it holds only the schemes of the last
        /// call.
        /// </summary>
        protected GdsProfitData SummaryProfitData;

        private readonly string[] decCurrencies = new string[] { "EUR", "USD", "GBP" };

        /// <summary>Lost profit, bookings with lost profit and all processed bookings per day, in the summary currency.</summary>
        public Dictionary<DateTime, (decimal LostProfit, int Count, int totalcount)> Last90DaysSummaryLostProfit { get; set; }

        public LostProfitMainPart(LostProfitReportTemplate reportTemplate) : base(reportTemplate, default(int?))
        {
        }

        /// <summary>
        /// The null-forgiving operator assumes a parent report is set; the parameters are fetched
        /// again on each read.
        /// </summary>
        private LostProfitParameters LostParams => ParentReport!.GetParameters<LostProfitParameters>();

        /// <summary>
        /// One carrier's figures. Its amounts stay in the key's currency until FillSummaryDataAsync
        /// copies it with converted amounts.
        /// </summary>
        public class RebookingProfitListDataItem
        {
            public string CarrierCode { get; set; }
            public string CarrierName { get; set; }
            public double PossibleProfit { get; set; }
            public double PossibleRebookingAlnProfit { get; set; }
            public double PossibleRebookingHomeProfit { get; set; }
            public int ProcessedCount { get; set; }
            public int OptimizableCount { get; set; }
            public int PossibleCount { get; set; }
            /// <summary>Null diffs stay distinct from a diff of zero; each is paired with its count.</summary>
            public int? TTLDiff { get; set; }
            public int TTLDiffCount { get; set; }
            public int? TickDiff { get; set; }
            public int TickDiffCount { get; set; }
            public int? PossibleDiff { get; set; }
            public int PossibleDiffCount { get; set; }
        }

        /// <summary>
        /// The collections are created empty by the constructor, but Last90DaysLostProfit stays
        /// null until it is set or merged in by Add.
        /// </summary>
        protected class GdsProfitData
        {
            public GdsProfitData()
            {
                RebookingProfitList = new List<RebookingProfitListDataItem>();
                processedPnrs = new Dictionary<string, (string CarrierCode, string Departure, string Destination, DateTime? DepartureUtcTime)>();
                optimizablePnrs = new Dictionary<string, (string CarrierCode, string Departure, string Destination, int? TTLDiff, int? TickDiff, DateTime? DepartureUtcTime)>();
                // Keyed by PNR plus the alien and operational office, so one booking may hold
                // several entries, one per office pair.
                possiblePnrs = new Dictionary<(string PNR, string AlienPcc, string OperationalPcc), (string CarrierCode, double PossibleAmountInSchemeCurrency, string Departure, string Destination, int? PossibleDiff, DateTime? DepartureUtcTime)>();
            }

            public double ProcessedAmount { get; set; }
            public double OptimizableAmount { get; set; }
            public int ProcessedCount { get; set; }
            public int OptimizableCount { get; set; }
            public double PossibleAmount { get; set; }
            public double PossibleAmountAlien { get; set; }
            public double PossibleAmountHome { get; set; }
            public double CancelledAmount { get; set; }
            public int PossibleCount { get; set; }

            public List<RebookingProfitListDataItem> RebookingProfitList { get; set; }
            public Dictionary<DateTime, (decimal LostProfit, int Count, int totalcount)> Last90DaysLostProfit { get; set; }

            public Dictionary<string, (string CarrierCode, string Departure, string Destination, DateTime? DepartureUtcTime)> processedPnrs { get; set; }
            public Dictionary<string, (string CarrierCode, string Departure, string Destination, int? TTLDiff, int? TickDiff, DateTime? DepartureUtcTime)> optimizablePnrs { get; set; }
            public Dictionary<(string PNR, string AlienPcc, string OperationalPcc), (string CarrierCode, double PossibleAmountInSchemeCurrency, string Departure, string Destination, int? PossibleDiff, DateTime? DepartureUtcTime)> possiblePnrs { get; set; }

            /// <summary>
            /// Adds another set of figures of the same key (same currency): amounts and counts are
            /// summed, the booking lists merged (an entry already present is kept) and the carrier
            /// lists appended.
            /// </summary>
            public void Add(GdsProfitData other)
            {
                // A null argument changes nothing.
                if (other == null) return;
                ProcessedAmount += other.ProcessedAmount;
                OptimizableAmount += other.OptimizableAmount;
                ProcessedCount += other.ProcessedCount;
                OptimizableCount += other.OptimizableCount;
                PossibleAmount += other.PossibleAmount;
                PossibleAmountAlien += other.PossibleAmountAlien;
                PossibleAmountHome += other.PossibleAmountHome;
                CancelledAmount += other.CancelledAmount;
                PossibleCount += other.PossibleCount;
                // Carrier rows are appended, not merged, so the same carrier may appear once per
                // source.
                if (other.RebookingProfitList != null)
                    (RebookingProfitList ??= new List<RebookingProfitListDataItem>()).AddRange(other.RebookingProfitList);
                // Collections nulled on this side are recreated before merging so TryAdd has a
                // target.
                processedPnrs ??= new();
                optimizablePnrs ??= new();
                possiblePnrs ??= new();
                // TryAdd keeps the first entry for a key; a PNR already present keeps its earlier
                // values and the other's copy is dropped.
                foreach (var x in other.processedPnrs ?? new()) processedPnrs.TryAdd(x.Key, x.Value);
                foreach (var x in other.optimizablePnrs ?? new()) optimizablePnrs.TryAdd(x.Key, x.Value);
                foreach (var x in other.possiblePnrs ?? new()) possiblePnrs.TryAdd(x.Key, x.Value);
                if (other.Last90DaysLostProfit != null)
                {
                    Last90DaysLostProfit ??= new();
                    // Days present on both sides are summed field by field, so (10, 1, 5) plus (4,
                    // 2, 3) gives (14, 3, 8). Days only on the other side are copied.
                    foreach (var x in other.Last90DaysLostProfit)
                        Last90DaysLostProfit[x.Key] = Last90DaysLostProfit.TryGetValue(x.Key, out var v)
                            ? (v.LostProfit + x.Value.LostProfit, v.Count + x.Value.Count, v.totalcount + x.Value.totalcount)
                            : x.Value;
                }
            }
        }

        public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
        {
            // The whole part is produced by GenerateGdsPagesAsync.
            await GenerateGdsPagesAsync(context, package, ctx).ConfigureAwait(false);
        }

        /// <summary>
        /// A PNR whose letters were masked in the stored data (blank, or only '*' and '#') cannot
        /// be looked up or shown.
        /// </summary>
        private static bool IsNotObsfucatedDataPnr(string pnr)
            => !string.IsNullOrWhiteSpace(pnr) && pnr.Any(c => c != '*' && c != '#');

        /// <summary>
        /// When and how the lower price in the given office was found for the booking: the ideal
        /// pricing evaluated in that office (earliest first) as a note text and its time, and
        /// whether the booking had been split.
        /// </summary>
        private static Task<(string, DateTime, bool)> LostProfitFinderAsync(DataContext context, GdsBooking booking,
            GdsBookingOptimizationData optimizationData, string pcc, CancellationToken ct)
        {
            // Cancellation is checked once; the rest runs synchronously and returns completed
            // tasks.
            ct.ThrowIfCancellationRequested();
            if (optimizationData == null)
                return Task.FromResult<(string, DateTime, bool)>((null, DateTime.MinValue, false));

            // A null BeforeSplitPqs makes the lifted comparison false, so it counts as not split.
            var split = optimizationData.BeforeSplitPqs?.Length > 0;
            // A blank pcc keeps every evaluation, and the office match ignores case. Evaluations
            // with no Created time sort last.
            var found = (optimizationData.IdealEvaluated ?? Array.Empty<GdsEvaluation>())
                .Where(x => string.IsNullOrWhiteSpace(pcc) || string.Equals(x.PCC, pcc, StringComparison.OrdinalIgnoreCase))
                .OrderBy(x => x.Created ?? DateTime.MaxValue)
                .ToArray();
            // Even with no match, the split flag is still reported.
            if (found.Length == 0)
                return Task.FromResult<(string, DateTime, bool)>((null, DateTime.MinValue, split));

            var first = found[0];
            // One line per evaluation: the office, the time as yyyy-MM-dd HH:mm, the Total, and
            // the remark when there is one.
            var text = string.Join(Environment.NewLine, found.Select(x =>
                $"{x.PCC} {x.Created:yyyy-MM-dd HH:mm} {x.Total}" + (string.IsNullOrWhiteSpace(x.Remark) ? "" : " " + x.Remark)));
            // The time is that of the earliest dated evaluation; it is MinValue only when none of
            // them has a time.
            return Task.FromResult<(string, DateTime, bool)>((text, first.Created ?? DateTime.MinValue, split));
        }

        /// <summary>
        /// Sums the figures of the given schemes into SummaryProfitData, every amount converted
        /// into the summary currency.
        /// </summary>
        private Task FillSummaryDataAsync(DataContext context, DbConnection connection, Guid[] schemeIds, CancellationToken ct)
        {
            // GdsRebookingProfitDataDict must already be filled. Only keys whose scheme is in
            // schemeIds are summed.
            var summaryCurrency = ReportSettings.SummaryCurrency;
            SummaryProfitData = new GdsProfitData();
            foreach (var item in GdsRebookingProfitDataDict.Where(x => schemeIds.Contains(x.Key.Item1)))
            {
                ct.ThrowIfCancellationRequested();
                // Each key's amounts are converted from that key's own currency, Item2, into the
                // summary currency.
                double Conv(double amount) => GetAmountInSummaryCurrency(context, amount, summaryCurrency, item.Key.Item2);
                var data = item.Value;
                // Counts are copied as they are and amounts converted; the processed and
                // optimizable booking maps are passed by reference, and Add only reads them.
                var converted = new GdsProfitData
                {
                    ProcessedAmount = Conv(data.ProcessedAmount),
                    OptimizableAmount = Conv(data.OptimizableAmount),
                    ProcessedCount = data.ProcessedCount,
                    OptimizableCount = data.OptimizableCount,
                    PossibleAmount = Conv(data.PossibleAmount),
                    PossibleAmountAlien = Conv(data.PossibleAmountAlien),
                    PossibleAmountHome = Conv(data.PossibleAmountHome),
                    CancelledAmount = Conv(data.CancelledAmount),
                    PossibleCount = data.PossibleCount,
                    processedPnrs = data.processedPnrs,
                    optimizablePnrs = data.optimizablePnrs,
                    possiblePnrs = data.possiblePnrs?.ToDictionary(x => x.Key, x => x.Value with { PossibleAmountInSchemeCurrency = Conv(x.Value.PossibleAmountInSchemeCurrency) }),
                    RebookingProfitList = data.RebookingProfitList?.Select(x => new RebookingProfitListDataItem
                    {
                        CarrierCode = x.CarrierCode,
                        CarrierName = x.CarrierName,
                        PossibleProfit = Conv(x.PossibleProfit),
                        PossibleRebookingAlnProfit = Conv(x.PossibleRebookingAlnProfit),
                        PossibleRebookingHomeProfit = Conv(x.PossibleRebookingHomeProfit),
                        ProcessedCount = x.ProcessedCount,
                        OptimizableCount = x.OptimizableCount,
                        PossibleCount = x.PossibleCount,
                        TTLDiff = x.TTLDiff,
                        TTLDiffCount = x.TTLDiffCount,
                        TickDiff = x.TickDiff,
                        TickDiffCount = x.TickDiffCount,
                        PossibleDiff = x.PossibleDiff,
                        PossibleDiffCount = x.PossibleDiffCount
                    }).ToList()
                };
                // After conversion every key is in one currency, so Add's plain sums are valid. A
                // PNR found under several keys is kept once, with its first entry.
                SummaryProfitData.Add(converted);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The SUMMARY sheet: one row per scheme, currency, GDS and office with its processed,
        /// optimizable and lost figures in the summary currency, and the total. Returns the
        /// sheet's name and link name (both null when there is nothing to sum).
        /// </summary>
        private async Task<(string, string)> GenerateSummaryPageAsync(DataContext context, ExcelPackage package, CancellationToken ct)
        {
            // No sheet is added when there are no figures.
            if (GdsRebookingProfitDataDict == null || GdsRebookingProfitDataDict.Count == 0)
                return (null, null);

            var summaryCurrency = ReportSettings.SummaryCurrency;
            var (name, link) = GetNameAndLink("Summary");
            var ws = package.Workbook.Worksheets.Add(name);
            ws.View.ShowGridLines = false;
            // The money format is built for the summary currency, and every amount column below
            // uses it.
            var money = await BuildFormatAsync(context, summaryCurrency).ConfigureAwait(false);

            ws.Cells[2, 2].SetCell("Lost profit - summary", true, true);
            ws.Cells[3, 2].SetCell("Generated");
            ws.Cells[3, 3].SetCell(DataFetched, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM");
            ws.Cells[4, 2].SetCell("Period");
            ws.Cells[4, 3].SetCell(LostParams.Period.StartDate?.ToBackOfficeTime().Date, ExcelHorizontalAlignment.Right, "DD/MM/YY");
            // One second is taken off before the date is taken, so an end at 00:00 of a day prints
            // as the day before, the last day fully included.
            ws.Cells[4, 4].SetCell(LostParams.Period.EndDate?.ToBackOfficeTime().AddSeconds(-1).Date, ExcelHorizontalAlignment.Right, "DD/MM/YY");
            ws.Cells[5, 2].SetCell("Currency");
            ws.Cells[5, 3].SetCell(summaryCurrency);

            // Headers go on row 7 from column B, so data rows start at row 8.
            var row = 7;
            var headers = new[] { "Scheme", "GDS", "Office", "Processed", "Processed amount", "Optimizable", "Optimizable amount", "Lost profit count", "Lost profit", "Lost in alien offices", "Lost in home office" };
            for (var i = 0; i < headers.Length; i++)
                ws.Cells[row, 2 + i].SetCell(headers[i], true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin);
            var firstRow = row + 1;

            // Rows are ordered by lost profit in the summary currency, largest first, so keys in
            // different currencies compare on one scale.
            foreach (var item in GdsRebookingProfitDataDict.OrderByDescending(x => GetAmountInSummaryCurrency(context, x.Value.PossibleAmount, summaryCurrency, x.Key.Item2)))
            {
                ct.ThrowIfCancellationRequested();
                double Conv(double amount) => GetAmountInSummaryCurrency(context, amount, summaryCurrency, item.Key.Item2);
                // One lookup per row: the scheme's highest Version, first match only; a scheme not
                // found prints as "Unknown name".
                var schemeName = (await ObjectFabric.SearchObjectsAsync<EVDEFEN.Processor.WF.Scheme>(new List<BackendParameter>
                {
                    new BackendParameter("Id", item.Key.Item1, BackendParameterCompareEnum.EQ),
                    new BackendParameter("Version", "DESC", BackendParameterCompareEnum.OrderByClause),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                }, context, false, ct).ConfigureAwait(false)).FirstOrDefault()?.Name ?? "Unknown name";
                row++;
                ws.Cells[row, 2].SetCell(schemeName, ExcelBorderStyle.Thin);
                // The GDS column shows the enum member name, and a null office prints blank.
                ws.Cells[row, 3].SetCell(item.Key.Item3.ToString(), ExcelBorderStyle.Thin);
                ws.Cells[row, 4].SetCell(item.Key.Item4 ?? "", ExcelBorderStyle.Thin);
                ws.Cells[row, 5].SetCell(item.Value.ProcessedCount, ExcelBorderStyle.Thin, "# ##0");
                ws.Cells[row, 6].SetCell(Conv(item.Value.ProcessedAmount), ExcelBorderStyle.Thin, money);
                ws.Cells[row, 7].SetCell(item.Value.OptimizableCount, ExcelBorderStyle.Thin, "# ##0");
                ws.Cells[row, 8].SetCell(Conv(item.Value.OptimizableAmount), ExcelBorderStyle.Thin, money);
                ws.Cells[row, 9].SetCell(item.Value.PossibleCount, ExcelBorderStyle.Thin, "# ##0");
                ws.Cells[row, 10].SetCell(Conv(item.Value.PossibleAmount), ExcelBorderStyle.Thin, money);
                ws.Cells[row, 11].SetCell(Conv(item.Value.PossibleAmountAlien), ExcelBorderStyle.Thin, money);
                ws.Cells[row, 12].SetCell(Conv(item.Value.PossibleAmountHome), ExcelBorderStyle.Thin, money);
            }

            // There is at least one data row here, so the SUM ranges below run from row 8 to the
            // last data row.
            row++;
            ws.Cells[row, 2].SetCell("Total", true, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            for (var col = 5; col <= 12; col++)
            {
                // Columns E to L hold counts and amounts, and each gets a SUM over its data rows.
                ws.Cells[row, col].SetCellFormula($"SUM({ws.Cells[firstRow, col].Address}:{ws.Cells[row - 1, col].Address})",
                    bold: true, alignment: ExcelHorizontalAlignment.Right);
                // Copying the first data row's StyleID brings in its number format and border but
                // replaces the whole style. Bold is therefore set again on the next line.
                ws.Cells[row, col].StyleID = ws.Cells[firstRow, col].StyleID;
                ws.Cells[row, col].Style.Font.Bold = true;
            }
            // Columns B to L are fitted after all rows are written, so the widths follow the
            // widest content.
            for (var col = 2; col <= 12; col++)
                ws.Column(col).AutoFit();

            // The name and link come from GetNameAndLink("Summary"), the same name the sheet was
            // added under.
            return (name, link);
        }
    }
}
