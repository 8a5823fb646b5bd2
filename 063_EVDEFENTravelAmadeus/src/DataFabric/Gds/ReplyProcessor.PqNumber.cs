using System.Globalization;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// The TST number of a stored quote: its tattoo, which holds the TST's unique reference
    /// written in invariant culture. Null when the tattoo is not a number.
    /// </summary>
    private static decimal? GetPqNumber(GdsPQ pq) =>
        decimal.TryParse(pq?.Tattoo, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : null;
}
