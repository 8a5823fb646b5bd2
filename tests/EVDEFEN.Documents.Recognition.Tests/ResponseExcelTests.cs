using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;
using EVDEFEN.Documents.Recognition.Stages.Matching.Data;
using EVDEFEN.Documents.Recognition.Stages.Response.Excel;
using OfficeOpenXml;
using Xunit;

namespace EVDEFEN.Documents.Recognition.Tests;

/// <summary>
/// The response workbook of a batch has one row per passenger of each invoice (date, check number,
/// ticket, the matched PNR, name, amount), one merged row with the error for a page that could not
/// be read, the other candidates of an unsure value in the cell's comment, and counts the states.
/// </summary>
public class ResponseExcelTests
{
    [Fact]
    public void Workbook_lists_each_passenger_with_the_matched_pnr_and_the_unreadable_pages()
    {
        var net = new ExtractedAmount("100.00");
        net.Merge(new ExtractedAmount("160.00"));
        var invoice = new UAInvoiceDocument
        {
            Number = "5512345", Date = "05-03-2031",
            Passengers =
            [
                new UAInvoicePassenger { TicketNo = "0161234567890", FullName = "SMITH,JOHN", Net = net },
                new UAInvoicePassenger { TicketNo = "0162345678901", FullName = "DOE,JANE", Net = "200.00" },
            ],
        };
        ScannedDocument Doc(object extracted, MatchedData matched) => new(false)
        {
            ExtractedData = AgentHelper.ObjectToString(extracted), MatchedData = AgentHelper.ObjectToString(matched),
        };

        var result = ResponseExcelProcessor.ToExcel(
        [
            Doc(invoice, new MatchedData { State = MatchedState.Success, Pnr = "ABC123", TicketNo = "0161234567890" }),
            Doc(new UAInvoiceDocument().WithError("The page has no recognized text."), new MatchedData { State = MatchedState.None }),
        ]);

        using var package = new ExcelPackage(new MemoryStream(result.Content));
        var ws = package.Workbook.Worksheets["Invoices"];
        object[] Row(int r) => Enumerable.Range(1, 8).Select(c => ws.Cells[r, c].Value).ToArray();
        Assert.Equal(["03/05/2031", 5512345d, "UA", "0161234567890", "ABC123", "SMITH,JOHN", "100.00", "USD"], Row(2));
        Assert.Equal(["03/05/2031", 5512345d, "UA", "0162345678901", "ABC123", "DOE,JANE", "200.00", "USD"], Row(3));
        Assert.Equal("160.00", ws.Cells[2, 7].Comment.Text);
        Assert.True(ws.Cells["A4:H4"].Merge);
        Assert.Equal("The page has no recognized text.", ws.Cells[4, 1].Value);
        Assert.Equal(1, result.Statistics.Extraction[ExtractedState.Warning]);
        Assert.Equal(1, result.Statistics.Matching[MatchedState.Success]);
        Assert.Equal(0, result.Statistics.Extraction[ExtractedState.Error]);
    }
}
