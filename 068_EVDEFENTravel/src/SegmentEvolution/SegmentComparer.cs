using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Shared comparison and utility methods for GDS segment comparison
/// </summary>
public static class SegmentComparer
{
    /// <summary>
    /// Compares two segments for route equivalence (departure/arrival codes)
    /// </summary>
    public static bool SameRoute(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        // Either side null means no match, so a missing segment never counts as the same route as
        // another missing segment.
        if (a is null || b is null) return false;
        return a.DepartureCode == b.DepartureCode && a.ArrivalCode == b.ArrivalCode;
    }
    
    /// <summary>
    /// Compares two segments for marketing carrier and flight number equivalence
    /// </summary>
    public static bool SameCarrierAndFlight(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a is null || b is null) return false;
        return a.MarketingCarrierCode == b.MarketingCarrierCode && a.FlightNumber == b.FlightNumber;
    }
    
    /// <summary>
    /// Compares two segments for reservation class (booking class) equivalence
    /// </summary>
    public static bool SameBookingClass(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a is null || b is null) return false;
        return a.ReservationClassCode == b.ReservationClassCode;
    }
    
    /// <summary>
    /// Exact semantic match across all comparable fields
    /// </summary>
    public static bool ExactMatch(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a is null || b is null) return false;
        // Every field compares with ==, so string codes match case-sensitively and the departure
        // time must be equal to the tick, including its Kind.
        return a.DepartureCode == b.DepartureCode
            && a.ArrivalCode == b.ArrivalCode
            && a.DepartureDateTime == b.DepartureDateTime
            && a.MarketingCarrierCode == b.MarketingCarrierCode
            && a.FlightNumber == b.FlightNumber
            && a.ReservationClassCode == b.ReservationClassCode;
    }
    
    /// <summary>
    /// Checks if a segment matches a ticket coupon exactly
    /// </summary>
    public static bool MatchesCoupon(GdsTinyFlightSegment segment, Coupon coupon)
    {
        if (segment is null || coupon is null) return false;
        
        // Same six fields as ExactMatch, so a segment that matches a coupon here also matches any
        // segment exactly equal to it.
        return segment.DepartureCode == coupon.DepartureCode
            && segment.ArrivalCode == coupon.ArrivalCode
            && segment.DepartureDateTime == coupon.DepartureDateTime
            && segment.MarketingCarrierCode == coupon.MarketingCarrierCode
            && segment.FlightNumber == coupon.FlightNumber
            && segment.ReservationClassCode == coupon.ReservationClassCode;
    }
    
    /// <summary>
    /// Checks whether a GDS status (2-letter code) is an active one
    /// </summary>
    public static bool IsActiveStatus(string? status)
    {
        if (string.IsNullOrEmpty(status)) return false;
        // A four-character status keeps only its first two letters, so "HKHK" is treated as "HK".
        // Lengths other than 2 and 4 are compared whole and so never match.
        var normalized = status.Length == 4 ? status.Substring(0, 2) : status;
        // The passive codes YK, AK and GK also count as active here, so one segment can be both
        // active and passive.
        return normalized is "HK" or "NN" or "SS" or "LL" or "HL" 
            or "KL" or "LK" or "KK" or "GK" or "AK" or "YK" or "SC" or "TK";
    }
}
