using System.Drawing;
using System.Linq;
using EVDEFEN.Reports.V2.Renders.Epplus;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    /// <summary>
    /// Excel-cell helper extensions for OptimizationProfit.
    /// All helpers take `this ExcelRange cell` first and return the cell so
    /// calls chain naturally.
    /// </summary>
    internal static class OptimizationExcelHelpers
    {
        public static readonly Color HeaderFillColor = Color.FromArgb(220, 230, 241);
        public static readonly Color SheetTitleColor = Color.FromArgb(31, 73, 125);

        /// <summary>Bold text on a pale-blue fill with a thin border, right-aligned.</summary>
        public static ExcelRange HeaderCell(this ExcelRange cell, object value)
            => HeaderCell(cell, value, ExcelHorizontalAlignment.Right);

        public static ExcelRange HeaderCell(this ExcelRange cell, object value, ExcelHorizontalAlignment align)
        {
            cell.SetCell(value, bold: true, alignment: align, border: ExcelBorderStyle.Thin);
            cell.Style.Fill.BackgroundColor.SetColor(HeaderFillColor);
            return cell;
        }

        /// <summary>Apply only the header fill (for cells pre-populated with their own text).</summary>
        public static ExcelRange ApplyHeaderFill(this ExcelRange cell)
        {
            cell.Style.Fill.BackgroundColor.SetColor(HeaderFillColor);
            return cell;
        }

        /// <summary>Bold label with a thin bottom border — paired with LabelValueCell.</summary>
        public static ExcelRange LabelCell(this ExcelRange cell, string text)
        {
            cell.SetCell(text, bold: true);
            cell.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            return cell;
        }

        /// <summary>Value cell paired with a LabelCell. Optional custom format.</summary>
        public static ExcelRange LabelValueCell(this ExcelRange cell, object value, string format = null)
        {
            if (format == null) cell.SetCell(value, alignment: ExcelHorizontalAlignment.Right);
            else cell.SetCell(value, alignment: ExcelHorizontalAlignment.Right, format: format);
            cell.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            return cell;
        }

        /// <summary>Empty cell showing a right-aligned dash, optionally bold.</summary>
        public static ExcelRange DashCell(this ExcelRange cell, bool bold = false)
        {
            cell.SetCell("-", bold: bold,
                alignment: ExcelHorizontalAlignment.Right,
                border: ExcelBorderStyle.Thin);
            return cell;
        }

        /// <summary>
        /// Underlined left-aligned title cell in the title colour.
        /// When `link` is non-empty, wraps `title` in an Excel HYPERLINK to the sheet `link`;
        /// when `emphasize` is set, enlarges the font.
        /// </summary>
        public static ExcelRange WriteSheetTitle(this ExcelRange cell, string title, string link = null, bool emphasize = false)
        {
            cell.SetCell(title, bold: false, underline: true,
                alignment: ExcelHorizontalAlignment.Left,
                border: ExcelBorderStyle.None);
            // Adds 3 points to whatever size SetCell left, so a default 11 point font becomes 14.
            if (emphasize) cell.Style.Font.Size += 3f;
            // The formula replaces the value written above, so the visible text comes from the
            // HYPERLINK's second argument; a double quote inside title would end that string
            // early.
            if (!string.IsNullOrEmpty(link))
                cell.SetCellFormula($"HYPERLINK(\"#'{link}'!A1\",\"{title}\")");
            cell.Style.Font.Color.SetColor(SheetTitleColor);
            if (emphasize) cell.Style.Font.UnderLine = true;
            return cell;
        }

        /// <summary>
        /// Standard report-time header block on a report sheet — Report generated /
        /// From / To at rows 4, 6, 7 and columns 2–3 (text label + value).
        /// </summary>
        public static void WriteReportTimeHeader(ExcelWorksheet sheet,
            System.DateTime? dataFetched, System.DateTime fromDate, System.DateTime toDate)
        {
            // Fixed cells: B4/C4, B6/C6, B7/C7; row 5 stays empty. A null dataFetched leaves C4
            // blank but still styled.
            LabelCell(sheet.Cells[4, 2], "Report generated");
            LabelValueCell(sheet.Cells[4, 3], dataFetched, "DD/MM/YY\\ HH:MM");
            LabelCell(sheet.Cells[6, 2], "From");
            LabelValueCell(sheet.Cells[6, 3], fromDate, "DD/MM/YY");
            LabelCell(sheet.Cells[7, 2], "To");
            LabelValueCell(sheet.Cells[7, 3], toDate, "DD/MM/YY");
        }

        /// <summary>Formula cell with numerator / denominator, blank when either is not positive.</summary>
        public static ExcelRange RatioFormula(this ExcelRange cell, string denominatorAddress, string numeratorAddress,
            string format = "0.0%", bool includeBlankGuard = false, bool italic = false)
        {
            // The guard also requires both cells to be non-empty text; without it, a blank or zero
            // in either cell still yields an empty string rather than a #DIV/0! error.
            string formula = includeBlankGuard
                ? $"IF(AND({denominatorAddress}>0,{numeratorAddress}>0,{denominatorAddress}<>\"\",{numeratorAddress}<>\"\"),{numeratorAddress}/{denominatorAddress},\"\")"
                : $"IF(AND({denominatorAddress}>0,{numeratorAddress}>0),{numeratorAddress}/{denominatorAddress},\"\")";
            cell.SetCellFormula(formula, ExcelBorderStyle.Thin, format);
            if (italic) cell.Style.Font.Italic = true;
            return cell;
        }

        /// <summary>
        /// Space is the thousands separator, so 1234567.5 with decimals and "€" shows as "1 234
        /// 567.50 €".
        /// </summary>
        public static string MoneyFormat(bool decimals, string currencySymbol)
            => (decimals ? "# ##0.00 " : "# ##0 ") + currencySymbol;

        /// <summary>
        /// The escaped space keeps a literal gap before the symbol; 1234567 with "€" shows as "1
        /// 234 567 €".
        /// </summary>
        public static string MoneyFormatLong(string currencySymbol)
            => "### ### ### ##0\\ " + currencySymbol;

        /// <summary>Returns the "Bad" and "BadPercent" named styles, creating them when missing.</summary>
        public static (ExcelNamedStyleXml, ExcelNamedStyleXml) EnsureBadStyles(ExcelPackage package)
        {
            ExcelStyles styles = package.Workbook.Styles;

            // Lookup ignores case, so an existing "BAD" or "bad" style is reused rather than
            // duplicated; CreateNamedStyle would otherwise add a second style of the same name.
            ExcelNamedStyleXml badStyle = styles.NamedStyles.FirstOrDefault(x => x.Name.ToLower() == "bad");
            if (badStyle == null)
            {
                badStyle = styles.CreateNamedStyle("Bad");
                // Arguments are alpha, red, green, blue: opaque dark red text on a light pink
                // fill.
                badStyle.Style.Font.Color.SetColor(255, 156, 0, 6);
                badStyle.Style.Fill.PatternType = ExcelFillStyle.Solid;
                badStyle.Style.Fill.BackgroundColor.SetColor(255, 255, 199, 206);
            }

            ExcelNamedStyleXml badPercentStyle = styles.NamedStyles.FirstOrDefault(x => x.Name.ToLower() == "badpercent");
            if (badPercentStyle == null)
            {
                badPercentStyle = styles.CreateNamedStyle("BadPercent");
                // Derives from badStyle's size, so it must run after badStyle is found or created;
                // an existing "Bad" style sets the base.
                badPercentStyle.Style.Font.Size = badStyle.Style.Font.Size - 2f;
                badPercentStyle.Style.Font.Italic = true;
                badPercentStyle.Style.Font.Color.SetColor(255, 156, 0, 6);
                // Solid pattern must be set for the background colour to show.
                badPercentStyle.Style.Fill.PatternType = ExcelFillStyle.Solid;
                badPercentStyle.Style.Fill.BackgroundColor.SetColor(255, 255, 199, 206);
                badPercentStyle.Style.Numberformat.Format = "0.0%";
                badPercentStyle.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }

            return (badStyle, badPercentStyle);
        }
    }
}
