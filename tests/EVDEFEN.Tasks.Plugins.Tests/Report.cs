using BrivoLio;
using EVDEFEN.Tasks;
using Npgsql;
using OfficeOpenXml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.Tasks.Plugins.Tests;

/// <summary>
/// Runs a plugin's service task as CommonServicesAction does (GetResultAsync with the task's
/// CommonData) and opens the workbook it returns; rows go into the test database with parameterised SQL.
/// </summary>
internal static class Report
{
    public static async Task<(string FileName, ExcelWorkbook Book)> RunAsync(ICommonServiceTask task, string? commonData = null)
    {
        var (name, body) = await RunRawAsync(task, commonData);
        return (name, new ExcelPackage(body).Workbook);
    }

    public static async Task<(string FileName, MemoryStream Body)> RunRawAsync(ICommonServiceTask task, string? commonData = null)
    {
        TestDatabase.TestDatabase.Use();
        await using var context = new DataContext();
        var (name, _, body, empty) = await task.GetResultAsync(context, commonData!, CancellationToken.None);
        Assert.False(empty);
        body.Position = 0;
        return (name, body);
    }

    /// <summary>Yesterday at the given hour of back-office time, in UTC (as the tables keep it).</summary>
    public static DateTime YesterdayUtc(int hour) => BelbeRix.DateTimeHelper.BackOfficeTimeToUtc(BelbeRix.DateTimeHelper.BackOfficeNow.Date.AddDays(-1).AddHours(hour));

    /// <summary>Runs the SQL with $1, $2 ... bound to the values; gives the first column of the first row.</summary>
    public static object? Sql(string sql, params object?[] values)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value });
        return cmd.ExecuteScalar();
    }

    /// <summary>Text of each used row of a sheet, from a row on, cells joined by '|'.</summary>
    public static List<string> Rows(ExcelWorksheet sheet, int fromRow, int fromCol = 1)
    {
        var rows = new List<string>();
        if (sheet.Dimension == null) return rows;
        for (var r = fromRow; r <= sheet.Dimension.End.Row; r++)
            rows.Add(string.Join("|", Enumerable.Range(fromCol, sheet.Dimension.End.Column - fromCol + 1).Select(c => sheet.Cells[r, c].Text.Trim())).TrimEnd('|'));
        return rows;
    }
}
