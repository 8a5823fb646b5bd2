/*
 * Runs the whole card issuance path against an in-process booking service and a test control core.
 * Configuration for the backend, card data and the wallet provider is written to the test
 * database, and a booking row for PNR VCA001 is inserted. The provider obtained from Factory then
 * issues a card for it. Finally the test compares the card the service recorded with what the
 * provider returned and with what was stored.
 */
using AmadeusWebServices;
using BrivoLio;
using EVDEFEN.Travel.Amadeus;
using EVDEFEN.Travel.DataFabric;
using MivoNix.Common;
using Npgsql;
using VCard.Configuration;
using Xunit;

namespace VCard.Amadeus.Tests;

/// <summary>
/// The Amadeus provider, built by the VCard factory from its configuration, issues a card for a
/// stored Amadeus booking through PAY_GenerateVirtualCard in an Amadeus session (the stand-in,
/// with the control core handing out the session licence) and keeps what Amadeus gave: number,
/// CVV, Amadeus reference, limit and validity, stored in the VCard table.
/// </summary>
public class IssueCardTests
{
    [Fact]
    public async Task Provider_issues_the_card_Amadeus_generates_and_stores_it()
    {
        // The user and password passed here match those in the backend configuration below.
        await using var amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        await using var core = await EVDEFEN.TestDatabase.TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.AmadeusConnection);
        var cs = EVDEFEN.TestDatabase.TestDatabase.Use();
        // A slash is appended to the server's Url to form BaseUrl.
        EVDEFEN.TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
        {
            Name = "Amadeus", BaseUrl = amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET",
            OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
        });
        EVDEFEN.TestDatabase.TestDatabase.SetConfiguration(new VCardsConfiguration { Password = "card-data-key" });
        // The provider configuration's Name is the key Factory.Provider looks up below.
        EVDEFEN.TestDatabase.TestDatabase.SetConfiguration(new AmadeusVCardProviderConfiguration
        {
            Name = "AmadeusWallet", Caption = "Amadeus B2B Wallet", CurrencyCode = "EUR", VendorCode = "VI", SubType = "CORP", OfficeId = "STOSE2100",
        });
        await using (var db = new NpgsqlConnection(cs))
        {
            await db.OpenAsync();
            await using var cmd = new NpgsqlCommand("INSERT INTO GdsBooking (GdsBookingId, GDS, PNR, BookDate, BookDateTime, WSAnswerDate) VALUES (@id, 'Amadeus', 'VCA001', @d, @d, @d)", db);
            // GdsBooking.EncodeId builds the key from the PNR, the book date and the GDS, matching
            // the values written into the row.
            cmd.Parameters.AddWithValue("id", GdsBooking.EncodeId("VCA001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
            cmd.Parameters.AddWithValue("d", new DateTime(2026, 12, 1));
            await cmd.ExecuteNonQueryAsync();
        }

        using var context = new DataContext();
        var provider = Factory.Provider("AmadeusWallet");
        // The amount 125.50 becomes the card limit that is checked below.
        var result = await provider.IssueCardAsync(context, "REF1", "B1", "VCA001", 125.50m,
            new DateTime(2027, 1, 10), new DateTime(2027, 3, 20), false, "42", null, CancellationToken.None);

        // ErrorInfo is used as the assertion message, so a failed issuance shows its reason.
        Assert.True(result.Result == CardIssuanceResultEnum.Issued, result.ErrorInfo);
        // Exactly one card must have been generated, recorded as a pair of reference and issued
        // card.
        var (reference, issued) = Assert.Single(amadeus.Cards.Cards);
        var card = result.Card;
        // The number, CVV and reference must be the ones the service generated.
        Assert.Equal((issued.Card.PrimaryAccountNumber.Value, issued.Card.CVV.Value, reference), (card.CardNumber, card.CVV, card.ProviderCardReference));
        // The test expects vendor code VI from the configuration to give Visa, and the card
        // currency to be the configured EUR.
        Assert.Equal((CardTypeEnum.Visa, 125.50m, "EUR"), (card.CardType, card.CardLimit, card.CardCurrency));
        // The test expects validity widened to whole months, running from the first of the start
        // month to the first of the month after the end month, with expiry month and year taken
        // from the end date.
        Assert.Equal((new DateTime(2027, 1, 1), new DateTime(2027, 4, 1), (byte)3, 2027), (card.ValidFrom, card.ValidTo, card.ExpMonth, card.ExpYear));
        // The card is read back from the database by CardId to show it was saved with its PNR.
        var stored = await VirtualCard.GetCardByIdAsync(context, card.CardId, CancellationToken.None);
        Assert.Equal((issued.Card.PrimaryAccountNumber.Value, "VCA001", reference), (stored.CardNumber, stored.PNR, stored.ProviderCardReference));
    }
}
