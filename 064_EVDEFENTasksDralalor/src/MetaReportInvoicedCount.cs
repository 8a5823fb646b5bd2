/*
 * Builds a one-sheet Excel workbook for the current month. The sheet counts bookings with a
 * nonzero invoice total or balance for each customer account and OPTION18 value. GetResultAsync
 * works out the month period and runs one grouped SQL query over an opened back-office connection.
 * It writes each result row under a styled header, appends a SUM total and saves the package into
 * a memory stream. The period bounds set both the query parameters and the file name.
 */
using System.Data;
using System.Data.Common;
using System.Drawing;

using OfficeOpenXml;
using OfficeOpenXml.Style;

using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer;

using static BelbeRix.ReportPeriodHelper;

namespace EVDEFEN.Tasks.Dralalor;

public class MetaReportInvoicedCount : ICommonServiceTask
{

  public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
  {

    #region SQL

    // Rows are bookings whose createuid is 'wh' plus exactly one character, because the underscore
    // is a LIKE wildcard. They must fall within [start, end), lie outside account 528 and have a
    // nonzero invoice total or balance. COUNT(OPTION18) skips nulls, so a group whose OPTION18 is
    // null reports a count of 0.
    const string SQL = """

    select distinct book.accountnum as Account, 
        customeracc.Name, 
        book.OPTION18 as Meta, 
        COUNT(book.OPTION18) as Count

    from book with (nolock), customeracc with (nolock)
    where book.createuid like 'wh_'
        and book.created >= @startdate
        and book.created < @enddate
        and not book.accountnum in ('528')
        and  (book.invoicetotal <>0 or book.balance <>0)
        and book.accountnum = customeracc.accountnum
    group by  book.accountnum, customeracc.name, book.option18
    order by book.accountnum, count (book.option18)

    """;

    #endregion

    MemoryStream resultStream = new MemoryStream();

    // EPPlus needs a license context set before an ExcelPackage is created.
    ExcelPackage.LicenseContext = LicenseContext.Commercial;
    using ExcelPackage excelPackage = new ExcelPackage();

    ExcelWorksheet sheet = excelPackage.Workbook.Worksheets.Add("Meta Report");

    // Шапка.
    sheet.Cells[1, 1].SetCell("Account", true, horizontalAlign: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin)
      .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
    sheet.Cells[1, 1].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

    sheet.Cells[1, 2].SetCell("Name", true, horizontalAlign: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin)
      .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
    sheet.Cells[1, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

    sheet.Cells[1, 3].SetCell("Meta", true, horizontalAlign: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin)
      .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
    sheet.Cells[1, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

    sheet.Cells[1, 4].SetCell("Count", true, horizontalAlign: ExcelHorizontalAlignment.Center, border: ExcelBorderStyle.Thin)
      .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
    sheet.Cells[1, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

    // Data starts below the header, and rowIndex always points at the next free row.
    int rowIndex = 2;

    #region Data collection

    var scheme = GlobalSettings.BackofficeCulture;
    // Period for report is 1 month: from the first day of current month to first day of next month
    var reportPeriod = GetPeriod(GenerationPeriodEnum.ThisMonth, scheme);

    // The end bound is exclusive, so one second is subtracted before taking the date. A period
    // ending at midnight on the next month's first day is therefore named through the current
    // month's last day.
    var resultFileName = $"MetaReport_Count_{reportPeriod.Item1.Date.ToString("yyyyMMdd")}-{reportPeriod.Item2.AddSeconds(-1).Date.ToString("yyyyMMdd")}.xlsx";

    Serilog.Log.ForContext<MetaReportInvoicedCount>()
      .Debug("MetaReport_Count_. Start={Start}; End={End}",
             reportPeriod.Item1, reportPeriod.Item2);

    TransferConnector? connector = BackofficeAppConnector.Default as TransferConnector;
    await using (DbConnection? connection = connector?.GetOpenedConnection(context))
    {
      // Without a connection, the caller gets the name "empty", no stream and a true flag instead
      // of a workbook.
      if (connection == null)
        return ("empty", CommonTaskResultTypeEnum.File, null, true);

      if (connection.State != ConnectionState.Open)
        await connection.OpenAsync(ct).ConfigureAwait(false);

      await using DbCommand cmd = connection.CreateCommand()
        .Parameter("@startdate", reportPeriod.Item1)
        .Parameter("@enddate", reportPeriod.Item2);

      cmd.CommandText = SQL;
      await using DbDataReader dataReader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
      while (await dataReader.ReadAsync(ct).ConfigureAwait(false))
      {
        sheet.Cells[rowIndex, 1].SetCell(dataReader[0], horizontalAlign: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
        sheet.Cells[rowIndex, 2].SetCell(dataReader[1], horizontalAlign: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
        sheet.Cells[rowIndex, 3].SetCell(dataReader[2], horizontalAlign: ExcelHorizontalAlignment.Left, border: ExcelBorderStyle.Thin);
        sheet.Cells[rowIndex, 4].SetCell(dataReader[3], horizontalAlign: ExcelHorizontalAlignment.Right, border: ExcelBorderStyle.Thin);
        rowIndex++;
      }

      // One blank row separates the data from the total. With three data rows (2–4), rowIndex ends
      // at 5, so "Total" lands on row 6 and the sum covers D2:D4.
      sheet.Cells[rowIndex + 1, 3].SetCell("Total", bold: true, fillColor: true, horizontalAlign: ExcelHorizontalAlignment.Left);
      sheet.Cells[rowIndex + 1, 4].SetCellFormula($"SUM({sheet.Cells[2, 4].Address}:{sheet.Cells[rowIndex - 1, 4]})", bold: true, fillColor: true, horizontalAlign: ExcelHorizontalAlignment.Right);

    }
    #endregion

    #region Final result forming

    // All tables are generated, prepare excel file
    sheet.Calculate();
    // Calculate has already stored the SUM result, so the widths are fitted after every value is
    // in place.
    sheet.Column(1).AutoFit();
    sheet.Column(2).AutoFit();
    sheet.Column(3).AutoFit();
    sheet.Column(4).AutoFit();

    excelPackage.SaveAs(resultStream);
    await resultStream.FlushAsync(ct).ConfigureAwait(false);

    #endregion

    // A run that reaches here returns the dated file name, the saved workbook stream and a false
    // flag, the opposite of the no-connection case.
    return (resultFileName, CommonTaskResultTypeEnum.File, resultStream, false);
  }

  public string Name { get => "Meta Report Invoiced Count"; }


}
