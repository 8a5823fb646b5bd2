using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace EVDEFEN.Travel.Helpers
{
    /// <summary>
    /// Small helpers for the Excel exports: cell addresses and the header row.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// The A1-style address of a cell, both numbers starting at 1: (1, 1) is "A1", (28, 3)
        /// is "AB3".
        /// </summary>
        public static string GetCellAddress(int column, int row)
        {
            return ExcelCellBase.GetAddress(row, column);
        }

        /// <summary>
        /// Writes a header cell in row 1 of the column: bold, centred, on a light grey fill,
        /// with a thin border.
        /// </summary>
        public static void SetupHeaderCell(ExcelWorksheet ws, int column, string text)
        {
            var cell = ws.Cells[1, column];
            cell.Value = text;
            cell.Style.Font.Bold = true;
            cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.LightGray);
            cell.Style.Border.BorderAround(ExcelBorderStyle.Thin);
        }
    }
}
