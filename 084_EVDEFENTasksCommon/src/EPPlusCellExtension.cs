using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Tasks.Common
{
    /// <summary>
    /// SetCell with the border given by name (borderStyle), as the refund report calls it; only the
    /// styles that are named are changed. As in EPPlusExtension, the bordered cell gets a solid white
    /// fill, so the caller may set its fill colour afterwards.
    /// </summary>
    public static class EPPlusCellExtension
    {
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelBorderStyle borderStyle, bool? bold = null, ExcelHorizontalAlignment? horizontalAlignment = null, string format = null)
        {
            EPPlusExtension.SetCell(cell, value, bold: bold, alignment: horizontalAlignment, border: borderStyle, format: format);
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            return cell;
        }
    }
}
