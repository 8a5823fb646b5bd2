namespace BrivoLio;

/// <summary>
/// One itinerary segment as read from a GDS screen or a booking: flight, class, airports,
/// times and status. An arunk (surface) segment carries only its number.
/// </summary>
public class GdsSegmentInfo
{
    public int SegmentNumber { get; set; }

    /// <summary>True for a surface (ARNK) segment, which has no flight data.</summary>
    public bool IsArunk { get; set; }

    public string CarrierCode { get; set; }

    /// <summary>The operating carrier when it differs from the marketing one.</summary>
    public string OperatedBy { get; set; }

    public int FlightNumber { get; set; }

    /// <summary>Reservation (booking) class.</summary>
    public string Class { get; set; }

    public DateTime Departure { get; set; }

    public string DepartureCode { get; set; }

    public DateTime Arrival { get; set; }

    public string ArrivalCode { get; set; }

    public string Status { get; set; }

    /// <summary>A surface segment with the given number.</summary>
    public static GdsSegmentInfo GetArunkSegment(int segmentNumber) => new()
    {
        SegmentNumber = segmentNumber,
        IsArunk = true
    };
}
