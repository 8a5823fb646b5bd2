/*
 * Adds ExcelRange overloads for setting a cell's value or formula together with its styles, and
 * each one returns the same range so calls can be chained. Value overloads hand value, bold,
 * alignment, border and format to EPPlusExtension.SetCell, while formula overloads set the formula
 * and apply the same styles through Style. Styling always runs in one order: font, alignment,
 * border and number format first, then a white solid fill for bordered cells, then the grey total
 * fill when requested, which replaces the white.
 */
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Tasks.Dralalor
{
    /// <summary>
    /// The SetCell/SetCellFormula forms the Dralalor reports call: setBorder draws a thin border
    /// around the cell, fillColor fills it with the light total colour. Only the styles that are
    /// named are changed. As in EPPlusExtension, a bordered cell also gets a solid white fill, so a
    /// caller may set its fill colour afterwards.
    /// </summary>
    public static class EPPlusCellExtension
    {
        /// <summary>
        /// RGB 242,242,242, a light grey.
        /// </summary>
        private static readonly Color TotalFill = Color.FromArgb(242, 242, 242);

        /// <summary>
        /// When setBorder is true, the cell gets a thin border and a white fill; when it is false,
        /// neither border nor fill is changed.
        /// </summary>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool setBorder, bool? bold = null, ExcelHorizontalAlignment? alignment = null, string format = null)
        {
            EPPlusExtension.SetCell(cell, value, bold: bold, alignment: alignment, border: setBorder ? ExcelBorderStyle.Thin : null, format: format);
            return WhiteFill(cell, setBorder);
        }

        public static ExcelRange SetCell(this ExcelRange cell, object value, bool? bold = null, ExcelHorizontalAlignment? horizontalAlign = null, ExcelBorderStyle? border = null, bool fillColor = false)
        {
            EPPlusExtension.SetCell(cell, value, bold: bold, alignment: horizontalAlign, border: border);
            // The white fill goes on before the total fill, so when a border and fillColor are
            // both given, the grey wins.
            return Fill(WhiteFill(cell, border.HasValue), fillColor);
        }

        public static ExcelRange SetCellFormula(this ExcelRange cell, string formula, bool setBorder, bool? bold = null, ExcelHorizontalAlignment? alignment = null, string format = null)
        {
            // Formula overloads do not call EPPlusExtension.SetCell, which takes a value; Style
            // below applies the same settings instead.
            cell.Formula = formula;
            return WhiteFill(Style(cell, bold, alignment, setBorder ? ExcelBorderStyle.Thin : null, format), setBorder);
        }

        public static ExcelRange SetCellFormula(this ExcelRange cell, string formula, bool fillColor, bool? bold = null, ExcelHorizontalAlignment? horizontalAlign = null, ExcelBorderStyle? border = null)
        {
            cell.Formula = formula;
            // This overload passes no number format, so the cell keeps its current one.
            return Fill(WhiteFill(Style(cell, bold, horizontalAlign, border, null), border.HasValue), fillColor);
        }

        /// <summary>
        /// Each argument left null is skipped, so the cell keeps its current font weight,
        /// alignment, border or format.
        /// </summary>
        private static ExcelRange Style(ExcelRange cell, bool? bold, ExcelHorizontalAlignment? alignment, ExcelBorderStyle? border, string format)
        {
            if (bold.HasValue)
                cell.Style.Font.Bold = bold.Value;
            if (alignment.HasValue)
                cell.Style.HorizontalAlignment = alignment.Value;
            if (border.HasValue)
                cell.Style.Border.BorderAround(border.Value);
            if (format != null)
                cell.Style.Numberformat.Format = format;
            return cell;
        }

        private static ExcelRange WhiteFill(ExcelRange cell, bool bordered)
        {
            if (bordered)
            {
                cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            }
            return cell;
        }

        /// <summary>
        /// Only the pattern and background are set here; the cell's borders and font are left
        /// alone.
        /// </summary>
        private static ExcelRange Fill(ExcelRange cell, bool fillColor)
        {
            if (fillColor)
            {
                cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                cell.Style.Fill.BackgroundColor.SetColor(TotalFill);
            }
            return cell;
        }
    }
}
