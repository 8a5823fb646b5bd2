/*
 * Checks that the configured back-office connector compares a GDS ticket with the ticket info the
 * Fenneren service holds for that number. The test expects one mismatch for each amount that
 * differs.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Fenneren;
using Torvevex;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// The configured back-office connector (Fenneren) checks a GDS ticket against the ticket info
/// Fenneren's web service gives for its number.
/// </summary>
[Collection(AdaptersCollection.Name)]
public class FennerenTicketCheckTests(AdaptersFixture fixture)
{
    [Fact]
    public async Task Ticket_check_reports_the_amounts_that_differ_from_Fennerens_ticket_info()
    {
        fixture.Fenneren.Store.Add(AdaptersFixture.FennerenAccount.SystemId,
            new TicketInfo { ticket = "074-1234567890", pnr = "FNR001", pax = "NILSSON/KARIN", fare = 1000m, taxes = 312.50m, total_value = 1312.50m, client_user = "C-77" });
        // The ticket number has no dash, while the stored ticket info has one. Base fare matches
        // at 1000, but taxes (250 vs 312.50) and total (1250 vs 1312.50) differ, which gives
        // exactly two mismatches.
        var ticket = new GdsTicket("0741234567890")
        {
            PNR = "FNR001", Gds = GdsEnum.Amadeus,
            BaseFare = new MoneyValue(1000m, "EUR"), TaxTotal = new MoneyValue(250m, "EUR"), Total = new MoneyValue(1250m, "EUR"),
        };

        // The fixture's configuration must make FennerenConnector the default connector, otherwise
        // IsType fails here.
        var connector = Assert.IsType<FennerenConnector>(BackofficeAppConnector.Default);
        using var context = new DataContext();
        var mismatches = await connector.GetTicketMismatchesAsync(context, ticket, CancellationToken.None);

        Assert.Equal([BackofficeTicketMismatchTypeEnum.Taxes, BackofficeTicketMismatchTypeEnum.Total], mismatches.Select(m => m.Type));
        // The back-office values come back as text with two decimals, in the same order as the
        // mismatch types.
        Assert.Equal(["312.50", "1312.50"], mismatches.Select(m => m.BackofficeValue));
        Assert.All(mismatches, m => Assert.Equal("C-77", m.ClientId));
    }
}
