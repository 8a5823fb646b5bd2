/*
 * Static equality checks between two flight segments and between a segment and a ticket coupon,
 * plus a test of whether a booking status counts as active. Every comparison returns false when
 * either argument is null. Fields are compared with ==, so string codes must match exactly,
 * including case.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

public static class SegmentComparer
{
    public static bool SameRoute(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a == null || b == null) return false;
        return a.DepartureCode == b.DepartureCode && a.ArrivalCode == b.ArrivalCode;
    }

    public static bool SameCarrierAndFlight(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a == null || b == null) return false;
        return a.MarketingCarrierCode == b.MarketingCarrierCode && a.FlightNumber == b.FlightNumber;
    }

    public static bool SameBookingClass(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a == null || b == null) return false;
        return a.ReservationClassCode == b.ReservationClassCode;
    }

    /// <summary>
    /// Combines the route, carrier-and-flight and booking-class checks, and also requires an equal
    /// departure date and time.
    /// </summary>
    public static bool ExactMatch(GdsTinyFlightSegment? a, GdsTinyFlightSegment? b)
    {
        if (a == null || b == null) return false;
        return a.DepartureCode == b.DepartureCode && a.ArrivalCode == b.ArrivalCode
                                                  && a.DepartureDateTime == b.DepartureDateTime
                                                  && a.MarketingCarrierCode == b.MarketingCarrierCode
                                                  && a.FlightNumber == b.FlightNumber
                                                  && a.ReservationClassCode == b.ReservationClassCode;
    }

    /// <summary>
    /// Compares the same six fields as ExactMatch, read from a coupon instead of a second segment.
    /// </summary>
    public static bool MatchesCoupon(GdsTinyFlightSegment? segment, Coupon? coupon)
    {
        if (segment == null || coupon == null) return false;
        return segment.DepartureCode == coupon.DepartureCode
               && segment.ArrivalCode == coupon.ArrivalCode
               && segment.DepartureDateTime == coupon.DepartureDateTime
               && segment.MarketingCarrierCode == coupon.MarketingCarrierCode
               && segment.FlightNumber == coupon.FlightNumber
               && segment.ReservationClassCode == coupon.ReservationClassCode;
    }

    public static bool IsActiveStatus(string? status)
    {
        if (string.IsNullOrEmpty(status)) return false;
        // A four-character status is cut to its first two characters, and a status of any other
        // length is compared whole. Since every listed code has two letters, a three-character
        // status is never active.
        var baseStatus = status.Length == 4 ? status[..2] : status;
        return baseStatus is "HK" or "NN" or "SS" or "LL" or "HL" or "KL" or "LK" or "KK" or "GK" or "AK" or "YK" or "SC"
               || baseStatus == "TK";
    }
}
