using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// Seat map informatie per segment, een verzameling van <see cref="SegmentSeatMap"/> instanties.
/// </summary>
/// <param name="seatMapResponse">
/// Per GDS kan de implementatie anders zijn, dus is alles terug te gooien in het huidige formaat met datafabric.
/// </param>
/// <param name="segments">Een verzameling SegmentSeatMap instanties.</param>
public class GdsSeatMap(object seatMapResponse, SegmentSeatMap[] segments)
{
    /// <summary>
    /// Gegeven GDS implementatie, om makkelijker te parsen. 
    /// </summary>
    public object SeatMapResponse { get; } = seatMapResponse;

    /// <summary>
    /// Seat informatie en status per segment en per pax.
    /// </summary>
    public SegmentSeatMap[] Segments { get; } = segments;

    /// <summary>
    /// Een segmentSeatMap op basis van een tattoo.
    /// </summary>
    /// <param name="segmentTattoo">SegmentTattoo</param>
    /// <param name="segmentSeatMap">De gevonden <see cref="SegmentSeatMap"/>, null indien afwezig. </param>
    /// <returns>True als hij gevonden is.</returns>
    public bool TryGetSegment(string segmentTattoo,
        [NotNullWhen(true)] out SegmentSeatMap? segmentSeatMap)
    {
        // Segment tattoos are matched with SegmentTattoosComparer rather than plain string
        // equality, and only the first matching segment is returned.
        segmentSeatMap = Segments.FirstOrDefault(s =>
            SegmentTattoosComparer.Default.Equals(s.SegmentTattoo, segmentTattoo));
        return segmentSeatMap != null;
    }

    /// <summary>
    /// Parsed de waarden die bij SeatDescription en PadisSeatCodes horen.
    /// Bijvoorbeeld: 31A of 5-D
    /// </summary>
    /// <param name="seatNumber">Het seatnummer als string.</param>
    /// <returns>Null als het seatnummer niet gevonden is.</returns>
    public static (int Row, char SeatIndication)? TryParseSeatNumber(string seatNumber)
    {
        if (string.IsNullOrWhiteSpace(seatNumber))
        {
            return null;
        }

        // Dashes are removed anywhere, so "5-D" parses like "5D"; inner spaces stay and make the
        // parse fail.
        var normalized = seatNumber.Replace("-", "").Trim();
        var span = normalized.AsSpan();
        if (span.Length < 2)
        {
            return null;
        }

        var index = 0;
        while (index < span.Length && char.IsDigit(span[index]))
        {
            index++;
        }

        // Null when there is no leading digit or only digits, e.g. "A5" or "31". Anything after
        // the seat letter is ignored: "31AB" gives (31, 'A').
        if (index == 0 || index >= span.Length)
        {
            return null;
        }

        // Fails when the digit run overflows int.
        if (!int.TryParse(span[..index], out var row))
        {
            return null;
        }

        // Uppercased so "31a" and "31A" both give (31, 'A').
        var seat = char.ToUpperInvariant(span[index]);
        if (!char.IsLetter(seat))
        {
            return null;
        }

        return (row, seat);
    }
}
