/*
 * Models a seat map as nested lookups: a map holds one entry per flight segment, and each segment
 * holds per-passenger seat states keyed by row and place letter. TryParseSeatNumber turns text
 * such as "12A" into the (row, place) pair those lookups use.
 */
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class GdsSeatMap(object seatMapResponse, SegmentSeatMap[] segments)
{
    public object SeatMapResponse { get; } = seatMapResponse;
    
    public SegmentSeatMap[] Segments { get; } = segments;

    public bool TryGetSegment(string segmentTattoo,
        [NotNullWhen(true)] out SegmentSeatMap? segmentSeatMap)
    {
        // Matches by ordinal string equality and takes the first hit, so any later segment with a
        // duplicate tattoo is never returned.
        segmentSeatMap =
            Segments.FirstOrDefault(s => s.SegmentTattoo == segmentTattoo);
        return segmentSeatMap != null;
    }
    
    public static (int row, char place)? TryParseSeatNumber(string? seatNumber)
    {
        if (string.IsNullOrWhiteSpace(seatNumber)) return null;
        
        // Dropping hyphens lets "12-A" parse like "12A", and " 12-a " becomes "12a".
        ReadOnlySpan<char> span = seatNumber.Replace("-", "").Trim().AsSpan();
        if (span.Length < 2) return null;

        var i = 0;
        while (i < span.Length && char.IsDigit(span[i])) i++;
        // An i of 0 means there are no leading digits, and an i equal to the length means digits
        // only, as in "12".
        if (i == 0 || i >= span.Length) return null;
        if (!int.TryParse(span.Slice(0, i), out int row)) return null;
        char place = char.ToUpperInvariant(span[i]);
        // "12a" gives (12, 'A') and "12#" gives null; "12AB" gives (12, 'A') because nothing after
        // the first letter is read.
        return char.IsLetter(place) ? (row, place) : null;
    }
}

public record SegmentSeatMap(
    string SegmentTattoo,
    SeatDescription[] SeatDescriptions,
    PaxSeatStates[] PaxSeats)
{
    public bool TryGetPaxSeatStates(string paxTattoo,
        [NotNullWhen(true)] out PaxSeatStates? paxSeatStates)
    {
        // Passengers are matched with PaxTattoosComparer.Default instead of plain string equality.
        paxSeatStates = PaxSeats.FirstOrDefault(x =>
            PaxTattoosComparer.Default.Equals(x.PaxTattoo, paxTattoo));
        return paxSeatStates != null;
    }
}

public record SeatDescription(int Row, char Place, string[] PadisSeatCodes);

public record PaxSeatStates(string PaxTattoo, SeatState[] SeatStates)
{
    public bool TryGetSeatState(
        int row, char place, [NotNullWhen(true)] out SeatState? seatState)
    {
        // Place is compared exactly, so callers must pass it upper-cased, as TryParseSeatNumber
        // returns it.
        seatState = SeatStates.FirstOrDefault(x => x.Row == row && x.Place == place);
        return seatState != null;
    }
}
