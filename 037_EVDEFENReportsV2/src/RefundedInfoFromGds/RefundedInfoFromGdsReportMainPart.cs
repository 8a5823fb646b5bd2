/*
 * Builds an Excel worksheet of manually refunded tickets. OnFetchDataAsync runs one SQL query over
 * the report period and stores each row as a RefundedData in a list;
 * GenerateEPPlusExcelDocumentPartAsync later turns that list into a sheet. The sheet opens with a
 * summary block from FillSchemeTopHeaderAsync (ticket and PNR counts, per-currency sums, optional
 * exchange rates and a converted total), followed by detail tables grouped by refund currency,
 * each with its own header and subtotal. Fetching must run first, because the list it fills is the
 * only data source for the sheet, and every row position is tracked by hand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Reports.V2.RefundedInfoFromGds.Parts;
namespace EVDEFEN.Reports.V2.RefundedInfoFromGds
{
    public class RefundedInfoFromGdsReportMainPart : ReportPartBase
    {
        /// <summary>
        /// Rows loaded by OnFetchDataAsync; both sheet-building methods read from it, so it must be
        /// filled before the workbook is generated.
        /// </summary>
        private List<RefundedData> _ticketsList = new List<RefundedData>();

        public RefundedInfoFromGdsReportMainPart(RefundedInfoFromGdsReportTemplate reportReportTemplate)
            : base(reportReportTemplate)
        {
        }

        /// <summary>
        /// Looks the parameters up on the parent report on every access rather than caching them,
        /// so each use sees whatever the parent currently holds.
        /// </summary>
        private RefundedInfoFromGdsReportParameters Params
        {
            get
            {
                return ParentReport.GetParameters<RefundedInfoFromGdsReportParameters>();
            }
        }

        /// <summary>
        /// Runs the refund query for the selected period and appends one RefundedData per result
        /// row to the ticket list, returning true only if at least one row was read.
        /// </summary>
        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            bool hasData = false;

            // Check if parameters are initialized
            if (ParentReport.Parameters == null)
                throw new ArgumentNullException("Report parameters should be filled before data fetching");

            // The connection may arrive already open, so OpenAsync is called only when its state
            // is not Open.
            var connection = await GetConnectionAsync(context, ct).ConfigureAwait(false);

            if (connection.State != System.Data.ConnectionState.Open)
                await connection.OpenAsync(ct).ConfigureAwait(false);

            // The bitwise OR adds the SQL-result cache hint while keeping any flags already set on
            // the context.
            context.CacheUse |= CacheUseHint.SqlResult;

            // The SQL text comes from RefundedData.BuildSql, and the same three named placeholders
            // (period start, period end and back-office timezone) are bound to it here.
            await using (var ticketsDataCmd = connection.Command(RefundedData.BuildSql(Params))
                .Parameter(":start", Params.Period.StartDate)
                .Parameter(":end", Params.Period.EndDate)
                .Parameter(":timezone", GlobalSettings.BackofficeTimezoneId))
            {
                // In ADO.NET a CommandTimeout of 0 means the command waits without limit, so a
                // long-running query over a wide period is not cut off.
                ticketsDataCmd.CommandTimeout = 0;
                await using var ticketsDataReader = await ticketsDataCmd.ExecuteReaderAsync(ct);

                while (await ticketsDataReader.ReadAsync(ct))
                {
                    hasData = true;
                    // Each RefundedData is built directly from the reader while it is positioned
                    // on the current row.
                    _ticketsList.Add(new RefundedData(ticketsDataReader));
                }
            }

            return hasData;
        }



        /// <summary>
        /// Writes the summary block at the top of the sheet in a fixed row layout and returns a row
        /// index for the caller to continue from. With a single main currency that index is two
        /// rows below "Total refunded"; otherwise it is the converted-total row.
        /// </summary>
        private async Task<int> FillSchemeTopHeaderAsync(
         DataContext context,
         ExcelWorksheet sheet,
         string name,
         string mainCurrency,
         List<RefundedData> data,
         CancellationToken ct
     )
        {
            int row = 1;

            sheet.Cells[row, 1].SetCell(name, true, true).Style.Font.Size = 13;
            sheet.Cells[row, 1].Style.Font.Color.SetColor(Color.Black);

            // Row 2 holds the generation time and row 3 the period, both formatted as long dates
            // in the back-office culture.
            row++;
            sheet.Cells[row, 1].SetCell(
                "Generated: " +
                DateTimeHelper.BackOfficeNow.ToString("D", GlobalSettings.BackofficeCulture)
            );

            row++;
            // The end date is moved back one minute so that an exclusive midnight end shows as the
            // last day actually covered; a null start or end date prints as an empty string.
            sheet.Cells[row, 1].SetCell(
                "Period: " +
                Params.Period.LocalStartDate?.ToString("D", GlobalSettings.BackofficeCulture) +
                " - " +
                Params.Period.LocalEndDate?.AddMinutes(-1).ToString("D", GlobalSettings.BackofficeCulture),
                true
            );

            // Skips to row 5, leaving row 4 blank, and shades columns A to H behind the section
            // title.
            row += 2;
            sheet.Cells[row, 1].SetCell("Overview", true);
            sheet.Cells[row, 1, row, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, 1, row, 8].Style.Fill.BackgroundColor.SetColor(Color.LightGray);

            row++;
            // Row 6 is remembered so the PNR counts can be placed in column D beside the ticket
            // counts.
            int rowForBookings = row;
            sheet.Cells[row, 2]
                .SetCell("Tickets", false, false, false, ExcelHorizontalAlignment.Right)
                .Style.Font.Color.SetColor(Color.DarkGray);

            row++;
            // Row 7 holds the total ticket count, which both percentage formulas below use as
            // their denominator.
            sheet.Cells[row, 1].SetCell("Refunded", true);
            sheet.Cells[row, 2]
                .SetCell(_ticketsList.Count, false, false, ExcelHorizontalAlignment.Right);

            // Row 9 starts the breakdown section, with its column label on row 10.
            row += 2;
            sheet.Cells[row, 1].SetCell("Refund Breakdown", true);
            sheet.Cells[row, 1, row, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, 1, row, 8].Style.Fill.BackgroundColor.SetColor(Color.LightGray);

            row++;
            sheet.Cells[row, 2]
                .SetCell("Tickets", false, false, false, ExcelHorizontalAlignment.Right)
                .Style.Font.Color.SetColor(Color.DarkGray);

            row++;
            // Row 11 counts tickets whose refunded fare is exactly zero, that is, refunds of tax
            // only.
            sheet.Cells[row, 1].SetCell("Tax refund", true);
            sheet.Cells[row, 2].SetCell(
                _ticketsList.Count(x => x.RefundedFare == 0m),
                false, false,
                ExcelHorizontalAlignment.Right
            );
            // row - 4 points back to row 7, so the cell holds the formula =B11/B7; with 3 of 4
            // tickets tax-only it shows 75.0%. Inserting rows above breaks this fixed offset.
            sheet.Cells[row, 3].SetCellFormula(
                sheet.Cells[row, 2].Address + "/" + sheet.Cells[row - 4, 2].Address,
                false, false,
                ExcelHorizontalAlignment.Left,
                "0.0%"
            );
            sheet.Cells[row, 3].Style.Font.Size -= 2;
            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.Gray);

            row++;
            // Row 12 counts tickets with a positive fare refund. A negative fare falls in neither
            // row, so the two percentages need not add up to 100%.
            sheet.Cells[row, 1].SetCell("Fare refund", true);
            sheet.Cells[row, 2].SetCell(
                _ticketsList.Count(x => x.RefundedFare > 0m),
                false, false,
                ExcelHorizontalAlignment.Right
            );
            // row - 5 again points to the total on row 7, giving =B12/B7.
            sheet.Cells[row, 3].SetCellFormula(
                sheet.Cells[row, 2].Address + "/" + sheet.Cells[row - 5, 2].Address,
                false, false,
                ExcelHorizontalAlignment.Left,
                "0.0%"
            );
            sheet.Cells[row, 3].Style.Font.Size -= 2;
            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.Gray);

            // PNR breakdown
            row += 2;
            // Shifts the PNR counts three columns right, into column D, with their percentages in
            // column E.
            int cellAddition = 3;

            sheet.Cells[rowForBookings, 1 + cellAddition]
                .SetCell("PNRs", false, false, false, ExcelHorizontalAlignment.Right)
                .Style.Font.Color.SetColor(Color.DarkGray);

            rowForBookings++;
            // Row 7, column D: the number of distinct PNRs among all refunded tickets.
            sheet.Cells[rowForBookings, 1 + cellAddition]
                .SetCell(_ticketsList.Select(x => x.Pnr).Distinct().Count(), false, false, ExcelHorizontalAlignment.Right);

            // Jumps from row 7 to row 10 to line up with the breakdown's label row.
            rowForBookings += 3;
            sheet.Cells[rowForBookings, 1 + cellAddition]
                .SetCell("PNRs", false, false, false, ExcelHorizontalAlignment.Right)
                .Style.Font.Color.SetColor(Color.DarkGray);

            rowForBookings++;
            // Row 11: distinct PNRs with at least one tax-only ticket. One PNR can hold both kinds
            // of ticket, so the two PNR percentages can add up to more than 100%.
            sheet.Cells[rowForBookings, 1 + cellAddition]
                .SetCell(_ticketsList.Where(x => x.RefundedFare == 0m).Select(x => x.Pnr).Distinct().Count(), false, false, ExcelHorizontalAlignment.Right);
            // Gives =D11/D7, taking the PNR total four rows up.
            sheet.Cells[rowForBookings, 2 + cellAddition].SetCellFormula(
                sheet.Cells[rowForBookings, 1 + cellAddition].Address + "/" +
                sheet.Cells[rowForBookings - 4, 1 + cellAddition].Address,
                false, false,
                ExcelHorizontalAlignment.Left,
                "0.0%"
            );
            sheet.Cells[rowForBookings, 2 + cellAddition].Style.Font.Size -= 2;
            sheet.Cells[rowForBookings, 2 + cellAddition].Style.Font.Color.SetColor(Color.Gray);

            rowForBookings++;
            // Row 12: distinct PNRs with a fare refund, divided by D7 five rows up.
            sheet.Cells[rowForBookings, 1 + cellAddition]
                .SetCell(_ticketsList.Where(x => x.RefundedFare > 0m).Select(x => x.Pnr).Distinct().Count(), false, false, ExcelHorizontalAlignment.Right);
            sheet.Cells[rowForBookings, 2 + cellAddition].SetCellFormula(
                sheet.Cells[rowForBookings, 1 + cellAddition].Address + "/" +
                sheet.Cells[rowForBookings - 5, 1 + cellAddition].Address,
                false, false,
                ExcelHorizontalAlignment.Left,
                "0.0%"
            );
            sheet.Cells[rowForBookings, 2 + cellAddition].Style.Font.Size -= 2;
            sheet.Cells[rowForBookings, 2 + cellAddition].Style.Font.Color.SetColor(Color.Gray);

            // Financial summary
            sheet.Cells[row, 1].SetCell("Financial Summary", true);
            // The Financial Summary title is on row 14, since row was advanced by two after the
            // fare-refund row.
            sheet.Cells[row, 1, row, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, 1, row, 8].Style.Fill.BackgroundColor.SetColor(Color.LightGray);

            row++;
            // Distinct refund currencies in alphabetical order; each gets one column starting at
            // B, and the fare, tax and total rows below repeat that column order.
            var currencies = data
                .Select(x => x.RefundCurrency)
                .Distinct()
                .OrderBy(x => x)
                .ToList();

            int c = 2;
            foreach (var curr in currencies)
            {
                sheet.Cells[row, c]
                    .SetCell(curr, false, false, ExcelHorizontalAlignment.Right)
                    .Style.Font.Color.SetColor(Color.DarkGray);
                c++;
            }

            row++;
            sheet.Cells[row, 1].SetCell("Refunded fare", false, false);
            c = 2;
            foreach (var curr in currencies)
            {
                // The number format is looked up for each currency so every column shows amounts
                // in its own currency's format.
                string format = await BuildFormatAsync(context, curr, false).ConfigureAwait(false);
                sheet.Cells[row, c].SetCell(
                    data.Where(x => x.RefundCurrency == curr)
                        .Sum(x => x.RefundedFare),
                    false, false,
                    ExcelHorizontalAlignment.Right,
                    format
                );
                c++;
            }

            row++;
            sheet.Cells[row, 1].SetCell("Refunded tax", false, false);
            c = 2;
            foreach (var curr in currencies)
            {
                string format = await BuildFormatAsync(context, curr, false).ConfigureAwait(false);
                sheet.Cells[row, c].SetCell(
                    data.Where(x => x.RefundCurrency == curr)
                        .Sum(x => x.RefundedTax),
                    false, false,
                    ExcelHorizontalAlignment.Right,
                    format
                );
                c++;
            }

            row++;
            // The total row is bold and shaded across columns A to H, which covers up to seven
            // currency columns.
            sheet.Cells[row, 1].SetCell("Total refunded", true, false);
            c = 2;
            foreach (var curr in currencies)
            {
                string format = await BuildFormatAsync(context, curr, false).ConfigureAwait(false);
                sheet.Cells[row, c].SetCell(
                    data.Where(x => x.RefundCurrency == curr)
                        .Sum(x => x.RefundedTotal),
                    true, false,
                    ExcelHorizontalAlignment.Right,
                    format
                );
                c++;
            }
            sheet.Cells[row, 1, row, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
            sheet.Cells[row, 1, row, 8].Style.Fill.BackgroundColor.SetColor(Color.LightGray);

            // Exchange rates are shown only when the amounts are not all in the summary currency,
            // meaning more than one currency appears or the only one differs from the main
            // currency.
            if (currencies.Count > 1 || !currencies.Contains(mainCurrency))
            {
                row++;
                sheet.Cells[row, 1]
                    .SetCell("Exchange rates (" + mainCurrency + ")", false, false, true)
                    .Style.Font.Color.SetColor(Color.DarkGray);

                sheet.Cells[row, 1].Style.Font.Size = 10;

                c = 2;
                foreach (var curr in currencies)
                {
                    // Each rate is fetched with the main currency first and the column's currency
                    // second.
                    double rate = await GetRateAsync(
                        context,
                        mainCurrency,
                        curr,
                        ct
                    ).ConfigureAwait(false);

                    // Whole-number rates such as 1.0 are written with format "0"; others such as
                    // 0.8543 get four decimals.
                    sheet.Cells[row, c].SetCell(
                        rate,
                        false, false,
                        true,
                        ExcelHorizontalAlignment.Right,
                        Math.Abs(rate - Math.Truncate(rate)) < 0.00001 ? "0" : "0.0000"
                    ).Style.Font.Color.SetColor(Color.DarkGray);

                    sheet.Cells[row, c].Style.Font.Size = 10;
                    c++;
                }
            }

            // Leaves a blank row. When only the main currency appears, the block below is skipped
            // and this row is returned.
            row += 2;

            // Summary in main currency
            if (currencies.Count > 1 || !currencies.Contains(mainCurrency))
            {
                // Converts record by record rather than per currency sum. Main-currency totals are
                // added as they are, and all others go through the conversion helper.
                decimal sumInMainCurrency = 0m;
                foreach (var d in data)
                {
                    if (d.RefundCurrency == mainCurrency)
                    {
                        sumInMainCurrency += d.RefundedTotal;
                    }
                    else
                    {
                        // The amount goes through double for the conversion call and back to
                        // decimal, so the converted total carries double precision.
                        sumInMainCurrency += Convert.ToDecimal(
                            await GetAmountInSummaryCurrencyAsync(
                                context,
                                Convert.ToDouble(d.RefundedTotal),
                                mainCurrency,
                                d.RefundCurrency,
                                ct
                            ).ConfigureAwait(false)
                        );
                    }
                }

                string format = await BuildFormatAsync(context, mainCurrency, false).ConfigureAwait(false);

                sheet.Cells[row, 1].SetCell(
                    "Total (" + mainCurrency + ")",
                    true, false
                );
                sheet.Cells[row, 2].SetCell(
                    sumInMainCurrency,
                    true, false,
                    ExcelHorizontalAlignment.Right,
                    format
                );
                sheet.Cells[row, 1, row, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
                sheet.Cells[row, 1, row, 8].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
            }

            return row;
        }



        /// <summary>
        /// Adds a sheet with a unique name, writes the summary block and then one detail table per
        /// refund currency, each followed by a subtotal when it has more than one row, and finally
        /// sets the column widths.
        /// </summary>
        public override async Task GenerateEPPlusExcelDocumentPartAsync(
            DataContext context,
            ExcelPackage package,
            CancellationToken ct)
        {
            // -------------------------------------------------------------
            // Create unique worksheet
            // -------------------------------------------------------------
            string name = "Manually refunded tickets";
            string sheetName = ValidateSheetName(name);

            // While the name is taken, the current name is cut to 29 characters and " i" is
            // appended. The suffixes build up: "Manually refunded tickets 1", then "Manually
            // refunded tickets 1 2".
            for (int i = 1; package.Workbook.Worksheets.Any(x => x.Name == sheetName); i++)
                sheetName = sheetName.Substring(0, Math.Min(29, sheetName.Length)) + $" {i}";

            var sheet = package.Workbook.Worksheets.Add(sheetName);

            // No data => just write "Empty"
            if (!HasData)
            {
                // With no fetched rows the sheet holds only this marker, and no header, tables or
                // column widths are written.
                sheet.Cells[1, 1].SetCell("Empty");
                return;
            }

            // -------------------------------------------------------------
            // Summary header (Total amount, etc.)
            // -------------------------------------------------------------
            string mainCurrency = ReportSettings.SummaryCurrency;
            // Leaves three blank rows between the summary block and the first currency table.
            int row = await FillSchemeTopHeaderAsync(context, sheet, name, mainCurrency, _ticketsList, ct).ConfigureAwait(false);
            row += 3;

            // Convert your finalized list to an array (or keep it as a list)
            var schemeDataSet = _ticketsList.ToArray();

            // Order the set by currency, then by Date
            schemeDataSet = schemeDataSet
                .OrderBy(x => x.RefundCurrency)
                .ThenBy(x => x.Refunded)
                .ToArray();

            // -------------------------------------------------------------
            // Write the first currency header
            // -------------------------------------------------------------
            sheet.Cells[row, 1].SetCell(schemeDataSet[0].RefundCurrency, true, false)
                .Style.Font.Size = 14;
            // The first currency title is written before the loop, so the loop only needs to add
            // titles when the currency changes.
            row++;

            // Fill the header for the table
            RefundedData.FillHeader(sheet, row);

            // We'll track subtotal rows
            int start = row + 1;
            int end = start;
            // Stays null until the first record is processed, so that record never triggers the
            // currency-change branch. Sorting by currency makes each currency one contiguous
            // block.
            string currentCurrency = null;
            // First data row of the current currency block; end tracks the last data row written
            // so far.
            int startRow = row + 1;

            // -------------------------------------------------------------
            // Loop over every ticket/invoice detail record
            // -------------------------------------------------------------
            foreach (var schemeData in schemeDataSet)
            {
                // Each record advances one row. On a currency change, this first advance is the
                // row just after the previous block's last data row.
                row++;

                // If we changed currency partway, finish the subtotal
                // for previous currency and start a new currency header
                if (currentCurrency != null && currentCurrency != schemeData.RefundCurrency)
                {
                    // Fill subtotal row for previous currency
                    if (startRow < end)
                    {
                        // Sums columns 12 to 15 over the previous block's rows. It runs only when
                        // startRow < end, so a block with a single row (startRow == end) gets no
                        // subtotal.
                        RefundedData.FillSubTotal(
                            sheet,
                            "Total (" + currentCurrency + ")",
                            new[] { 12, 13, 14, 15 }, // Columns for subtotal
                            startRow,
                            end
                        );
                        // Reserves the row used by the subtotal, so the blank separator and the
                        // new title come after it.
                        row++;
                    }

                    row++;

                    // New currency block
                    sheet.Cells[row, 1].SetCell(schemeData.RefundCurrency, true, false)
                        .Style.Font.Size = 14;
                    // The new table header goes on the row after the currency title, and the first
                    // data row of the block after that.
                    row++;

                    RefundedData.FillHeader(sheet, row);
                    row++;

                    // Starts the new block's range at the row that will receive its first record.
                    startRow = row;
                }

                // Now fill the data row with your XLSX detail columns
                await RefundedData.FillDataRowAsync(context, sheet, row, schemeData, ct).ConfigureAwait(false);

                // Recorded after the row is written, so the next record's comparison is against
                // this one's currency.
                currentCurrency = schemeData.RefundCurrency;
                end = row;
            }

            // Final subtotal row if needed
            if (startRow < end)
            {
                // The last block is closed after the loop under the same rule, with no subtotal
                // when it holds only one row.
                RefundedData.FillSubTotal(
                    sheet,
                    "Total (" + currentCurrency + ")",
                    new[] { 12, 13, 14, 15 },
                    startRow,
                    end
                );
                row++;
            }

            row += 4;

            // -------------------------------------------------------------
            // Adjust columns widths
            // -------------------------------------------------------------
            sheet.Column(1).Width = 45;
            // Fixed widths for most columns; columns 6 and 7 are fitted to their content and then
            // widened by 5 for padding.
            sheet.Column(2).Width = 15;
            sheet.Column(3).Width = 15;
            sheet.Column(4).Width = 15;
            sheet.Column(5).Width = 15;
            sheet.Column(6).AutoFit();
            sheet.Column(6).Width += 5;

            sheet.Column(7).AutoFit();
            sheet.Column(7).Width += 5;
            sheet.Column(8).Width = 15;
            sheet.Column(9).Width = 15;
            sheet.Column(10).Width = 15;
            sheet.Column(11).Width = 15;
            sheet.Column(12).Width = 15;
            sheet.Column(13).Width = 15;
            sheet.Column(14).Width = 15;
            sheet.Column(15).Width = 15;
            sheet.Column(16).Width = 15;
            // Column 16 is written like the others but hidden from view.
            sheet.Column(16).Hidden = true;
        }

        static readonly string[] NotDecimalsCurrencies = { "EUR", "USD", "GBP" };
    }

}
