using BrivoLio.TextTemplates;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Table variables give their cells tab-separated, one line a row, outside HTML; a spot variable's
/// object output is its value JSON-escaped without the outer quotes, for embedding in a JSON
/// string. No database is needed.
/// </summary>
public class TableVariableTests
{
    private sealed class Table() : TableVariable("Test", "Table", "Table", false, true, "")
    {
        protected override List<Dictionary<string, (bool, List<TableCell>)>> OnGetTable(DataContext context, object[] data) =>
        [
            new() { ["a"] = (true, [new TableCell("Flight")]), ["b"] = (true, [new TableCell("Date")]) },
            new() { ["a"] = (false, [new TableCell("SK 1415")]), ["b"] = (false, [new TableCell("01DEC")]) },
        ];
    }

    private sealed class Spot(object value) : SpotVariable("Test", "Spot", "Spot", false, "")
    {
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType) => value;
    }

    [Fact]
    public async Task PlainTextTablesListTheCellValues()
    {
        const string expected = "Flight\tDate\nSK 1415\t01DEC";

        Assert.Equal(expected, new Table().OnGetValue(null!, [], OutputTypeEnum.PlainText));
        Assert.Equal(expected, await new Table().OnGetValueAsync(null!, [], OutputTypeEnum.PlainText, CancellationToken.None));
    }

    [Fact]
    public async Task ObjectOutputKeepsAnEscapedClosingQuote()
    {
        Assert.Equal("Say \\\"hi\\\"", await new Spot("Say \"hi\"").GetValueAsync(null!, [], VariableModEnum.None, OutputTypeEnum.Object, CancellationToken.None));
        Assert.Equal("a, Say \\\"hi\\\"", await new Spot(new List<string> { "a", "Say \"hi\"" }).GetValueAsync(null!, [], VariableModEnum.None, OutputTypeEnum.Object, CancellationToken.None));
    }
}
