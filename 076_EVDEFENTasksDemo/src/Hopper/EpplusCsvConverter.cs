using System;
using System.Linq;
using System.Text;
using OfficeOpenXml;

namespace EVDEFEN.Tasks.Demo.Hopper;

/// <summary>
/// Writes the first worksheet of a workbook as CSV text (UTF-8): one line per row of the used
/// range, cells as displayed, quoted when they hold the separator, a quote or a line break.
/// </summary>
public static class EpplusCsvConverter
{
    /// <summary>
    /// Returns null when the workbook has no worksheet or the worksheet is empty.
    /// </summary>
    public static byte[] ConvertToCsv(ExcelPackage package, string separator)
    {
        var sheet = package?.Workbook.Worksheets.FirstOrDefault();
        var dim = sheet?.Dimension;
        if (dim == null)
            return null;

        var sb = new StringBuilder();
        for (var row = dim.Start.Row; row <= dim.End.Row; row++)
        {
            for (var col = dim.Start.Column; col <= dim.End.Column; col++)
            {
                if (col > dim.Start.Column)
                    sb.Append(separator);
                sb.Append(Escape(sheet.Cells[row, col].Text ?? string.Empty, separator));
            }
            sb.Append("\r\n");
        }

        return Encoding.UTF8.GetBytes(sb.ToString());
    }

    private static string Escape(string value, string separator)
    {
        if (value.Contains(separator, StringComparison.Ordinal) || value.Contains('"') || value.Contains('\n') || value.Contains('\r'))
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        return value;
    }
}
