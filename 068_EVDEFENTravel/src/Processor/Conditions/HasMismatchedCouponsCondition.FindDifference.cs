/*
 * Compares booked GDS flight segments against ticket coupons and records every mismatch as flags
 * ORed into the DifferenceType of the difference object passed in; flags are only added, never
 * cleared. One FindDifference overload compares segments with a single coupon, and the caller
 * supplies that coupon's route part. The other compares segments with a coupon array and works out
 * the route part of the first or last coupon from the ticket route. Both stop after flagging
 * SegmentStatus when no segment has a normal status. Departure and arrival mismatches are split by
 * PlaceCodeComparer into same-place and different-city cases, and the route part picks the extra
 * flag.
 */
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition : GdsBookingCondition
{
    /// <summary>
    /// Status codes counted as normal when a caller passes this array as normalStatuses; the checks
    /// below use exact, case-sensitive string equality.
    /// </summary>
    public static readonly string[] DefaultNormalStatuses = new[] { "HK", "TK", "SC", "RR", "KK", "SS", "LK" };

    /// <summary>
    /// Needs a non-empty segments array once the status check passes, because First and Last throw
    /// on an empty array.
    /// </summary>
    private static void FindDifference(string[] normalStatuses, IFlightSegment[] segments, GdsTicketCoupon cpn,
        Difference difference, RoutePartTypeEnum routePart)
    {
        // A null or empty status list skips all status handling, so every segment is compared as
        // given.
        if (normalStatuses?.Length > 0)
        {
            // All returns true for an empty array, so empty segments with a non-empty status list
            // return here with only SegmentStatus set instead of throwing later.
            if (segments.All(s => normalStatuses.All(x => s.Status != x)))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;
                return;
            }

            if (segments.Any(s => normalStatuses.Any(x => s.Status == x)))
            {
                // Only segments with a normal status are compared from here on. For example,
                // statuses HK, UN, HK leave two segments, and 2 > 1 sets
                // ConnectionNumberIncreased.
                segments = segments.Where(s => normalStatuses.Any(x => s.Status == x)).ToArray();
                if (segments.Length > 1) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
            }
        }

        // Carrier, flight number and booking class are each flagged if any remaining segment
        // differs from the coupon.
        if (segments.Any(s => s.MarketingCarrierCode != cpn.CarrierCode)) difference.DifferenceType |= ComparedCouponParametersEnum.MarketingCarrier;
        if (segments.Any(s => !FlightNumberComparer.Default.Equals(s.FlightNumber, cpn.FlightNo))) difference.DifferenceType |= ComparedCouponParametersEnum.FlightNumber;
        if (segments.Any(s => s.ReservationClassCode != cpn.BookingClass)) difference.DifferenceType |= ComparedCouponParametersEnum.ClassOfService;
        // When the coupon has no departure time, the lifted comparison with null counts as
        // unequal, so DepartureDate and DepartureTime are both flagged.
        if (segments.First().DepartureDateTime.Date != cpn.DepartureDateTime?.Date) difference.DifferenceType |= ComparedCouponParametersEnum.DepartureDate;
        // Only hour and minute are compared, so 10:30:00 against 10:30:45 sets no flag, while the
        // same clock time on another date sets only DepartureDate.
        if (segments.First().DepartureDateTime.Hour != cpn.DepartureDateTime?.Hour || segments.First().DepartureDateTime.Minute != cpn.DepartureDateTime?.Minute) difference.DifferenceType |= ComparedCouponParametersEnum.DepartureTime;
        // The raw codes differ but PlaceCodeComparer treats them as equal. First takes precedence
        // over Return, and a coupon that is neither counts as AlternativeRoute.
        if (segments.First().DepartureCode != cpn.DepartureCode && PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, cpn.DepartureCode))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureButNotCity;
            if ((routePart & RoutePartTypeEnum.First) == RoutePartTypeEnum.First) difference.DifferenceType |= ComparedCouponParametersEnum.OriginButNotCity;
            else if ((routePart & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return) difference.DifferenceType |= ComparedCouponParametersEnum.ReturnButNotCity;
            else difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        // Complement of the case above: the comparer treats the codes as different places, so the
        // city-level flags are set instead.
        if (segments.First().DepartureCode != cpn.DepartureCode && !PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, cpn.DepartureCode))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureCity;
            if ((routePart & RoutePartTypeEnum.First) == RoutePartTypeEnum.First) difference.DifferenceType |= ComparedCouponParametersEnum.OriginCity;
            else if ((routePart & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return) difference.DifferenceType |= ComparedCouponParametersEnum.ReturnCity;
            else difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        // Unlike departure, Destination and Last are tested separately and can both be set.
        // AlternativeRoute is added only when neither bit is in routePart.
        if (segments.Last().ArrivalCode != cpn.ArrivalCode && PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, cpn.ArrivalCode))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalButNotCity;
            if ((routePart & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination) difference.DifferenceType |= ComparedCouponParametersEnum.DestinationButNotCity;
            if ((routePart & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last) difference.DifferenceType |= ComparedCouponParametersEnum.EndButNotCity;
            if ((routePart & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0) difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        if (segments.Last().ArrivalCode != cpn.ArrivalCode && !PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, cpn.ArrivalCode))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalCity;
            if ((routePart & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination) difference.DifferenceType |= ComparedCouponParametersEnum.DestinationCity;
            if ((routePart & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last) difference.DifferenceType |= ComparedCouponParametersEnum.EndCity;
            if ((routePart & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0) difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }

        // Several normal-status segments covering one coupon also mark an alternative route, on
        // top of ConnectionNumberIncreased.
        if (segments.Length > 1)
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
    }

    /// <summary>
    /// Returns null when the old time is missing or MinValue, or the new time is MinValue or
    /// MaxValue. Otherwise new minus old, so new 12:00 against old 10:30 gives +01:30, and an
    /// earlier new time gives a negative span.
    /// </summary>
    public static TimeSpan? CalculateTimeShift(DateTime newTime, DateTime? oldTime)
    {
        if (oldTime == null || oldTime == DateTime.MinValue) return null;
        if (newTime == DateTime.MinValue || newTime == DateTime.MaxValue) return null;

        return newTime - oldTime.Value;
    }

    /// <summary>
    /// Unlike the single-coupon overload, segments are not filtered by status, so cancelled or
    /// other abnormal segments still take part. Both arrays must be non-empty.
    /// </summary>
    private static void FindDifference(string[] normalStatuses, IFlightSegment[] segments, GdsTicketCoupon[] cpns,
        DifferenceV2 difference, RouteDescriptor tktRoute)
    {
        if (normalStatuses?.Length > 0)
        {
            if (segments.All(s => normalStatuses.All(x => s.Status != x)))
            {
                difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;
                return;
            }
        }

        // The first coupon anchors the departure checks and the last coupon anchors the arrival
        // checks, which assumes the coupons are in travel order.
        var firstCoupon = cpns.First();
        var lastCoupon = cpns.Last();

        // Carrier mismatches count only between a segment and a coupon that share a departure or
        // an arrival code. If every segment carrier equals every coupon carrier, nothing is
        // flagged.
        if (segments.Any(s => cpns.Any(cpn => (cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && s.MarketingCarrierCode != cpn.CarrierCode)) &&
            !segments.All(s => cpns.All(c => s.MarketingCarrierCode == c.CarrierCode))) difference.DifferenceType |= ComparedCouponParametersEnum.MarketingCarrier;
        // Flight numbers use the same endpoint pairing but have no all-equal guard, and numbers
        // are matched through FlightNumberComparer rather than by plain string equality.
        if (segments.Any(s => cpns.Any(cpn => (cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && !FlightNumberComparer.Default.Equals(s.FlightNumber, cpn.FlightNo)))) difference.DifferenceType |= ComparedCouponParametersEnum.FlightNumber;
        if (segments.Any(s => cpns.Any(cpn => (cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && s.ReservationClassCode != cpn.BookingClass)) &&
            !segments.All(s => cpns.All(c => s.ReservationClassCode == c.BookingClass))) difference.DifferenceType |= ComparedCouponParametersEnum.ClassOfService;

        // A date change also stores the shift from the coupon time to the segment time. With no
        // coupon time, the shift stays null while the flag is still set.
        if (segments.First().DepartureDateTime.Date != firstCoupon.DepartureDateTime?.Date)
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureDate;
            difference.DepartureShift = CalculateTimeShift(segments.First().DepartureDateTime, firstCoupon.DepartureDateTime);
        }

        // Writes the same shift value as the date check, so a change of both date and time leaves
        // one consistent DepartureShift.
        if (segments.First().DepartureDateTime.Hour != firstCoupon.DepartureDateTime?.Hour || segments.First().DepartureDateTime.Minute != firstCoupon.DepartureDateTime?.Minute)
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureTime;
            difference.DepartureShift = CalculateTimeShift(segments.First().DepartureDateTime, firstCoupon.DepartureDateTime);
        }

        if (segments.First().DepartureCode != firstCoupon.DepartureCode && PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, firstCoupon.DepartureCode))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureButNotCity;
            // The route part is worked out only when a departure mismatch exists, from where the
            // first coupon sits in tktRoute.
            var type = GetCouponType(firstCoupon, tktRoute);
            if ((type & RoutePartTypeEnum.First) == RoutePartTypeEnum.First) difference.DifferenceType |= ComparedCouponParametersEnum.OriginButNotCity;
            else if ((type & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return) difference.DifferenceType |= ComparedCouponParametersEnum.ReturnButNotCity;
            else difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        if (segments.First().DepartureCode != firstCoupon.DepartureCode && !PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, firstCoupon.DepartureCode))
        {
            var type = GetCouponType(firstCoupon, tktRoute);
            difference.DifferenceType |= ComparedCouponParametersEnum.DepartureCity;
            if ((type & RoutePartTypeEnum.First) == RoutePartTypeEnum.First) difference.DifferenceType |= ComparedCouponParametersEnum.OriginCity;
            else if ((type & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return) difference.DifferenceType |= ComparedCouponParametersEnum.ReturnCity;
            else difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        // Arrival uses the last coupon's route part. Destination and Last are independent flags,
        // and AlternativeRoute is set only when neither applies.
        if (segments.Last().ArrivalCode != lastCoupon.ArrivalCode && PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, lastCoupon.ArrivalCode))
        {
            var type = GetCouponType(lastCoupon, tktRoute);
            difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalButNotCity;
            if ((type & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination) difference.DifferenceType |= ComparedCouponParametersEnum.DestinationButNotCity;
            if ((type & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last) difference.DifferenceType |= ComparedCouponParametersEnum.EndButNotCity;
            if ((type & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0) difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
        if (segments.Last().ArrivalCode != lastCoupon.ArrivalCode && !PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, lastCoupon.ArrivalCode))
        {
            var type = GetCouponType(lastCoupon, tktRoute);
            difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalCity;
            if ((type & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination) difference.DifferenceType |= ComparedCouponParametersEnum.DestinationCity;
            if ((type & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last) difference.DifferenceType |= ComparedCouponParametersEnum.EndCity;
            if ((type & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0) difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }

        // A different leg count, or no segment whose departure and arrival both match some coupon,
        // marks an alternative route. For example, two segments against one coupon are flagged
        // even when the endpoints match.
        if ((segments.Length != cpns.Length) || (!segments.Any(s => cpns.Any(c => s.DepartureCode == c.DepartureCode && s.ArrivalCode == c.ArrivalCode))))
        {
            difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
        }
    }
}
