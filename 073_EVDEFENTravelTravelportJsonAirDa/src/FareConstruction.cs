using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

/// <summary>
/// One fare construction priced by the better-value search: the offer it came from, the
/// passenger type, the fare calculation line, the fare basis of each segment and the total.
/// </summary>
public sealed record FareConstruction(
    string? OfferId,
    string? Pcc,
    string? PaxType,
    string? FareCalculation,
    string[] FareBasises,
    MoneyValue? Total)
{
    /// <summary>
    /// Takes the fare construction of a priced quote; the fare basis list keeps the segment order.
    /// </summary>
    public static FareConstruction FromPrice(GdsPQ price) => new(
        price.NdcReshopOfferId,
        price.PCC,
        price.PaxType,
        price.FareCalculation,
        price.FlightSegmentValuedDescriptors.Select(d => d.FareBasis).ToArray(),
        price.Total);

    public override string ToString() =>
        $"{PaxType} {Pcc} offer {OfferId}: {string.Join("/", FareBasises)} {Total} [{FareCalculation}]";
}
