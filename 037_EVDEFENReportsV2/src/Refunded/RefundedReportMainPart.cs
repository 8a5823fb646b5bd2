/*
 * Builds a refund report in Excel with one worksheet per scheme. OnFetchDataAsync runs first: it
 * loads the refunded ticket rows into per-scheme buckets, attaches the tax detail rows only to
 * schemes already found, and then loads the processed counts. It returns false when no ticket rows
 * exist, which means no report is made. GenerateEPPlusExcelDocumentPartAsync then reads the shared
 * _schemes and _processed state. For each scheme it writes the header with its counts and refund
 * ratio, then the tickets in currency blocks, then the taxes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.Refunded.Parts;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.Refunded
{
    /// <summary>
    /// Voluntary refunds: one sheet per scheme with the processed counts, the refunded tickets
    /// (one block per currency, with subtotals) and the refunded taxes of those tickets.
    /// </summary>
    public class RefundedReportMainPart : ReportPartBase
    {
        /// <summary>Columns of SchemeTicketsData rows that hold amounts (Original fare .. Ixtarel Refunded total).</summary>
        private static readonly int[] AmountColumns = { 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };

        /// <summary>
        /// Keyed by scheme id. Entries are created only through GetScheme while ticket rows are
        /// read, so every scheme here has at least one ticket row.
        /// </summary>
        private readonly Dictionary<Guid, SchemeData> _schemes = new Dictionary<Guid, SchemeData>();
        /// <summary>
        /// Replaced as a whole near the end of a successful fetch. A scheme that is missing from it
        /// is shown with zero processed counts.
        /// </summary>
        private Dictionary<Guid, SchemeData.Processed> _processed = new Dictionary<Guid, SchemeData.Processed>();

        public RefundedReportMainPart(RefundedReportTemplate reportTemplate) : base(reportTemplate)
        {
        }

        /// <summary>
        /// Read again from ParentReport on every access, so it always reflects the current
        /// parameters.
        /// </summary>
        private RefundedReportParameters Params => ParentReport.GetParameters<RefundedReportParameters>();

        /// <summary>
        /// Returns the existing bucket or creates and stores a new one. Several rows with the same
        /// scheme id therefore add to the same SchemeData.
        /// </summary>
        private SchemeData GetScheme(Guid schemeId)
        {
            if (!_schemes.TryGetValue(schemeId, out var scheme))
                _schemes[schemeId] = scheme = new SchemeData();
            return scheme;
        }

        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // Both queries and the counts depend on Params, so fetching stops at once when no
            // parameters are set.
            if (ParentReport.Parameters == null)
                throw new ArgumentNullException("Report parameters should be filled before data fetching");

            // Cleared so that a second fetch does not mix in schemes from an earlier run.
            _schemes.Clear();
            var connection = await GetConnectionAsync(context, ct).ConfigureAwait(false);
            // The connection is opened only when it is not open already.
            if (connection.State != System.Data.ConnectionState.Open)
                await connection.OpenAsync(ct).ConfigureAwait(false);

            // Uses OR so the SQL-result hint is added without clearing any hint already set.
            context.CacheUse |= CacheUseHint.SqlResult;

            await using (var cmd = connection.Command(SchemeTicketsData.BuildSql(Params))
                .Parameter(":start", Params.Period.StartDate)
                .Parameter(":end", Params.Period.EndDate)
                .Parameter(":timezone", GlobalSettings.BackofficeTimezoneId))
            {
                // In ADO.NET, zero means the command waits with no time limit.
                cmd.CommandTimeout = 0;
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var row = new SchemeTicketsData(reader);
                    GetScheme(row.SchemeId).TicketsList.Add(row);
                }
            }

            // Nothing refunded in the period: no report.
            if (_schemes.Count == 0)
                return false;

            // Unlike the ticket query, this one takes no timezone parameter.
            await using (var cmd = connection.Command(RefundDetail.BuildSql(Params))
                .Parameter(":start", Params.Period.StartDate)
                .Parameter(":end", Params.Period.EndDate))
            {
                cmd.CommandTimeout = 0;
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var detail = new RefundDetail(reader);
                    // Taxes are shown only for schemes that have refunded tickets.
                    if (_schemes.TryGetValue(detail.SchemeId, out var scheme))
                        scheme.RefundDetails.Add(detail);
                }
            }

            // The counts are loaded only after both queries, and only when at least one scheme was
            // found.
            _processed = await new SchemeData().GetCountsAsync(context, connection, Params, ct).ConfigureAwait(false);
            return true;
        }

        public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ct)
        {
            foreach (var scheme in _schemes)
            {
                ct.ThrowIfCancellationRequested();
                // Looks up the scheme by id and takes the highest Version through the descending
                // order and Top 1. When nothing is found, the sheet is titled with the scheme's
                // Guid.
                var name = (await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter>
                {
                    new BackendParameter("Id", scheme.Key, BackendParameterCompareEnum.EQ),
                    new BackendParameter("Version", "DESC", BackendParameterCompareEnum.OrderByClause),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                }, context, false, ct).ConfigureAwait(false)).FirstOrDefault()?.Name ?? scheme.Key.ToString();

                var (sheetName, _) = GetNameAndLink(name);
                // The base is cut to 28 characters so a suffix still fits Excel's 31-character
                // sheet-name limit. For example, if "Alpha" is taken, the loop tries "Alpha-2",
                // then "Alpha-3", until a name is free.
                var baseName = sheetName.Length > 28 ? sheetName.Substring(0, 28) : sheetName;
                for (var n = 2; package.Workbook.Worksheets.Any(x => x.Name == sheetName); n++)
                    sheetName = $"{baseName}-{n}";
                var sheet = package.Workbook.Worksheets.Add(sheetName);

                // Each section starts two rows below the last row of the one before, which leaves
                // a blank row between them.
                var row = FillSchemeHeader(sheet, name, scheme.Key, scheme.Value);
                row = await FillTicketsAsync(context, sheet, row + 2, scheme.Value.TicketsList, ct).ConfigureAwait(false);
                await FillRefundDetailsAsync(context, sheet, row + 2, scheme.Value.RefundDetails, ct).ConfigureAwait(false);

                // Columns 1 to 19 cover every amount column listed in AmountColumns.
                for (var col = 1; col <= 19; col++)
                    sheet.Column(col).AutoFit();
            }
        }

        private int FillSchemeHeader(ExcelWorksheet sheet, string name, Guid schemeId, SchemeData data)
        {
            var row = 1;
            sheet.Cells[row, 1].SetCell(name, true, true).Style.Font.Size = 13;
            row++;
            sheet.Cells[row, 1].SetCell("Generated: " + DateTimeHelper.BackOfficeNow.ToString("D", GlobalSettings.BackofficeCulture));
            row++;
            // One minute is taken off the end so that an end at midnight shows the last day it
            // covers. For example, an end of 00:00 on the 1st prints as the last day of the month
            // before.
            sheet.Cells[row, 1].SetCell("Period: " +
                Params.Period.LocalStartDate?.ToString("D", GlobalSettings.BackofficeCulture) + " - " +
                Params.Period.LocalEndDate?.AddMinutes(-1).ToString("D", GlobalSettings.BackofficeCulture), true);

            row += 2;
            sheet.Cells[row, 1].SetCell("Overview", true);
            sheet.Cells[row, 1, row, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, 1, row, 4].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
            row++;
            sheet.Cells[row, 2].SetCell("PNRs", false, false, false, ExcelHorizontalAlignment.Right).Style.Font.Color.SetColor(Color.DarkGray);
            sheet.Cells[row, 3].SetCell("Tickets", false, false, false, ExcelHorizontalAlignment.Right).Style.Font.Color.SetColor(Color.DarkGray);
            row++;
            // Kept so the ratio formula below can point at the processed ticket count.
            var processedRow = row;
            // When no entry exists, processed stays null and both counts are written as 0.
            _processed.TryGetValue(schemeId, out var processed);
            sheet.Cells[row, 1].SetCell("Processed", true);
            sheet.Cells[row, 2].SetCell(processed?.ProcessedCount ?? 0, false, false, ExcelHorizontalAlignment.Right);
            sheet.Cells[row, 3].SetCell(processed?.ProcessedTicketsCount ?? 0, false, false, ExcelHorizontalAlignment.Right);
            row++;
            sheet.Cells[row, 1].SetCell("Refunded", true);
            // Distinct counts, so a PNR or ticket that appears on several rows is counted once.
            sheet.Cells[row, 2].SetCell(data.TicketsList.Select(x => x.Pnr).Distinct().Count(), false, false, ExcelHorizontalAlignment.Right);
            sheet.Cells[row, 3].SetCell(data.TicketsList.Select(x => x.TicketNo).Distinct().Count(), false, false, ExcelHorizontalAlignment.Right);
            // Share of the processed tickets that were refunded; blank when nothing was processed.
            sheet.Cells[row, 4].SetCellFormula(
                $"IF({sheet.Cells[processedRow, 3].Address}>0,{sheet.Cells[row, 3].Address}/{sheet.Cells[processedRow, 3].Address},\"\")",
                false, false, ExcelHorizontalAlignment.Left, "0.0%");
            return row;
        }

        /// <summary>
        /// The refunded tickets, one block per currency, each block with its own header and a
        /// subtotal row. Returns the last row written.
        /// </summary>
        private static async Task<int> FillTicketsAsync(DataContext context, ExcelWorksheet sheet, int row, List<SchemeTicketsData> tickets, CancellationToken ct)
        {
            // Blocks are ordered by currency, and within each block tickets are sorted by their
            // Refunded value.
            foreach (var currencyBlock in tickets.GroupBy(x => x.Currency).OrderBy(x => x.Key))
            {
                // Each block is laid out as a currency title, then the column header, then one row
                // per ticket, then the subtotal.
                sheet.Cells[row, 1].SetCell(currencyBlock.Key, true, false).Style.Font.Size = 14;
                row++;
                SchemeTicketsData.FillHeader(sheet, row);
                // The first data row. A group is never empty, so the range startRow..row always
                // holds at least one ticket.
                var startRow = row + 1;
                foreach (var ticket in currencyBlock.OrderBy(x => x.Refunded))
                {
                    row++;
                    await SchemeTicketsData.FillDataRowAsync(context, sheet, row, ticket, ct).ConfigureAwait(false);
                }
                // Sums only the AmountColumns over the block's data rows.
                SchemeTicketsData.FillSubTotal(sheet, "Total (" + currencyBlock.Key + ")", AmountColumns, startRow, row);
                // Moves the next block three rows further down.
                row += 3;
            }
            return row;
        }

        /// <summary>
        /// The refunded taxes of the scheme's tickets, by ticket.
        /// </summary>
        private static async Task FillRefundDetailsAsync(DataContext context, ExcelWorksheet sheet, int row, List<RefundDetail> details, CancellationToken ct)
        {
            // When the scheme has no tax rows, the whole section, including its title, is skipped.
            if (details.Count == 0)
                return;
            sheet.Cells[row, 1].SetCell("Refunded taxes", true, false).Style.Font.Size = 14;
            row++;
            RefundDetail.FillHeader(sheet, row);
            // Sorted by ticket and then by code, so all the taxes of one ticket sit together.
            foreach (var detail in details.OrderBy(x => x.TicketNo).ThenBy(x => x.Code))
            {
                row++;
                await RefundDetail.FillDataRowAsync(context, sheet, row, detail, ct).ConfigureAwait(false);
            }
        }
    }
}
