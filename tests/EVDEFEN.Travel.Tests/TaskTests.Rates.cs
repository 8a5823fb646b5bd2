using AmadeusWebServices;
using EVDEFEN.Travel.Tasks.Common;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// CollectCurrencyRatesGds: the GDS backends' bankers' rates for their offices' currency and
/// country, read from the Amadeus stand-in and stored.
/// </summary>
[Collection("Travel")]
public class RateTaskTests(TravelFixture fixture)
{
    /// <summary>An office's currency gets the GDS's rate into it, stamped with the office's country and the backend's name.</summary>
    [Fact]
    public async Task Rate_collection_stores_the_gds_rate_for_an_offices_currency()
    {
        var day = DateTime.UtcNow.Date.AddDays(-2);
        TaskRun.Sql("INSERT INTO currency (code, digcode) VALUES ('EUR', 978), ('DKK', 208) ON CONFLICT DO NOTHING");
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, currency, country, autocreated) VALUES ('Amadeus', 'CPHDK2100', 'CPH', 'DKK', 'DK', false)");
        fixture.Amadeus.Offices.Add(new Office("CPHDK2100", "NMC COPENHAGEN", "CPH", "DK", "DKK"));
        fixture.Amadeus.Rates.Add("EUR", "DKK", day, 7.4612m);

        await TaskRun.RunAsync(new CollectCurrencyRatesGdsTask());

        Assert.Equal(7.4612m, TaskRun.Sql("SELECT rate FROM currencyrate WHERE ratedate = $1 AND country = 'DK' AND fromcurrency = 'EUR' AND tocurrency = 'DKK' AND source = 'Amadeus'", day));
    }
}
