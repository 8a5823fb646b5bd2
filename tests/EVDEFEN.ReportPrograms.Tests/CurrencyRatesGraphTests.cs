using BrivoLio;
using EVDEFEN.Graphics;
using Xunit;

namespace EVDEFEN.ReportPrograms.Tests;

/// <summary>
/// 005's chart of currency rates: one curve per pair and source, drawn at the asked size, and an
/// image map with one area per rate carrying its tooltip.
/// </summary>
public class CurrencyRatesGraphTests
{
    [Fact]
    public async Task Graph_draws_the_rates_of_each_pair_and_source()
    {
        TestDatabase.TestDatabase.Use();
        var from = new DateTime(2031, 2, 2);
        await using (var context = new DataContext())
        {
            foreach (var rate in new[]
                     {
                         new CurrencyRate(from, "SE", "EUR", "SEK", 11.20m, "Riksbank"), new CurrencyRate(from.AddDays(1), "SE", "EUR", "SEK", 11.30m, "Riksbank"),
                         new CurrencyRate(from, "SE", "EUR", "SEK", 11.40m, "Amadeus"), new CurrencyRate(from.AddDays(2), "SE", "USD", "SEK", 0.095m, "Riksbank"),
                     })
                Assert.True(await rate.SaveAsync(context, CancellationToken.None));
        }

        var graph = CurrencyRatesGraph.BuildGraph(null, ["EURSEK", "USDSEK"], ["Riksbank", "Amadeus"], from, from.AddDays(7), 640, 400);

        Assert.Equal((640, 400), (graph.BitmapImage.Width, graph.BitmapImage.Height));
        Assert.Equal(4, graph.ImageMap.Split("<area").Length - 1);
        // a rate under 1 is shown for 100 units: 100 USD = 9.5 SEK
        Assert.Contains("<b>100.0</b> USD = <b>9.5</b> SEK", System.Net.WebUtility.HtmlDecode(graph.ImageMap));
    }
}
