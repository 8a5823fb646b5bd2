using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Tasks.Vallaria
{
    /// <summary>
    /// SetCell with the argument names the FOP report uses. Only the styles that are named are
    /// changed; the date or number format goes to the cell's number format; isMerge merges the
    /// given range. As in EPPlusExtension, a bordered cell also gets a solid white fill, so a caller
    /// may set its fill colour afterwards.
    /// </summary>
    public static class EPPlusCellExtension
    {
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool? isBold = null, ExcelHorizontalAlignment? horizontal = null, ExcelBorderStyle? border = null, string dateCellFormat = null, string numberCellFormat = null, bool isMerge = false)
        {
            EPPlusExtension.SetCell(cell, value, bold: isBold, alignment: horizontal, border: border, format: dateCellFormat ?? numberCellFormat);
            if (border.HasValue)
            {
                cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            }
            if (isMerge)
                cell.Merge = true;
            return cell;
        }
    }
}
