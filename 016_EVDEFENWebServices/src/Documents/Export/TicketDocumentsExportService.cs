using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Documents.Export;

/// <summary>
/// Service for exporting OfficeDocument data to Excel format.
/// </summary>
public static class TicketDocumentsExportService
{
    #region Constants

    /// <summary>
    ///     Base column names that are always included in export.
    /// </summary>
    private static readonly string[] _baseColumns = new[]
    {
        Columns.IATA,
        Columns.GDS,
        Columns.Office,
        Columns.IssueDate,
        Columns.Document,
        Columns.Type,
        Columns.Carrier,
        Columns.PNR,
        Columns.Name,
        Columns.Departure,
        Columns.FOP,
        Columns.Base,
        Columns.BaseCurrency,
        Columns.Equiv,
        Columns.EquivCurrency,
        Columns.Tax,
        Columns.TaxCurrency,
        Columns.Total,
        Columns.TotalCurrency,
        Columns.Commission,
        Columns.CommissionCurrency,
        Columns.Schemes,
        Columns.Tags,
        Columns.Unused,
        Columns.Note,
        Columns.NDC,
        Columns.Refunded,
        Columns.Voided,
    };

    /// <summary>
    ///     Column codes used in export to identify data fields.
    /// </summary>
    private struct Columns
    {
        public const string IATA = "IATA";
        public const string GDS = "GDS";
        public const string Office = "Office";
        public const string IssueDate = "Issue date";
        public const string Document = "Document";
        public const string Type = "Type";
        public const string Carrier = "Carrier";
        public const string PNR = "PNR";
        public const string Name = "Name";
        public const string Departure = "Departure";
        public const string FOP = "FOP";
        public const string Base = "Base";
        public const string BaseCurrency = "Base Currency";
        public const string Equiv = "Equiv";
        public const string EquivCurrency = "Equiv Currency";
        public const string Tax = "Tax";
        public const string TaxCurrency = "Tax Currency";
        public const string Total = "Total";
        public const string TotalCurrency = "Total Currency";
        public const string Commission = "Commission";
        public const string CommissionCurrency = "Commission Currency";
        public const string Fee = "Fee C";
        public const string FeeCurrency = "Fee C Currency";
        public const string Markup = "Fee M";
        public const string MarkupCurrency = "Fee M Currency";
        public const string InvoiceType = "InvoiceType";
        public const string Schemes = "Schemes";
        public const string Tags = "Tags";
        public const string Unused = "Unused";
        public const string Note = "Note";
        public const string MatchingDetails = "Has mismatches";
        public const string NDC = "NDC";
        public const string Refunded = "Refunded";
        public const string Voided = "Voided";
    }

    #endregion

    #region Main Export Method

    /// <summary>
    /// Gets the list of columns to include in export based on settings and data.
    /// </summary>
    /// <param name="documents">Documents to export (used to determine which currency columns to include).</param>
    /// <returns>Ordered list of column codes to include in export.</returns>
    private static List<string> GetColumnsToInclude(IList<OfficeDocument> documents)
    {
        // Always start with base columns
        var columns = new List<string>(_baseColumns);

        // Matching columns are inserted before the empty-currency pass, so their currency columns
        // can also be dropped when no document has a value.
        if (BrivoLio.Settings.DocumentsMatchingSettings.DocumentsMatchingEnabled)
        {
            var documentMatchingColumns = new[]
            {
                Columns.Fee,
                Columns.FeeCurrency,
                Columns.Markup,
                Columns.MarkupCurrency,
                Columns.InvoiceType
            };

            // Fee, markup and invoice type go right after the commission pair. IndexOf finds
            // Commission Currency because removal has not run yet.
            var commissionCurrencyIndex = columns.IndexOf(Columns.CommissionCurrency) + 1;
            columns.InsertRange(commissionCurrencyIndex, documentMatchingColumns);
            
            // Has mismatches goes right after Note, so it lands before NDC.
            var noteIndex = columns.IndexOf(Columns.Note) + 1;
            columns.Insert(noteIndex, Columns.MatchingDetails);
        }

        // Remove currency columns that have no data
        RemoveEmptyCurrencyColumns(columns, documents);

        return columns;
    }

