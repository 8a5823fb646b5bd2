using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.ObdeRo;
using Stubs.TransferSqlServer;
using Xunit;

namespace EVDEFEN.Travel.Transfer.Tests;

/// <summary>
/// The agency client that the flight search invoice reads from Transfer (its e-mail address gets
/// the invoice): through the configured back-office connector, the Client row of the memberno,
/// bound onto the client and its contact.
/// </summary>
[Collection(TransferCollection.Name)]
public class FlightSearchClientTests(TransferFixture transfer)
{
    [Fact]
    public void The_flight_search_agency_client_is_read_from_Transfers_Client_row()
    {
        transfer.Answer("FROM [Client]", new Table(["Memberno", "Adr1", "Adr2", "Zip", "City", "Country", "Phone1", "Phone2", "Email", "Notes"],
            [4711, "Storgatan 1", null, "11122", "Stockholm", "Sweden", "+46 8 123", null, "agent@example.se", "invoice monthly"]));

        Assert.IsType<ObdeRoTransferConnector>(BackofficeAppConnector.Default);
        using var context = new DataContext();
        var client = TransferClient.GetClient(context, 4711);

        Assert.Equal(4711, Convert.ToInt32(transfer.Statements.Last(s => s.Sql.Contains("FROM [Client]")).Parameters["Memberno"]));
        Assert.Equal((4711, "invoice monthly"), (client.MemberNo, client.Notes));
        Assert.Equal(("Storgatan 1", null, "Stockholm", "+46 8 123", "agent@example.se"), (client.Contact.Line1, client.Contact.Line2, client.Contact.City, client.Contact.Phone, client.Contact.Email));
    }
}
