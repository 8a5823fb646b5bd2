/*
 * Builds an Excel workbook with one "Dashboard" sheet from a list of booking export records and
 * returns it as bytes. ToExcel first scans the bookings for error text, optimization schemes and
 * tag categories. AddHeader then writes row 1, and AddBody writes one row per booking from row 2
 * down through AddBodyRow and SetupBodyCell. AddHeader and AddBodyRow must walk the configured
 * columns and the extra columns in the same order, or values land under the wrong titles. Profit,
 * ticketing and error cells get hover comments built from rich-text runs in a monospaced font.
 */
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Vml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Settings;
using BrivoLio.Tags.Data;
using BrivoLio.Variables;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Export.Data;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using System.Text;
using System.Text.RegularExpressions;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Services.Export
{
    public static class DashboardExportService
    {
        /// <summary>
        /// Cap on a profit comment's text length, checked before each item is added, so a finished
        /// comment can pass it by the length of one item.
        /// </summary>
        private const int CommentMaxChars = 5500;
        
        /// <summary>
        /// These column codes serve both as the switch labels in SetupBodyCell and as the codes
        /// AddBodyRow passes for the fixed trailing columns.
        /// </summary>
        private const string EmailColumnCode = "Email";
        private const string SchemeColumnCode = "Scheme";
        private const string AttemptsColumnCode = "Attempts";
        private const string LastErrorColumnCode = "LastError";
        /// <summary>
        /// Comment texts attached to cells whose amounts are flagged as estimated; they are shown
        /// in mute italics.
        /// </summary>
        private const string EstimatedComment_PnrValue = "Estimated PNR value due to the missing original pricing";
        private const string EstimatedComment_TotalPnrProfit = "Estimated PNR profit";
        private const string EstimatedComment_IdealPnrProfit = "Estimated ideal PNR profit";
        
        /// <summary>
        /// Returns the finished .xlsx bytes; bookings may be fewer than totalCount, and the
        /// shortfall is reported in a trailing message row.
        /// </summary>
        public static byte[] ToExcel(IList<BookingOptimizationExportDto> bookings, int totalCount, TableSettings settings, IList<IVariable> variables, string userName, DataContext context, CancellationToken ct, Watchdog? watchdog = null, ILogger? logger = null)
        {
            // Sets the EPPlus license mode, which is process-wide static state and must be set
            // before the package is created.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (var package = new ExcelPackage())
            {
                var ws = package.Workbook.Worksheets.Add("Dashboard");
                // Read before anything is written, so it captures the sheet's default font rather
                // than the bold header styling.
                var defaultStyle = GetDefaultStyle(ws);
                var hasErrors = HasErrors(bookings);
                var hasOptimizationSchemes = HasOptimizationSchemes(bookings);
                var tagCategories = GetTagCategories(bookings, context);

                // hdrCnt is the number of header columns, so it is also the 1-based index of the
                // last column.
                var hdrCnt = AddHeader(ws, settings, hasErrors, hasOptimizationSchemes, tagCategories, variables);
                // rowCnt is the row after the last written one: with three bookings and no message
                // rows it is 5, since data sits in rows 2 to 4.
                var rowCnt = AddBody(ws, bookings, totalCount, settings, hdrCnt, userName, defaultStyle, hasOptimizationSchemes, tagCategories, variables, ct, watchdog, logger);

                var endCellAddress = GetCellAddress(hdrCnt, rowCnt);
                // The filter range runs from A1 to the last header column at rowCnt, so it spans
                // every data and message row.
                var range = ws.Cells[$"A1:{endCellAddress}"];
                range.AutoFilter = true;
                // Shrinks every cell in the range by one point, including cells whose size was set
                // explicitly while writing.
                range.Style.Font.Size -= 1f;

                // When errors exist, the last column holds long error text, so it is left out of
                // auto-fit and given a fixed width below.
                var columnsCount = hasErrors ? hdrCnt - 1 : hdrCnt;
                for (var i = 0; i < columnsCount; i++)
                {
                    var columns = ws.Column(i + 1);
                    // Auto-fits with a 10-unit minimum, then adds 2 units of padding.
                    columns.AutoFit(10d);
                    columns.Width += 2d;
                }

                if (hasErrors)
                {
                    var columns = ws.Column(hdrCnt);
                    columns.Width = 80;
                }

                return package.GetAsByteArray();
            }
        }

        /// <summary>
        /// True if any booking that loaded has a last scheme instance with LastError or ErrorText
        /// set; bookings with LoadingFailed are skipped.
        /// </summary>
        private static bool HasErrors(IList<BookingOptimizationExportDto> bookings)
        {
            for (int i = 0; i < bookings.Count; i++)
            {
                var b = bookings[i];
                if (b.LoadingFailed)
                    continue;
                if (b.LastSchemeInstance != null && (b.LastSchemeInstance.LastError.IsNotEmpty() || b.LastSchemeInstance.ErrorText.IsNotEmpty()))
                    return true;
            }
            
            return false;
        }

        /// <summary>
        /// True if any loaded booking's last scheme instance is of the GDS optimization type, which
        /// adds the two split-profit columns after "profit".
        /// </summary>
        private static bool HasOptimizationSchemes(IList<BookingOptimizationExportDto> bookings)
        {
            for (int i = 0; i < bookings.Count; i++)
            {
                var b = bookings[i];
                if (b.LoadingFailed)
                    continue;
                if (b.LastSchemeInstance?.SchemeTypeName == "GdsOptimizationSchemeType")
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Hidden columns and the "status" column are left out of both header and body.
        /// </summary>
        private static bool IsExportedColumn(ColumnSettings column)
        {
            return column.Visible && column.Code != "status";
        }

        /// <summary>
        /// Writes row 1 and returns the column count. Example: visible pnr, created, departure and
        /// profit with optimization schemes, no tags, no variables and no errors gives pnr, Booked,
        /// created, departure, Return, profit, Optimization profit, Non-optimization profit,
        /// E-mail, Scheme, Attempts, Tags, so 12.
        /// </summary>
        private static int AddHeader(ExcelWorksheet ws, TableSettings settings, bool hasErrors, bool hasOptimizationSchemes, IList<SchemeInstanceTagCategory> tagCategories, IList<IVariable> variables)
        {
            var columnIndex = 0;
            foreach (var column in settings.Columns)
            {
                if (!IsExportedColumn(column))
                    continue;
                // "Booked" is written before the configured column, and the body writes "booked"
                // at that position, so the extra column sits just left of the "created" column.
                if (column.Code == "created")
                {
                    SetupHeaderCell(ws, columnIndex, "Booked");
                    columnIndex++;
                }

                SetupHeaderCell(ws, columnIndex, column.Title);
                columnIndex++;

                // These two titles exist only when some booking uses an optimization scheme;
                // AddBodyRow leaves both cells empty for bookings that don't.
                if (column.Code == "profit" && hasOptimizationSchemes)
                {
                    SetupHeaderCell(ws, columnIndex, "Optimization profit");
                    columnIndex++;
                    SetupHeaderCell(ws, columnIndex, "Non-optimization profit");
                    columnIndex++;
                }

                if (column.Code == "departure")
                {
                    SetupHeaderCell(ws, columnIndex, "Return");
                    columnIndex++;
                }
            }
            // E-mail, Scheme and Attempts always follow the configured columns, matching the fixed
            // codes AddBodyRow writes there.
            SetupHeaderCell(ws, columnIndex, "E-mail");
            columnIndex++;
            SetupHeaderCell(ws, columnIndex, "Scheme");
            columnIndex++;
            SetupHeaderCell(ws, columnIndex, "Attempts");
            columnIndex++;
            
            // One column per tag category; with no categories a single empty "Tags" column is
            // kept, and AddBodyRow skips one cell to match.
            if (tagCategories.Any())
            {
                foreach (var category in tagCategories)
                {
                    SetupHeaderCell(ws, columnIndex, category.Name);
                    columnIndex++;
                }
            }
            else
            {
                SetupHeaderCell(ws, columnIndex, "Tags");
                columnIndex++;
            }

            if (variables.Any())
            {
                foreach (var variable in variables)
                {
                    SetupHeaderCell(ws, columnIndex, variable.Name);
                    columnIndex++;
                }
            }
            
            // Only added when HasErrors found error text, and ToExcel relies on it being the last
            // column.
            if (hasErrors)
            {
                SetupHeaderCell(ws, columnIndex, "Last error");
                columnIndex++;
            }

            return columnIndex;
        }
        
        /// <summary>
        /// columnIndex is 0-based; it is shifted to Excel's 1-based column and placed in row 1 with
        /// bold, centered text on a light gray fill.
        /// </summary>
        private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
        {
            var cellAddress = GetCellAddress(columnIndex + 1, 1);
            var cell = ws.Cells[cellAddress];
            cell.Style.Font.Bold = true;
            cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(217, 217, 217));
            cell.Value = title;
        }

        /// <summary>
        /// Writes bookings from row 2 and returns the next free row; each row writer returns the
        /// row index advanced by one.
        /// </summary>
        private static int AddBody(ExcelWorksheet ws, ICollection<BookingOptimizationExportDto> bookings, int totalCount, TableSettings settings, int columnCount, string userName, ExcelDefaultStyle defaultStyle, bool hasOptimizationSchemes, IList<SchemeInstanceTagCategory> tagCategories, IList<IVariable> variables, CancellationToken ct, Watchdog? watchdog, ILogger? logger)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var rowIndex = 2;
            foreach (var booking in bookings)
            {
                // Signals liveness to the optional watchdog once per booking, so a long export is
                // not treated as hung.
                watchdog?.Alive();
                if (ct.IsCancellationRequested)
                {
                    logger?.Debug("Dashboard export: cancellation is requested");
                    // Leaves one blank row, writes a merged note across all columns, and stops
                    // without writing the remaining bookings.
                    rowIndex++;
                    AddRowWithMessage(ws, rowIndex, columnCount, "Remaining records were not exported: executing was requested.");
                    rowIndex++;
                    return rowIndex;
                }

                rowIndex = AddBodyRow(ws, booking, rowIndex, columnCount, settings, userName, defaultStyle, hasOptimizationSchemes, tagCategories, variables);

                // Each booking adds exactly one row, so this logs once every 100 rows, with the
                // time since the last log.
                if (logger != null && rowIndex % 100 == 0)
                {
                    logger.Debug("Dashboard export: next rows batch was added to Excel (rowIndex is {RowIndex}) for {TimePeriod} ms", rowIndex, sw.ElapsedMilliseconds);
                    sw.Restart();                    
                }
            }
            
            // Example: totalCount 1200 with 1000 bookings passed in gives a blank row and then
            // "Remaining 200 records were not exported.".
            if (bookings.Count < totalCount)
            {
                rowIndex++;
                var msg = StringExtender.FormatWith("Remaining {0} records were not exported.", totalCount - bookings.Count);
                AddRowWithMessage(ws, rowIndex, columnCount, msg);
                rowIndex++;
            }
            return rowIndex;
        }

        /// <summary>
        /// Writes one booking at rowIndex and returns rowIndex + 1. Rows with a loading error or
        /// not yet processed collapse into one merged cell; the rest follow the AddHeader column
        /// order.
        /// </summary>
        private static int AddBodyRow(ExcelWorksheet ws, BookingOptimizationExportDto booking, int rowIndex, int columnCount, TableSettings settings, string userName, ExcelDefaultStyle defaultStyle, bool hasOptimizationSchemes, IList<SchemeInstanceTagCategory> tagCategories, IList<IVariable> variables)
        {
            // A load failure replaces the whole row with the error text merged across every
            // column.
            if (booking.LoadingError.IsNotEmpty())
            {
                var fromCellAddress = GetCellAddress(1, rowIndex);
                var toCellAddress = GetCellAddress(columnCount, rowIndex);
                var mergeRange = ws.Cells[$"{fromCellAddress}:{toCellAddress}"];
                mergeRange.Merge = true;
                mergeRange.Value = booking.LoadingError;
                mergeRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                mergeRange.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                rowIndex++;
                return rowIndex;
            }

            // Keeps the PNR in column A and merges the rest of the row into one status message.
            if (booking.NotProcessedYet)
            {
                var pnrCellAddress = GetCellAddress(1, rowIndex);
                ws.Cells[pnrCellAddress].Value = booking.PNR;
                var fromCellAddress = GetCellAddress(2, rowIndex);
                var toCellAddress = GetCellAddress(columnCount, rowIndex);
                var mergeRange = ws.Cells[$"{fromCellAddress}:{toCellAddress}"];
                mergeRange.Merge = true;
                mergeRange.Value = GetNotProcessedYetStatus(booking);
                mergeRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                mergeRange.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                rowIndex++;
                return rowIndex;
            }

            var columnIndex = 0;
            foreach (var column in settings.Columns)
            {
                if (!IsExportedColumn(column))
                    continue;
                // Mirrors AddHeader: the "booked" value goes just before "created", and "return"
                // just after "departure".
                if (column.Code == "created")
                {
                    SetupBodyCell(ws, booking, "booked", rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                    columnIndex++;
                }

                SetupBodyCell(ws, booking, column.Code, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                columnIndex++;

                if (column.Code == "departure")
                {
                    SetupBodyCell(ws, booking, "return", rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                    columnIndex++;
                }

                // For bookings without an optimization scheme, the two split-profit cells are
                // skipped so later columns stay aligned with the header.
                if (column.Code == "profit" && hasOptimizationSchemes)
                {
                    if (booking.LastSchemeInstance?.SchemeTypeName == "GdsOptimizationSchemeType")
                    {
                        SetupBodyCell(ws, booking, "serviceProfit", rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                        columnIndex++;
                        SetupBodyCell(ws, booking, "nonServiceProfit", rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                        columnIndex++;
                    }
                    else
                    {
                        columnIndex += 2;
                    }
                }
            }
            SetupBodyCell(ws, booking, EmailColumnCode, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
            columnIndex++;
            SetupBodyCell(ws, booking, SchemeColumnCode, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
            columnIndex++;
            SetupBodyCell(ws, booking, AttemptsColumnCode, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
            columnIndex++;
            
            if (tagCategories.Any())
            {
                foreach (var category in tagCategories)
                {
                    // Category ids are the keys made by GetTagCategoryKey, which SetupBodyCell
                    // matches against tagCategories before any other lookup.
                    SetupBodyCell(ws, booking, category.Id, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                    columnIndex++;
                }
            }
            else
            {
                // Keeps alignment with the lone "Tags" header column and leaves that cell empty.
                columnIndex++;
            }

            if (variables.Any())
            {
                foreach (var variable in variables)
                {
                    SetupBodyCell(ws, booking, variable.Name, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
                    columnIndex++;
                }
            }

            // Written for every normal row; it gets a value only when the scheme instance holds
            // error text, which is what HasErrors looks for.
            SetupBodyCell(ws, booking, LastErrorColumnCode, rowIndex, columnIndex, userName, defaultStyle, tagCategories, variables);
            columnIndex++;

            rowIndex++;
            return rowIndex;
        }
        
        /// <summary>
        /// Merges the whole row from column 1 to columnCount and writes a centered, muted message;
        /// it does not move the row index.
        /// </summary>
        private static void AddRowWithMessage(ExcelWorksheet ws, int rowIndex, int columnCount, string message)
        {
            var fromCellAddress = GetCellAddress(1, rowIndex);
            var toCellAddress = GetCellAddress(columnCount, rowIndex);
            var mergeRange = ws.Cells[$"{fromCellAddress}:{toCellAddress}"];
            mergeRange.Merge = true;
            mergeRange.Value = message;
            mergeRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            mergeRange.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
        }
        
        /// <summary>
        /// Fills one cell. The code is matched first against tag category ids, then against
        /// variable names, then against the switch below, so a variable named like a column code
        /// takes that variable's value.
        /// </summary>
        private static void SetupBodyCell(ExcelWorksheet ws, BookingOptimizationExportDto booking, string columnCode, int rowIndex, int columnIndex, string userName, ExcelDefaultStyle defaultStyle, IEnumerable<SchemeInstanceTagCategory> tagCategories, IEnumerable<IVariable> variables)
        {
            var cellAddress = GetCellAddress(columnIndex + 1, rowIndex);
            var cell = ws.Cells[cellAddress];
            // Inactive bookings are muted first; later branches may set another color over this.
            if (booking.NotActive)
                cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);

            var tagCategory = tagCategories.FirstOrDefault(n => n.Id == columnCode);
            if (tagCategory != null)
            {
                var bookingTags = GetBookingTags(booking, tagCategory.Type);
                // Shows only the booking's tags that belong to this category, comma-joined; with
                // none the cell stays empty.
                var values = bookingTags.Where(n => tagCategory.TagIdList.Contains(n.TagId)).Select(n => n.TagName).ToArray();
                if (values.Any())
                    cell.Value = string.Join(", ", values);
                return;
            }
            
            var variable = variables.FirstOrDefault(n => n.Name == columnCode);
            if (variable != null)
            {
                string? value;
                // A variable with no value for this booking leaves the cell empty.
                if (booking.VariableValues.TryGetValue(variable.Name, out value))
                    cell.Value = value;
                return;
            }
            
            switch (columnCode)
            {
                case "pnr":
                    cell.Value = booking.PNR;
                    break;
                case "gds":
                    cell.Value = booking.GdsType;
                    break;
                case "booked":
                    cell.Value = booking.BookingDate.ToBackOfficeTime().ToSmartString();
                    break;
                case "created":
                    // Uses the null-forgiving operator, so the code expects every processed
                    // booking to have a last scheme instance here.
                    cell.Value = booking.LastSchemeInstance!.Created.ToBackOfficeTime().ToSmartString();
                    break;
                case "started":
                    if (booking.LastSchemeInstance!.Started != null)
                        cell.Value = booking.LastSchemeInstance.Started.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case "nextRun":
                    // Completed bookings show "Completed"; others show the text from
                    // GetNextAttempt, grayed when the scheme is disabled.
                    cell.Value = booking.NotActive ? "Completed" : GetNextAttempt(booking);
                    if (!booking.NotActive && booking.LastSchemeInstance is { SchemeEnabled: false })
                        cell.Style.Font.Color.SetColor(Color.FromArgb(0x77, 0x77, 0x77));
                    break;
                case "departure":
                    if (booking.Departure != null)
                        cell.Value = booking.Departure.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case "return":
                    if (booking.ReturnTime != null)
                        cell.Value = booking.ReturnTime.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case "ticketingTerm":
                {
                    if (booking.TicketingTimeLimit != null)
                    {
                        cell.Value = booking.TicketingTimeLimit.Value.ToBackOfficeTime().ToSmartString();
                        // The time limit note goes into a cell comment, not the cell, and only
                        // when GetTicketingTimeLimitInfo returns text.
                        var info = GetTicketingTimeLimitInfo(booking);
                        if (info.IsNotEmpty())
                        {
                            var comment = CreateComment(cell, userName, out var commentStyle);
                            var rt = comment.RichText.Add(info);
                            rt.Size = commentStyle.Size;                
                            comment.AutoFit = true;
                        }
                    }

                    break;
                }
                case "ticketed":
                    if (booking.Ticketed != null)
                        cell.Value = booking.Ticketed.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case "optimized":
                    if (booking.Optimized != null)
                    {
                        cell.Value = booking.Optimized.Value.ToBackOfficeTime().ToSmartString();
                        // The optimized date cell also carries the full per-change profit
                        // breakdown as a comment.
                        if (booking.ServiceProfit.Any())
                        {
                            var comment = CreateComment(cell, userName, out var commentStyle);
                            FillServiceProfitComment(comment, booking.ServiceProfit, commentStyle);
                        }
                    }

                    break;
                case "currency":
                {
                    // Built from rich-text runs: the fare currencies in the default size, then " |
                    // " and the booking currency in the alarm color when it differs from the
                    // scheme currency.
                    var fareCurrency = GetFareCurrency(booking, out var bookingCurrency);
                    var fareCurrencyRt = cell.RichText.Add(fareCurrency);
                    fareCurrencyRt.Size = defaultStyle.Size;
                    if (bookingCurrency.IsNotEmpty())
                    {
                        cell.RichText.Add(" | ");
                        var bookingCurrencyRt = cell.RichText.Add(bookingCurrency);
                        bookingCurrencyRt.Color = ExcelDefaultStyle.AlarmColor;
                    }

                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    break;
                }
                case "bookingPrice":
                    // A null or zero price leaves the cell empty.
                    if (booking.BookingPriceRaw != null && booking.BookingPriceRaw.IsZero == false)
                    {
                        cell.Value = booking.BookingPriceRaw.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        // Alarm color marks a booking currency that differs from the scheme
                        // currency.
                        if (booking.LastSchemeInstance != null && booking.LastSchemeInstance.SchemeCurrency.IsNotEmpty() && booking.BookingCurrency != booking.LastSchemeInstance.SchemeCurrency)
                        {
                            cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
                        }
                        
                        // Applied after the alarm color, so an estimated price shows muted and
                        // italic even when the currencies differ.
                        if (booking.BookingPriceEstimated)
                        {
                            cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                            cell.Style.Font.Italic = true;

                            AddEstimatedValueComment(cell, userName, EstimatedComment_PnrValue);
                        }
                    }

                    break;
                case "profit":
                    if (booking.TotalIncreaseAmountRaw.IsDefined())
                    {
                        cell.Value = booking.TotalIncreaseAmountRaw.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                        if (booking.TotalIncreaseAmountEstimated)
                        {
                            // The comment text is added without the comment style's size, unlike
                            // AddEstimatedValueComment.
                            var comment = CreateComment(cell, userName, out var commentStyle);
                            cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                            cell.Style.Font.Italic = true;

                            comment.RichText.Add(EstimatedComment_TotalPnrProfit);
                        }
                    }

                    break;
                case "serviceProfit":
                    if (booking.ServiceIncreaseAmountRaw.IsDefined())
                    {
                        cell.Value = booking.ServiceIncreaseAmountRaw.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        // The split-profit cells carry their own itemized breakdown comments when
                        // items exist.
                        if (booking.ServiceProfit.Count > 0)
                        {
                            var comment = CreateComment(cell, userName, out var commentStyle);
                            FillServiceProfitComment(comment, booking.ServiceProfit, commentStyle);
                        }
                    }

                    break;
                case "nonServiceProfit":
                    if (booking.NonServiceIncreaseAmountRaw.IsDefined())
                    {
                        cell.Value = booking.NonServiceIncreaseAmountRaw.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        if (booking.NonServiceProfit.Count > 0)
                        {
                            var comment = CreateComment(cell, userName, out var commentStyle);
                            FillNonServiceProfitComment(comment, booking.NonServiceProfit, commentStyle);
                        }
                    }

                    break;
                case "ideal":
                    // Same rules as bookingPrice: empty when null or zero, muted italic with a
                    // comment when estimated.
                    if (booking.IdealPnrProfitRaw != null && booking.IdealPnrProfitRaw.IsZero == false)
                    {
                        cell.Value = booking.IdealPnrProfitRaw.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                        if (booking.IdealPnrProfitEstimated)
                        {
                            cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                            cell.Style.Font.Italic = true;

                            AddEstimatedValueComment(cell, userName, EstimatedComment_IdealPnrProfit);
                        }
                    }

                    break;
                case "issuingCarrier":
                    // A null list yields an empty string, so the cell is always set.
                    cell.Value = booking.IssuingCarrierCodes != null ? string.Join(", ", booking.IssuingCarrierCodes) : string.Empty;
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    break;
                case SchemeColumnCode:
                    cell.Value = booking.LastSchemeInstance?.SchemeName;
                    break;
                case AttemptsColumnCode:
                    cell.Value = booking.SessionCount;
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    break;
                case EmailColumnCode:
                    cell.Value = booking.ClientEmailAddress;
                    break;
                case LastErrorColumnCode:
                {
                    // LastError takes precedence and is marked critical; ErrorText is used only
                    // when LastError is empty, reduced to its last error by the scheme instance
                    // type.
                    if (booking.LastSchemeInstance != null)
                    {
                        var isCritical = false;
                        var lastError = string.Empty;
                        if (booking.LastSchemeInstance.LastError.IsNotEmpty())
                        {
                            isCritical = true;
                            lastError = booking.LastSchemeInstance.LastError.HtmlToText();
                        }
                        else if (booking.LastSchemeInstance.ErrorText.IsNotEmpty())
                        {
                            lastError = BookingOptimizationSchemeInstance.GetLastErrorFromErrorText(booking.LastSchemeInstance.ErrorText).HtmlToText();
                        }
                        
                        if (lastError.IsNotEmpty())
                        {
                            // The cell gets a one-line version; the comment keeps the original
                            // line breaks and is added only when the two texts differ.
                            var lastErrorCell = GetLastErrorCellText(lastError);
                            if (isCritical)
                                lastErrorCell = "Critical: " + lastErrorCell.ToLoweralize();
                            cell.Value = lastErrorCell;
                            cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Fill;
                            var lastErrorComment = GetLastErrorCommentText(lastError);
                            if (lastErrorCell != lastErrorComment)
                            {
                                var comment = CreateComment(cell, userName, out var commentStyle);
                                var rt = comment.RichText.Add(lastErrorComment);
                                rt.Size = commentStyle.Size;
                                comment.AutoFit = true;
                            }
                        }
                    }

                    break;
                }
                // Never reached through AddBodyRow, since IsExportedColumn filters "status" out.
                case "status":
                    break;
            }
        }

        /// <summary>
        /// Picks the tag list matching the category's folder type; any type other than PNR, BOOKING
        /// or TICKETING throws.
        /// </summary>
        private static IList<EntityTagDto> GetBookingTags(BookingOptimizationExportDto booking, FolderType folderType)
        {
            switch (folderType)
            {
                case FolderType.PNR:
                    return booking.Tags;
                case FolderType.BOOKING:
                    return booking.BookingTags;
                case FolderType.TICKETING:
                    return booking.TicketsTags;
                default:
                    throw new Exception($"Unsupported folder type: \"{folderType}\".");
            }
        }
        
        /// <summary>
        /// Adds a single-run comment in the comment style's size and auto-fits it.
        /// </summary>
        private static ExcelComment AddEstimatedValueComment(ExcelRange cell, string userName, string text)
        {
            var comment = CreateComment(cell, userName, out var commentStyle);
            var rt = comment.RichText.Add(text);
            rt.Size = commentStyle.Size;
            comment.AutoFit = true;
            return comment;
        }

        private static string GetNotProcessedYetStatus(BookingOptimizationBriefDto booking)
        {
            // If any scheme instance is enabled, the booking is only waiting; otherwise the
            // message blames the inactive scheme.
            var enabled = booking.SchemeInstances.Any(n => n.SchemeEnabled);
            return enabled ? "Reservation has not been processed yet." : "Reservation has not been processed yet, because scheme is not active.";
        }

        /// <summary>
        /// Work states map straight to labels; any other state falls through to the NextRun time,
        /// where a past time reads as "In queue" when the scheme is enabled.
        /// </summary>
        private static string GetNextAttempt(BookingOptimizationBriefDto booking)
        {
            if (booking.LastSchemeInstance == null)
                return string.Empty;
            switch (booking.LastSchemeInstance.State)
            {
                case WorkItemStateEnum.Created:
                    return booking.LastSchemeInstance.SchemeEnabled ? "In queue" : string.Empty;
                case WorkItemStateEnum.Loading:
                    return "Loading";
                case WorkItemStateEnum.Running:
                    return "Processing";
                case WorkItemStateEnum.Paused:
                    return "Paused";
            }
            if (booking.LastSchemeInstance.NextRun == null)
                return string.Empty;
            else if (booking.LastSchemeInstance.NextRun < DateTime.Now)
                return booking.LastSchemeInstance.SchemeEnabled ? "In queue" : string.Empty;
            else
                return booking.LastSchemeInstance.NextRun.Value.ToSmartString();
        }

        /// <summary>
        /// Returns the fare currencies, appending the market currency when it differs, e.g. "EUR"
        /// and "USD" give "EUR | USD". bookingCurrency is set only when it differs from the scheme
        /// currency, and stays empty otherwise.
        /// </summary>
        private static string GetFareCurrency(BookingOptimizationBriefDto booking, out string bookingCurrency)
        {
            bookingCurrency = string.Empty;
            
            var fareCurrency = booking.BaseFareCurrencies;
            // Compares the whole BaseFareCurrencies string with the market currency, not each
            // listed currency.
            if (booking.MarketCurrency.IsNotEmpty() && booking.BaseFareCurrencies != booking.MarketCurrency)
            {
                if (fareCurrency.IsNotEmpty())
                    fareCurrency += " | ";
                fareCurrency += booking.MarketCurrency;
            }

            if (booking.BookingCurrency.IsNotEmpty() && booking.LastSchemeInstance != null && booking.LastSchemeInstance.SchemeCurrency.IsNotEmpty() && booking.BookingCurrency != booking.LastSchemeInstance.SchemeCurrency)
            {
                bookingCurrency = booking.BookingCurrency;
            }

            return fareCurrency;
        }

        /// <summary>
        /// Uses the stored info text when present. Otherwise, for GDS optimization schemes created
        /// after the time limit, returns how late the creation was, e.g. created 10:00 with a limit
        /// of 08:30 gives the 1h30m gap formatted with en-GB rules.
        /// </summary>
        private static string GetTicketingTimeLimitInfo(BookingOptimizationBriefDto booking)
        {
            var info = booking.TicketingTimeLimitInfo;
            if (info.IsEmpty() && booking.TicketingTimeLimit != null && booking.LastSchemeInstance != null && booking.LastSchemeInstance.SchemeTypeName == "GdsOptimizationSchemeType")
            {
                if (booking.LastSchemeInstance.Created > booking.TicketingTimeLimit.Value)
                    info = (booking.LastSchemeInstance.Created - booking.TicketingTimeLimit.Value).ToGeneralString("en-GB");
            }

            return info;
        }
        
        /// <summary>
        /// Adds an empty comment owned by userName and returns a Courier New style two points below
        /// the default size; the monospaced font lets the padded profit rows line up.
        /// </summary>
        private static ExcelComment CreateComment(ExcelRange cell, string userName, out ExcelDefaultStyle commentStyle)
        {
            commentStyle = new ExcelDefaultStyle();
            commentStyle.FontName = "Courier New";
            commentStyle.Size -= 2;

            var comment = cell.AddComment("", userName);
            // A run that comes with the new comment gives its color to the style and is removed,
            // so the caller's runs start the text.
            if (comment.RichText.Any())
            {
                commentStyle.Color = comment.RichText[0].Color;            
                comment.RichText.RemoveAt(0);
            }

            return comment;
        }

        /// <summary>
        /// Appends one block per profit item, splitting blocks with a newline and a thin spacer
        /// line. Once the text reaches CommentMaxChars a skip label is added and the loop stops; an
        /// unknown item type throws.
        /// </summary>
        private static void FillServiceProfitComment(ExcelComment comment, IList<ServiceProfitItem> serviceProfit, ExcelDefaultStyle commentStyle)
        {
            for (int i = 0; i < serviceProfit.Count; i++)
            {
                var serviceProfitItem = serviceProfit[i];

                // Размер комментария не может превышать 265к символов, после 5,5к комментарий открываться перестает
                if ((comment.Text?.Length ?? 0) >= CommentMaxChars)
                {
                    // i items have been written, so the label reports Count - i, e.g. 30 items
                    // stopped at i = 24 report 6.
                    AddSkipLabel(comment, i, serviceProfit.Count, commentStyle);
                    break;
                }

                switch (serviceProfitItem.Type)
                {
                    case BookingCostsChangeTypeEnum.Rebook:
                        AddProfitComment(comment, (RebookingDto)serviceProfitItem.Profit, commentStyle);
                        break;
                    case BookingCostsChangeTypeEnum.Email:
                        AddProfitComment(comment, (BookingOptimizationCostChange)serviceProfitItem.Profit, commentStyle);
                        break;
                    default:
                        throw new Exception("Unknown profit type: {0}".FormatWith(serviceProfitItem.Type));
                }

                // Compares references with the last item, so a repeated reference to that object
                // also gets no separator.
                if ((object)serviceProfitItem != serviceProfit.Last())
                {
                    comment.RichText.Add(Environment.NewLine);
                    AddVerticalSpacer(comment);
                }
            }
            
            comment.AutoFit = true;
        }

        /// <summary>
        /// Same length cap and separators as FillServiceProfitComment, for the cost-change items
        /// that are all of one type.
        /// </summary>
        private static void FillNonServiceProfitComment(ExcelComment comment, IList<BookingOptimizationCostChange> nonServiceProfit, ExcelDefaultStyle commentStyle)
        {
            for (int i = 0; i < nonServiceProfit.Count; i++)
            {
                var nonServiceProfitItem = nonServiceProfit[i];

                // Размер комментария не может превышать 265к символов, после 5,5к комментарий открываться перестает
                if ((comment.Text?.Length ?? 0) >= CommentMaxChars)
                {
                    AddSkipLabel(comment, i, nonServiceProfit.Count, commentStyle);
                    break;
                }
                AddProfitComment(comment, nonServiceProfitItem, commentStyle);
                
                if ((object)nonServiceProfitItem != nonServiceProfit.Last())
                {
                    comment.RichText.Add(Environment.NewLine);
                    AddVerticalSpacer(comment);
                }
            }
            
            comment.AutoFit = true;
        }

        /// <summary>
        /// Writes a heading line of bold date, muted time, an optional foreign PCC note and the
        /// profit right-aligned, then one row per segment.
        /// </summary>
        private static void AddProfitComment(ExcelComment comment, RebookingDto profit, ExcelDefaultStyle commentStyle)
        {
            var maxFlightPrintLength = GetMaxFlightPrintLength(profit.Rebooking.Details);
            var rows = GetServiceProfitDetailRows(profit, maxFlightPrintLength, out var maxRowLength);
            var printedCharsInRow = 0;

            var date = profit.Rebooking.Rebooked.ToBackOfficeTime().ToCultureShortDateString();
            printedCharsInRow += date.Length;
            var rt = comment.RichText.Add(date);
            rt.Bold = true;
            rt.Color = commentStyle.Color;
            rt.Size = commentStyle.Size;
            rt.FontName = commentStyle.FontName;

            var time = profit.Rebooking.Rebooked.ToBackOfficeTime().ToCultureShortTimeString();
            printedCharsInRow += time.Length + 1;
            rt = comment.RichText.Add(" " + time);
            rt.Color = ExcelDefaultStyle.MuteColor;

            if (profit.Rebooking.IsAlienPCC)
            {
                var pcc = " ({0}, {1})".FormatWith(profit.Rebooking.PCC, profit.AlienCountryName ?? "Alien");
                printedCharsInRow += pcc.Length;
                rt = comment.RichText.Add(pcc);
                rt.Bold = false;
                rt.Size = commentStyle.Size;
                rt.Color = ExcelDefaultStyle.MuteColor;
            }

            var info = profit.Rebooking.Profit.ToMoneyString();
            // Right-aligns the profit to the widest detail row. Example: widest row 40, date and
            // time take 16 chars and the amount is 5, so 40 - 16 - 5 = 19 > 0 and the amount is
            // padded to 24. If nothing is left, one space separates it.
            if (maxRowLength - printedCharsInRow - info.Length > 0)
                info = info.PadLeft(maxRowLength - printedCharsInRow);
            else
                info = " " + info;
            rt = comment.RichText.Add(info);
            rt.Bold = true;
            rt.Size = commentStyle.Size;
            rt.Color = commentStyle.Color;
                                                                                     
            foreach (var row in rows)
            {
                rt = comment.RichText.Add(row);
                rt.Bold = false;                    
            }
        }

        /// <summary>
        /// Each row starts with a newline and lists segment, padded flight print, departure, route,
        /// the change and the new status. maxRowLength leaves out the newline so it measures the
        /// visible width.
        /// </summary>
        private static IList<string> GetServiceProfitDetailRows(RebookingDto profit, int maxFlightPrintLength, out int maxRowLength)
        {
            maxRowLength = 0;
            var rows = new List<string>();
            foreach (var item in profit.Rebooking.Details)
            {
                var flightPrint = GetFlightPrint(item.FlightPrint).PadRight(maxFlightPrintLength);
                var row = $"{Environment.NewLine}{item.SegmentNumber} {flightPrint} {(item.Departure != null ? item.Departure.Value.ToSmartString() : "")} {item.Origin}-{item.Destination}";
                // A class change is shown only for a real rebook with different classes; otherwise
                // the adult fare basis change is shown.
                if (profit.Rebooking.IsRealRebook == true && item.FromBookingClass != item.ToBookingClass)
                {
                    row += $" {item.FromBookingClass}->{item.ToBookingClass}";
                }
                else
                {
                    row += $" {item.OldFarebasisAdt}->{item.NewFarebasisAdt}";                        
                }
                        
                row += $" {item.NewStatus}";
                rows.Add(row);
                if (row.Length - Environment.NewLine.Length > maxRowLength)
                    maxRowLength = row.Length - Environment.NewLine.Length;
            }

            return rows;
        }
        
        /// <summary>
        /// Writes the date in bold, the muted time, the amount after four spaces and, if present,
        /// the reason on its own line.
        /// </summary>
        private static void AddProfitComment(ExcelComment comment, BookingOptimizationCostChange profit, ExcelDefaultStyle commentStyle)
        {
            var rt = comment.RichText.Add(profit.Changed.ToBackOfficeTime().ToCultureShortDateString());
            rt.Bold = true;
            rt.Color = commentStyle.Color;
            rt.Size = commentStyle.Size;
            rt.FontName = commentStyle.FontName;
            
            rt = comment.RichText.Add(" " + profit.Changed.ToBackOfficeTime().ToCultureShortTimeString());
            rt.Color = ExcelDefaultStyle.MuteColor;

            rt = comment.RichText.Add($"    {profit.ProfitValue.ToMoneyString()}");
            rt.Size = commentStyle.Size;
            rt.Color = commentStyle.Color;
            
            if (profit.Reason.IsNotEmpty())
            {
                rt = comment.RichText.Add(Environment.NewLine + profit.Reason);
                rt.Bold = false;
            }
        }

        /// <summary>
        /// Gives the width that flight prints are right-padded to, so the columns after them line
        /// up in the monospaced comment.
        /// </summary>
        private static int GetMaxFlightPrintLength(IList<GdsRebookingDetail> details)
        {
            int max = 0;
            foreach (var item in details)
            {
                var flightPrint = GetFlightPrint(item.FlightPrint);
                if (flightPrint != null && flightPrint.Length > max)
                    max = flightPrint.Length;
            }

            return max;
        }

        /// <summary>
        /// Splits letters from digits and drops leading zeros, e.g. "AB0123" becomes "AB 123".
        /// Non-matching text is returned unchanged.
        /// </summary>
        private static string GetFlightPrint(string value)
        {
            if (value.IsEmpty())
                return value;
            var match = _flightPrintRegex.Match(value);
            // The pattern has two capture groups, so Groups.Count is 3 whenever the match
            // succeeds.
            return match.Success && match.Groups.Count == 3 ? match.Groups[1].Value + " " + match.Groups[2].Value : value;
        }
        
        private static readonly Regex _flightPrintRegex = new Regex(@"^([A-Za-z]+)0*(\d+)$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// A 2-point space on its own line gives a thin gap between profit blocks.
        /// </summary>
        private static void AddVerticalSpacer(ExcelComment comment)
        {
            var rt = comment.RichText.Add(" ");
            rt.Size = 2;
            comment.RichText.Add(Environment.NewLine);
        }

        /// <summary>
        /// Reports items left out of a comment, using the singular form for one; nothing is added
        /// when none were left out.
        /// </summary>
        private static void AddSkipLabel(ExcelComment comment, int addedRows, int totalRows, ExcelDefaultStyle commentStyle)
        {
            var missedRows = totalRows - addedRows;
            if (missedRows == 0)
                return;
            var label = missedRows == 1 ? "Remaining 1 record was not exported." : $"Remaining {missedRows} records were not exported.";
            var rt = comment.RichText.Add(label);
            rt.Bold = false;
            rt.Size = commentStyle.Size;
            rt.FontName = commentStyle.FontName;
            rt.Color = ExcelDefaultStyle.MuteColor;
        }

        /// <summary>
        /// Copies A1's font name and a size one point smaller, used for rich-text runs in the
        /// currency cell.
        /// </summary>
        private static ExcelDefaultStyle GetDefaultStyle(ExcelWorksheet ws)
        {
            var result = new ExcelDefaultStyle();
            var cell = ws.Cells["A1"];
            var style = cell.Style;
            result.FontName = style.Font.Name;
            result.Size = style.Font.Size - 1f;
            return result;
        }

        /// <summary>
        /// Turns line breaks into spaces, collapses runs of spaces and trims, giving the one-line
        /// cell text.
        /// </summary>
        private static string? GetLastErrorCellText(string? lastError)
        {
            return lastError.Replace("\r\n", " ").Replace("\n", " ").NormalizeSpaces().SafeTrim();
        }

        /// <summary>
        /// Trims only leading and trailing CR, LF and spaces, so inner line breaks stay for the
        /// comment.
        /// </summary>
        private static string? GetLastErrorCommentText(string? lastError)
        {
            return lastError?.Trim(new []{'\r', '\n', ' '});
        }

        /// <summary>
        /// Turns a 1-based column and a row into an A1 address using bijective base 26. Example:
        /// col 28 becomes 27, giving 'B'; 27/26 = 1 becomes 0, giving 'A', so with row 5 the result
        /// is "AB5". Col 26 gives "Z".
        /// </summary>
        private static string GetCellAddress(int col, int row)
        {
            var sb = new StringBuilder();
            do
            {
                col--;
                sb.Insert(0, (char)('A' + col % 26));
                col /= 26;
            }
            while (col > 0);
            sb.Append(row);
            return sb.ToString();
        }
        
        /// <summary>
        /// Groups every non-deleted tag of each loaded booking into one category per folder type
        /// and folder, then sorts them by OrderKey. Folders and folder items are loaded once per
        /// type, before the loop.
        /// </summary>
        private static IList<SchemeInstanceTagCategory> GetTagCategories(IList<BookingOptimizationExportDto> bookings, DataContext context)
        {
            var pnrFolders = GlobalSettings.GetFolders(FolderType.PNR);
            var pnrItems = FolderItem.GetFolderItems(context, FolderType.PNR);
            var bookingFolders = GlobalSettings.GetFolders(FolderType.BOOKING);
            var bookingItems = FolderItem.GetFolderItems(context, FolderType.BOOKING);
            var ticketFolders = GlobalSettings.GetFolders(FolderType.TICKETING);
            var ticketItems = FolderItem.GetFolderItems(context, FolderType.TICKETING);
            
            var categories = new Dictionary<string, SchemeInstanceTagCategory>();
            foreach (var booking in bookings)
            {
                if (booking.LoadingFailed)
                    continue;
                
                foreach (var tag in booking.Tags)
                {
                    AddTag(tag, pnrFolders, pnrItems, FolderType.PNR, categories);
                }
                foreach (var tag in booking.BookingTags)
                {
                    AddTag(tag, bookingFolders, bookingItems, FolderType.BOOKING, categories);
                }
                foreach (var tag in booking.TicketsTags)
                {
                    AddTag(tag, ticketFolders, ticketItems, FolderType.TICKETING, categories);
                }
            }
            
            var result = categories.Values.OrderBy(n => n.OrderKey).ToList();

            return result;
        }
        
        /// <summary>
        /// Tags without a folder fall into a shared folder-id-0 category named after the type;
        /// foldered tags get a category named by the quoted folder name plus the lowercased type.
        /// </summary>
        private static void AddTag(EntityTagDto tag, FolderCollection folderCollection, IList<FolderItem> folderItems, FolderType folderType, IDictionary<string, SchemeInstanceTagCategory> categoryDict)
        {
            if (tag.IsDeleted)
                return;

            var folder = GetFolder(folderCollection, folderItems, tag.TagId);
            var folderId = folder != null ? folder.Id : 0;
            var categoryKey = GetTagCategoryKey(folderType, folderId);
            if (!categoryDict.ContainsKey(categoryKey))
            {
                var name = folder != null ? $"\"{folder.Name}\" {FolderTypeHelper.ToHumanString(folderType).ToLower()}" : FolderTypeHelper.ToHumanString(folderType);
                categoryDict.Add(categoryKey, new SchemeInstanceTagCategory(categoryKey, folderType, name));
            }

            var category = categoryDict[categoryKey];
            // Tag ids are appended per occurrence, so the list may hold repeats; SetupBodyCell
            // only tests membership.
            category.TagIdList.Add(tag.TagId);
        }

        /// <summary>
        /// Example: BOOKING with folder 7 gives "TAG_CATEGORY_BOOKING_7"; this key is also the
        /// column code for the category.
        /// </summary>
        private static string GetTagCategoryKey(FolderType folderType, int folderId)
        {
            return $"TAG_CATEGORY_{folderType}_{folderId}";
        }
        
        private static Folder? GetFolder(FolderCollection folders, IList<FolderItem> folderItems, int tagId)
        {
            // Folder items store item ids as strings, so the tag id is turned into a string to
            // compare, and the first match wins.
            var item = folderItems.FirstOrDefault(n => n.ItemId == tagId.ToString());
            if (item == null)
                return null;
            return folders.FindFolder(item.FolderId);
        }
    }
}