    /// <summary>
    /// Removes currency columns that have no data in the documents.
    /// </summary>
    /// <param name="columns">Columns list to modify.</param>
    /// <param name="documents">Documents to check for data.</param>
    private static void RemoveEmptyCurrencyColumns(List<string> columns, IList<OfficeDocument> documents)
    {
        // Check each amount/currency column pair
        var checks = new Dictionary<string, Func<OfficeDocument, bool>>
        {
            { Columns.BaseCurrency, d => d.BaseFare?.Amount != null },
            { Columns.EquivCurrency, d => d.EquivFare?.Amount != null },
            { Columns.TaxCurrency, d => d.Tax?.Amount != null },
            { Columns.TotalCurrency, d => d.Total?.Amount != null },
            { Columns.CommissionCurrency, d => d.Commission?.Amount != null },
            { Columns.FeeCurrency, d => d.Fee?.Amount != null },
            { Columns.MarkupCurrency, d => d.Markup?.Amount != null }
        };

        // Only the currency column of a pair is dropped; the amount column stays even if it is
        // empty. With no documents, Any is false for every check, so all currency columns in the
        // list are removed.
        foreach (var check in checks)
        {
            // The Contains check skips Fee and Markup currency when matching is disabled and those
            // columns were never added.
            if (columns.Contains(check.Key) && !documents.Any(check.Value))
            {
                columns.Remove(check.Key);
            }
        }
    }

    /// <summary>
    /// Exports office documents to an Excel file as a byte array.
    /// </summary>
    /// <param name="documents">Documents to export.</param>
    /// <param name="culture">Culture information for formatting.</param>
    /// <returns>Byte array of the Excel file.</returns>
    public static byte[] ToExcel(
        IList<OfficeDocument> documents,
        CultureInfo culture)
    {
        // EPPlus refuses to create a package until a license context is set, so this has to run
        // before the ExcelPackage below is constructed.
        ExcelPackage.LicenseContext = LicenseContext.Commercial;

        using var excelPackage = new ExcelPackage();
        var ws = excelPackage.Workbook.Worksheets.Add("Office Documents");
        // Columns are chosen once for the whole sheet, so every row shares the same layout and the
        // header matches the body cell for cell.
        var columns = GetColumnsToInclude(documents);
        var columnIndex = AddHeader(ws, columns);
        var rowIndex = AddBody(ws, documents, columns, culture);

        // rowIndex is the number of data rows, so the filter is only added when there is at least
        // one document; with none, the sheet holds just the header.
        if (rowIndex > 0)
        {
            // Add autofilter
            var columnAddress = GetCellAddress(columnIndex, rowIndex + 1);
            // The range runs from the header to the last data row, which is row count + 1 because
            // data starts on row 2.
            ws.Cells["A1:" + columnAddress].AutoFilter = true;
        }

        // Auto-fit columns
        for (var i = 1; i <= columnIndex; i++)
        {
            var column = ws.Column(i);
            // AutoFit gets a minimum width of 10 so short columns such as flags stay readable.
            column.AutoFit(10);
            // The filter drop-down button sits over the header text, so two extra units keep
            // titles from being hidden by it.
            column.Width += 2; // Padding for autofilter
        }

        return excelPackage.GetAsByteArray();
    }

    #endregion

    #region Excel Header/Body Methods

    /// <summary>
    /// Adds the header row to the worksheet.
    /// </summary>
    /// <param name="ws">The worksheet to add header to.</param>
    /// <param name="columns">Columns to include in export.</param>
    /// <returns>Number of columns added.</returns>
    private static int AddHeader(ExcelWorksheet ws, List<string> columns)
    {
        // Header titles are the column codes themselves, so renaming a constant in Columns changes
        // both the header text and the switch key in SetupBodyCell.
        for (var i = 0; i < columns.Count; i++)
        {
            SetupHeaderCell(ws, i + 1, columns[i]);
        }

        return columns.Count;
    }

