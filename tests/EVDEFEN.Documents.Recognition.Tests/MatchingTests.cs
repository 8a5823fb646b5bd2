/*
 * Runs the matching job on the shared test database and checks each page's result. One ticket row
 * is stored with an encoded booking id, and two Extracted pages are inserted with serialized
 * UAInvoiceDocument JSON. The job runs once through a fresh DataContext, and each page's state and
 * MatchedData JSON are read back. The first page lists an unknown ticket before the stored one, so
 * the job must search past a miss; the second lists only an unknown ticket.
 */
using BrivoLio;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;
using EVDEFEN.Documents.Recognition.Stages.Matching;
using EVDEFEN.Documents.Recognition.Stages.Matching.Data;
using EVDEFEN.Travel.DataFabric;
using Npgsql;
using Xunit;

namespace EVDEFEN.Documents.Recognition.Tests;

/// <summary>
/// The matching job looks up the passenger tickets of every Extracted page among the stored
/// tickets and keeps the booking (PNR) of the first one found; a page whose tickets are unknown is
/// NotFound, and both move on to Matched.
/// </summary>
[Collection("scanned documents")]
public class MatchingTests
{
    [Fact]
    public async Task Extracted_pages_get_the_pnr_of_their_stored_ticket()
    {
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        await using var db = new NpgsqlConnection(cs);
        await db.OpenAsync();
        await using (var ticket = new NpgsqlCommand("insert into gdsticket (ticketno, gdsbookingid, gds, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) " +
                                                    "values ('0162345678901', @b, 'Amadeus', false, 0, 0, 0, 0, 0)", db))
        {
            // The booking id column holds the encoded form that GdsBooking.EncodeId builds from
            // the PNR and the other arguments; the assertion below expects the job to give back
            // only the PNR part.
            ticket.Parameters.AddWithValue("b", GdsBooking.EncodeId("XYZ789", new DateTime(2031, 3, 1), GdsEnum.Amadeus, null));
            await ticket.ExecuteNonQueryAsync();
        }
        async Task<long> Insert(params string[] tickets)
        {
            // Name and net amount are the same for every passenger, and only the ticket numbers
            // differ between pages.
            var invoice = new UAInvoiceDocument { Passengers = tickets.Select(t => new UAInvoicePassenger { TicketNo = t, FullName = "DOE,JANE", Net = "100.00" }).ToList() };
            await using var cmd = new NpgsqlCommand("insert into scanneddocument (type, sourcefilename, extracteddata, state, batchid) " +
                                                    "values ('UAInvoice', @f, @d, 'Extracted', 2) returning id", db);
            cmd.Parameters.AddWithValue("f", Guid.NewGuid() + ".jpg");
            cmd.Parameters.AddWithValue("d", AgentHelper.ObjectToString(invoice));
            return (long)(await cmd.ExecuteScalarAsync())!;
        }
        var foundId = await Insert("0169999999999", "0162345678901");
        var unknownId = await Insert("0168888888888");

        await using (var context = new DataContext())
            await new MatchingService().MatchDocuments(context, CancellationToken.None);

        async Task<MatchedData> Read(long id)
        {
            await using var cmd = new NpgsqlCommand("select state, matcheddata from scanneddocument where id = @id", db);
            cmd.Parameters.AddWithValue("id", id);
            await using var reader = await cmd.ExecuteReaderAsync();
            Assert.True(await reader.ReadAsync());
            Assert.Equal("Matched", reader.GetString(0));
            return AgentHelper.DeserializeJson<MatchedData>(reader.GetString(1));
        }
        var found = await Read(foundId);
        // The found page carries the PNR and the ticket that actually matched, not the first
        // ticket it listed.
        Assert.Equal((MatchedState.Success, "XYZ789", "0162345678901"), (found.State, found.Pnr, found.TicketNo));
        // A page whose tickets are all unknown still reaches Matched, with NotFound recorded in
        // its data.
        Assert.Equal(MatchedState.NotFound, (await Read(unknownId)).State);
    }
}
