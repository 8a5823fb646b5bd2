/*
 * Runs the extraction job against the shared test database and checks the result row by row. Two
 * Recognized invoice pages are inserted directly with SQL, one with OCR text and one holding only
 * a space. The job then runs once through a fresh DataContext. Each row is read back, its state
 * checked and its stored JSON deserialized into UAInvoiceDocument. The collection attribute keeps
 * this test from running in parallel with other tests that write the same table.
 */
using BrivoLio;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.Stages.Extraction;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;
using Npgsql;
using Xunit;

namespace EVDEFEN.Documents.Recognition.Tests;

/// <summary>
/// The extraction job reads the invoice fields of every Recognized page from its OCR text (one
/// passenger per ticket line, the check number, the date and the total), stores them as JSON and
/// moves the page to Extracted; a page without text is stored with the error and moves on too.
/// </summary>
[Collection("scanned documents")]
public class ExtractionTests
{
    [Fact]
    public async Task Recognized_pages_get_their_invoice_fields_and_move_to_extracted()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        // Two ticket lines in different shapes: the first has a space between the three-digit
        // prefix and the ten digits, the second is one run of thirteen digits, and amounts over a
        // thousand carry a thousands comma.
        const string ocr = "UNITED AIRLINES\nCHECK NO: 5512345\nDATE 05MAR31\n" +
                           "016 1234567890 SMITH/JOHN 100.00\n0162345678901 DOE/JANE 1,200.50\nTOTAL USD 1,300.50\n";
        await using var db = new NpgsqlConnection(cs);
        await db.OpenAsync();
        async Task<long> Insert(string text)
        {
            await using var cmd = new NpgsqlCommand("insert into scanneddocument (type, sourcefilename, recognizedtext, state, batchid) " +
                                                    "values ('UAInvoice', @f, @t, 'Recognized', 1) returning id", db);
            cmd.Parameters.AddWithValue("f", Guid.NewGuid() + ".jpg");
            cmd.Parameters.AddWithValue("t", text);
            return (long)(await cmd.ExecuteScalarAsync())!;
        }
        var invoiceId = await Insert(ocr);
        // A text of only whitespace counts as no text: the page must still move to Extracted, with
        // an Error state and an empty passenger list.
        var blankId = await Insert(" ");

        await using (var context = new DataContext())
            await new ExtractionService().ExtractDocuments(context, CancellationToken.None);

        async Task<UAInvoiceDocument> Read(long id)
        {
            await using var cmd = new NpgsqlCommand("select state, extracteddata from scanneddocument where id = @id", db);
            cmd.Parameters.AddWithValue("id", id);
            await using var reader = await cmd.ExecuteReaderAsync();
            Assert.True(await reader.ReadAsync());
            Assert.Equal("Extracted", reader.GetString(0));
            return AgentHelper.DeserializeJson<UAInvoiceDocument>(reader.GetString(1));
        }
        var invoice = await Read(invoiceId);
        Assert.Equal(ExtractedState.Success, invoice.State);
        Assert.Equal("5512345", invoice.Number.Value);
        Assert.Equal("05-03-2031", invoice.Date.Value);
        Assert.Equal("1300.50", invoice.Amount.Value);
        // Ticket numbers come out as thirteen joined digits: 016 and 1234567890 give
        // 0161234567890, while the already joined number passes unchanged.
        Assert.Equal(["0161234567890", "0162345678901"], invoice.Passengers.Select(p => p.TicketNo.Value));
        // The slash between surname and first name becomes a comma, so SMITH/JOHN is stored as
        // SMITH,JOHN.
        Assert.Equal(["SMITH,JOHN", "DOE,JANE"], invoice.Passengers.Select(p => p.FullName.Value));
        // Amounts lose the thousands comma, so 1,200.50 becomes 1200.50, just as the total
        // 1,300.50 became 1300.50.
        Assert.Equal(["100.00", "1200.50"], invoice.Passengers.Select(p => p.Net.Value));

        var blank = await Read(blankId);
        Assert.Equal(ExtractedState.Error, blank.State);
        Assert.Empty(blank.Passengers);
    }
}
