using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// The pricing command stored with a price quote is read back into the quote's options.
/// </summary>
public class PricingCommandTests
{
    [Fact]
    public void Stored_pricing_command_keeps_its_tour_code()
    {
        var parsed = CommandParser.Parse("WPUI*TOUR1", "EUR");

        Assert.Equal(("UI*", "TOUR1"), (parsed.TourCodeType, parsed.ForcedTourCode));
    }
}
