using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// Seatstate(s) horende bij één passagiers.
/// </summary>
/// <param name="PaxTattoo">De pax waarvoor info wordt aangeboden.</param>
/// <param name="SeatStates">De verschilende seatstates.</param>
public record PaxSeatStates(string PaxTattoo, SeatState[] SeatStates)
{
    /// <summary>
    /// Haalt de seatstate op van de opgegeven plaats voor deze pax.
    /// </summary>
    /// <param name="row">De rij.</param>
    /// <param name="place">De plaats.</param>
    /// <param name="seatState">De gevonden <see cref="SeatState"/>, null indien afwezig. </param>
    /// <returns>True als gevonden.</returns>
    public bool TryGetSeatState(int row, char place, [NotNullWhen(true)] out SeatState? seatState)
    {
        // Row and place must both match exactly; place is case-sensitive, so 'a' does not find a
        // seat stored as 'A'. First match wins.
        seatState = SeatStates.FirstOrDefault(x => x.Row == row && x.Place == place);
        return seatState != null;
    }
}