    /// <summary>
    /// Sets up a header cell with formatting.
    /// </summary>
    /// <param name="ws">The worksheet.</param>
    /// <param name="columnIndex">The column index (1-based).</param>
    /// <param name="title">The header title.</param>
    private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
    {
        // The header always sits on row 1; AddBody starts data on row 2 to match.
        var cellAddress = GetCellAddress(columnIndex, 1);
        var cell = ws.Cells[cellAddress];

        cell.Style.Font.Bold = true;
        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
        cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
        cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(217, 217, 217));
        cell.Value = title;
    }

    /// <summary>
    /// Converts column index and row index to Excel cell address (e.g., "A1", "AA1").
    /// </summary>
    /// <param name="col">Column index (1-based).</param>
    /// <param name="row">Row index (1-based).</param>
    /// <returns>Excel cell address.</returns>
    private static string GetCellAddress(int col, int row)
    {
        // Converts a 1-based column number to bijective base-26 letters. For example, 28 gives
        // "AB": 27 % 26 = 1 gives "B", 27 / 26 = 1, then 0 gives "A".
        var sb = new StringBuilder();

        do
        {
            // The decrement each round makes 26 map to "Z" and 27 to "AA", since there is no zero
            // digit.
            col--;
            sb.Insert(0, (char)('A' + col % 26));
            col /= 26;
        } while (col > 0);

        sb.Append(row);

        return sb.ToString();
    }

    /// <summary>
    /// Adds body rows with document data.
    /// </summary>
    /// <param name="ws">The worksheet.</param>
    /// <param name="documents">Documents to export.</param>
    /// <param name="columns">Columns to include in export.</param>
    /// <param name="culture">Culture for formatting.</param>
    /// <returns>Number of rows added.</returns>
    private static int AddBody(ExcelWorksheet ws, IList<OfficeDocument> documents, List<string> columns, CultureInfo culture)
    {
        // Row 1 holds the header, so data starts on row 2.
        var rowIndex = 2;

        foreach (var document in documents)
        {
            // Passed 0-based; SetupBodyCell adds 1 before building the address.
            var columnIndex = 0;

            foreach (var column in columns)
            {
                SetupBodyCell(ws, document, column, rowIndex, columnIndex++, culture);
            }

            // Grey text is applied after all cells are written, across every exported column of
            // the row, so cell-level styles set earlier keep their alignment and formats.
            if (document.IsRefunded || document.IsVoided)
            {
                var range = ws.Cells[rowIndex, 1, rowIndex, columns.Count];
                range.Style.Font.Color.SetColor(ColorTranslator.FromHtml("#ABABAB"));
            }

            rowIndex++;
        }

        // The count of documents is returned, not the last row number; ToExcel adds 1 to reach the
        // last row.
        return documents.Count;
    }

    /// <summary>
    /// Sets up a body cell based on column code.
    /// </summary>
    /// <param name="ws">The worksheet.</param>
    /// <param name="document">The document.</param>
    /// <param name="columnCode">The column code.</param>
    /// <param name="rowIndex">The row index (1-based).</param>
    /// <param name="columnIndex">The column index (0-based).</param>
    /// <param name="culture">Culture for formatting.</param>
    private static void SetupBodyCell(ExcelWorksheet ws, OfficeDocument document, string columnCode, int rowIndex, int columnIndex, CultureInfo culture)
    {
        var cellAddress = GetCellAddress(columnIndex + 1, rowIndex);
        var cell = ws.Cells[cellAddress];

        // A column code with no case here leaves the cell empty without raising an error, so any
        // new column constant needs a matching case.
        switch (columnCode)
        {
            case Columns.IATA:
                cell.Value = document.Iata;
                break;

            case Columns.GDS:
                // NA is shown as an empty cell rather than the enum name.
                cell.Value = document.Gds!=GdsEnum.NA ? document.Gds.ToString() : null;
                break;

            case Columns.Office:
                cell.Value = document.Pcc;
                break;

            case Columns.IssueDate:
                SetDateValue(cell, document.IssuedDate, culture);
                break;

            case Columns.Document:
                // The display number is preferred; the raw ticket number is the fallback when it
                // is null.
                cell.Value = document.DisplayTicketNo ?? document.TicketNo;
                cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                break;

            case Columns.Type:
                cell.Value = document.DocumentType.ToString();
                break;

            case Columns.Carrier:
                cell.Value = document.CarrierCode;
                break;

            case Columns.PNR:
                cell.Value = document.PNR;
                break;

            case Columns.Name:
                cell.Value = document.PassengerName;
                break;

            case Columns.MatchingDetails:
                // This column exists only when matching is enabled, so MatchingDetails is read
                // only for those exports.
                cell.Value = FormatBoolean(document.MatchingDetails.HasMismatches);
                break;

            case Columns.Fee:
                SetMoneyValue(cell, document.Fee, culture);
                break;

            case Columns.FeeCurrency:
                cell.Value = document.Fee?.Currency;
                break;

            case Columns.Markup:
                SetMoneyValue(cell, document.Markup, culture);
                break;

            case Columns.MarkupCurrency:
                cell.Value = document.Markup?.Currency;
                break;

            case Columns.InvoiceType:
                cell.Value = document.InvoiceType;
                break;

            case Columns.Departure:
                SetDateValue(cell, document.Departure, culture, false);
                break;

            case Columns.FOP:
                cell.Value = document.FOP;
                break;

            case Columns.Base:
                SetMoneyValue(cell, document.BaseFare, culture);
                break;

            case Columns.BaseCurrency:
                cell.Value = document.BaseFare?.Currency;
                break;

            case Columns.Equiv:
                SetMoneyValue(cell, document.EquivFare, culture);
                break;

            case Columns.EquivCurrency:
                cell.Value = document.EquivFare?.Currency;
                break;

            case Columns.Tax:
                SetMoneyValue(cell, document.Tax, culture);
                break;

            case Columns.TaxCurrency:
                cell.Value = document.Tax?.Currency;
                break;

            case Columns.Total:
                SetMoneyValue(cell, document.Total, culture);
                break;

            case Columns.TotalCurrency:
                cell.Value = document.Total?.Currency;
                break;

            case Columns.Commission:
                SetMoneyValue(cell, document.Commission, culture);
                break;

            case Columns.CommissionCurrency:
                cell.Value = document.Commission?.Currency;
                break;

            case Columns.Schemes:
                // The Schemes column shows the IsProcessed flag as Yes or No.
                cell.Value = FormatBoolean(document.IsProcessed);
                break;

            case Columns.Tags:
                // Tags with a null name are skipped, so a list of only unnamed tags yields an
                // empty string rather than null.
                cell.Value = document.Tags != null && document.Tags.Any()
                    ? string.Join(", ", document.Tags.Where(t => t.TagName != null).Select(t => t.TagName))
                    : null;
                break;

            case Columns.Unused:
                cell.Value = FormatBoolean(document.IsUnused);
                break;

            case Columns.Note:
                cell.Value = document.Notes;
                break;

            case Columns.NDC:
                cell.Value = FormatBoolean(document.IsNdc);
                break;

            case Columns.Refunded:
                cell.Value = FormatBoolean(document.IsRefunded);
                break;

            case Columns.Voided:
                cell.Value = FormatBoolean(document.IsVoided);
                break;
        }
    }

    /// <summary>
    /// Sets a date value in an Excel cell with proper formatting.
    /// Handles invalid dates (0001-01-01, 9999-12-31) by displaying "-".
    /// </summary>
    /// <param name="cell">Target cell.</param>
    /// <param name="date">Date to set.</param>
    /// <param name="culture">Culture information.</param>
    /// <param name="withTime">Include time in format.</param>
    private static void SetDateValue(ExcelRange cell, DateTime date, CultureInfo culture, bool withTime = true)
    {
        // The Departure column passes withTime false and shows the date only; the issue date
        // includes hours and minutes.
        var dateFormat = withTime ? "dd.MM.yyyy HH:mm" : "dd.MM.yyyy";

        // Check for invalid/placeholder dates
        if (!IsValidExcelDate(date))
        {
            // Out-of-range or placeholder dates are written as the text "-" instead of a date, so
            // these cells hold no date value to sort or filter on.
            cell.Value = "-";
            cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            return;
        }

        // Only dates that pass IsValidExcelDate reach here and get a date number format.
        cell.Value = date.ToBackOfficeTime();
        cell.Style.Numberformat.Format = dateFormat;
    }

    /// <summary>
    /// Checks if a date is valid for Excel export (not a placeholder date).
    /// Excel valid date range: 1 Jan 1900 - 31 Dec 9999 (approximately).
    /// </summary>
    /// <param name="date">Date to check.</param>
    /// <returns>True if the date is valid for Excel.</returns>
    private static bool IsValidExcelDate(DateTime date)
    {
        // Exclude common placeholder/default dates
        if (date == DateTime.MinValue || date == DateTime.MaxValue)
            return false;

        // Exclude DB default date (1900-01-01)
        if (date.Date == new DateTime(1900, 1, 1))
            return false;

        // Keep within Excel's date range 1900-9999
        if (date.Year < 1900 || date.Year > 9999)
            return false;

        // 1900-01-01 is rejected at any time of day because the check compares date.Date; other
        // dates from 1900 on pass.
        return true;
    }

    /// <summary>
    /// Sets a money value in an Excel cell with proper formatting.
    /// </summary>
    /// <param name="cell">Target cell.</param>
    /// <param name="value">Money value to set.</param>
    /// <param name="culture">Culture information.</param>
    private static void SetMoneyValue(ExcelRange cell, MoneyValue? value, CultureInfo culture)
    {
        // A missing value or missing amount leaves the cell blank, not zero, so sums skip it.
        if (value != null && value.Amount.HasValue)
        {
            cell.Value = value.Amount.Value;
            // The format is fixed with two decimals and a thousands separator; the culture
            // argument does not affect it.
            cell.Style.Numberformat.Format = "#,##0.00";
            cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
        }
    }

    /// <summary>
    /// Formats boolean value for export.
    /// </summary>
    /// <param name="value">Boolean value.</param>
    /// <returns>"Yes" or "No".</returns>
    private static string FormatBoolean(bool value) => value ? "Yes" : "No";

    #endregion

}
