using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// Informatie per segment
/// </summary>
/// <param name="SegmentTattoo">Segment waarvoor hij de seatmap geeft.</param>
/// <param name="SeatDescriptions">De beschikbare seats.</param>
/// <param name="PaxSeats"> De status per pax.</param>
public record SegmentSeatMap(string SegmentTattoo, SeatDescription[] SeatDescriptions, PaxSeatStates[] PaxSeats)
{
    /// <summary>
    /// Haalt de seatstate per pax op.
    /// </summary>
    /// <param name="paxTattoo">De pax waarvoor ophalen</param>
    /// <param name="paxSeatStates">De gevonden <see cref="PaxSeatStates"/>, null indien afwezig. </param>
    /// <returns>True als gevonden.</returns>
    public bool TryGetPaxSeatStates(string paxTattoo,
        [NotNullWhen(true)] out PaxSeatStates? paxSeatStates)
    {
        // Pax tattoos are matched with PaxTattoosComparer, and the first match wins, so a later
        // entry for the same pax is never returned. With no match the out value is null and false
        // is returned.
        paxSeatStates = PaxSeats.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, paxTattoo));
        return paxSeatStates != null;
    }
}

/// <summary>
/// Informatie over een stoel.
/// </summary>
/// <param name="Row">Het rijnummer</param>
/// <param name="Place">Het plaatsnummer</param>
/// <param name="PadisSeatCodes">Uitbreiding van airlines die niet standaard zijn.
/// Voorbeelden zijn dat het vanuit de ene airline als 31A kan worden gepresenteerd en vanuit een andere als 5-D.</param>
public record SeatDescription(int Row, char Place, string[] PadisSeatCodes);
