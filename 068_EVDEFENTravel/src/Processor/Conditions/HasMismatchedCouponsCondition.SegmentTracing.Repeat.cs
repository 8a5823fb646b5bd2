/*
 * Static helpers that compare a ticket's coupons with a booking's flight itinerary. They choose a
 * start date from the issue date or from schedule changes, match each coupon to an itinerary
 * segment, and follow schedule changes from an old flight to the segments now in the itinerary.
 * They also tag a coupon's role in a route and compute time shifts. FindCurrentSegment calls
 * itself recursively and drops the change it just used each time, so it works down the chain of
 * changes until an itinerary segment matches. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Model;
using EVDEFEN.Travel.Processor.Errors;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition : GdsBookingCondition
{
    /// <summary>
    /// Returns the ticket issue date, but if that date has no time of day, uses a schedule-change
    /// time instead. Changes are visited newest first, and each coupon is consumed by the first
    /// change that matches it. Example: a change at 10:00 matches coupon A and one at 08:00 matches
    /// coupon B, so the result is 08:00. If the 08:00 change matched only A, A would already be
    /// gone and the result would stay 10:00.
    /// </summary>
    private static DateTime? GetStartDate(GdsTicket tkt, GdsTicketCoupon[] coupons,
        GdsScheduleChangeEx[] scheduleChanges)
    {
        DateTime? processDateUtc = tkt.IssuedDate;

        // A null issue date makes this comparison false, so null is returned unchanged.
        if (processDateUtc?.TimeOfDay == TimeSpan.Zero)
        {
            // MaxValue marks that no change has matched yet.
            DateTime lastRefundOfCurrentCoupons = DateTime.MaxValue;
            List<GdsTicketCoupon> oldSegments = new(coupons);

            foreach (var sc in scheduleChanges.OrderByDescending(x => x.ChangeTimeUtc))
            {
                // Walks backwards so that RemoveAt does not shift the coupons still to be visited.
                for (int i = oldSegments.Count - 1; i >= 0; i--)
                {
                    var seg = oldSegments[i];

                    if (sc.HasSameSegment(new[] { seg.FlightSegmentDescriptor }))
                    {
                        lastRefundOfCurrentCoupons = sc.ChangeTimeUtc;
                        oldSegments.RemoveAt(i);
                    }
                }
            }

            // If no change matched any coupon, the date-only issue date is kept.
            if (lastRefundOfCurrentCoupons != DateTime.MaxValue)
                processDateUtc = lastRefundOfCurrentCoupons;
        }

        return processDateUtc;
    }

    /// <summary>
    /// Adds one DifferenceV2 to diffs for each coupon that finds an itinerary segment with a status
    /// in normalStatuses. A coupon with no match sets the result to false, but the loop keeps
    /// going. An empty coupon array returns true.
    /// </summary>
    private static bool FastCompare(List<DifferenceV2> diffs, IFlightSegment[] itinerary,
        GdsTicketCoupon[] coupons,
        string[] normalStatuses, ComparedCouponParametersEnum differenceFilter)
    {
        bool res = true;

        foreach (GdsTicketCoupon coupon in coupons)
        {
            // Tries the plain EqualSegment match first and falls back to the overload called with
            // true only when the first finds nothing.
            IFlightSegment seg = itinerary.FirstOrDefault(x =>
                                     coupon.EqualSegment(x) && normalStatuses.Any(s => s == x.Status)) ??
                                 itinerary.FirstOrDefault(x =>
                                     coupon.EqualSegment(x, true) && normalStatuses.Any(s => s == x.Status));

            if (seg == null)
                res = false;
            else
                diffs.Add(new DifferenceV2(new[] { coupon }, new[] { seg }, differenceFilter,
                    ComparedCouponParametersEnum.Undefined));
        }

        return res;
    }

    /// <summary>
    /// определяет сегменты, которые связаны с указанным коммерческим сегментом
    /// </summary>
    public static IFlightSegment[] FindCurrentSegment(GdsScheduleChangeEx[] scheduleChanges, string departureCode,
        string arrivalCode,
        DateTime? departureDateTime, string flightNo, IFlightSegment[] itinerary)
    {
        // Takes the most recent change whose old segments hold the queried flight: same airports,
        // same departure date, and an equal flight number by FlightNumberComparer. A null
        // departureDateTime never equals a date, so the method returns null.
        GdsScheduleChangeEx sc = scheduleChanges.OrderByDescending(x => x.ChangeTimeUtc)
            .FirstOrDefault(y => y.OldSegments.Any(x =>
                x.DepartureCode == departureCode && x.ArrivalCode == arrivalCode &&
                x.DepartureDateTime.Date == departureDateTime?.Date &&
                FlightNumberComparer.Default.Equals(x.FlightNumber, flightNo)));

        if (sc == null) return null;

        GdsTinyFlightSegment? scOldSegment = sc.OldSegments.FirstOrDefault(x =>
            x.DepartureCode == departureCode && x.ArrivalCode == arrivalCode &&
            x.DepartureDateTime.Date == departureDateTime?.Date && FlightNumberComparer.Default.Equals(x.FlightNumber, flightNo));

        if (scOldSegment == null) return null;

        // If the itinerary still holds the old flight itself, it is the current segment.
        IFlightSegment direct = itinerary.FirstOrDefault(seg =>
            seg.DepartureCode == scOldSegment.DepartureCode && seg.ArrivalCode == scOldSegment.ArrivalCode &&
            seg.DepartureDateTime.Date == scOldSegment.DepartureDateTime.Date &&
            FlightNumberComparer.Default.Equals(seg.FlightNumber, scOldSegment.FlightNumber));

        if (direct != null)
            return new[] { direct };

        // More old connections than new: the change merged the route into fewer legs.
        if (sc.OldConnectionPointCount > sc.NewConnectionPointCount)
        {
            GdsTinyFlightSegment scNewSegment = sc.CurrentActualSegments.FirstOrDefault(y =>
                y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);

            if (scNewSegment != null)
            {
                direct = itinerary.FirstOrDefault(seg =>
                    seg.DepartureCode == scNewSegment.DepartureCode && seg.ArrivalCode == scNewSegment.ArrivalCode &&
                    seg.DepartureDateTime.Date == scNewSegment.DepartureDateTime.Date &&
                    FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));

                if (direct != null)
                    return new[] { direct };
            }

            // Picks the first current leg when the queried departure is the change's origin, the
            // last when the arrival is its destination, and otherwise a new segment that shares an
            // endpoint.
            if (departureCode == sc.OldDepartureCode || departureCode == sc.NewDepartureCode)
            {
                scNewSegment = sc.CurrentActualSegments.FirstOrDefault();
            }
            else if (arrivalCode == sc.OldArrivalCode || arrivalCode == sc.NewArrivalCode)
            {
                scNewSegment = sc.CurrentActualSegments.LastOrDefault();
            }
            else
            {
                scNewSegment = sc.NewSegments.FirstOrDefault(y =>
                    y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);
            }

            if (scNewSegment == null) return null;

            direct = itinerary.FirstOrDefault(seg =>
                seg.DepartureCode == scNewSegment.DepartureCode && seg.ArrivalCode == scNewSegment.ArrivalCode &&
                seg.DepartureDateTime.Date == scNewSegment.DepartureDateTime.Date &&
                FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));

            return direct != null ? new[] { direct } : null;
        }
        else if (sc.OldConnectionPointCount == sc.NewConnectionPointCount)
        {
            // Same connection count: a one-for-one swap. Current actual segments are preferred,
            // with the new segments as fallback.
            GdsTinyFlightSegment scNewSegment =
                sc.CurrentActualSegments.FirstOrDefault(y =>
                    y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode) ??
                sc.NewSegments.FirstOrDefault(y =>
                    y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode);

            if (scNewSegment == null) return null;

            direct = itinerary.FirstOrDefault(seg =>
                seg.DepartureCode == scNewSegment.DepartureCode && seg.ArrivalCode == scNewSegment.ArrivalCode &&
                seg.DepartureDateTime.Date == scNewSegment.DepartureDateTime.Date &&
                FlightNumberComparer.Default.Equals(seg.FlightNumber, scNewSegment.FlightNumber));

            if (direct != null)
                return new[] { direct };

            // Stops when the replacement is the queried flight itself, compared to the minute, so
            // the recursion cannot loop on the same flight.
            if (departureCode == scNewSegment.DepartureCode && arrivalCode == scNewSegment.ArrivalCode &&
                departureDateTime?.RoundToMinutes() == scNewSegment.DepartureDateTime.RoundToMinutes() &&
                flightNo == scNewSegment.FlightNumber) return null;

            // Recurses with this change excluded, so each call has fewer changes and the depth is
            // bounded by their number.
            return FindCurrentSegment(scheduleChanges.Except(new[] { sc }).ToArray(), scNewSegment.DepartureCode,
                scNewSegment.ArrivalCode,
                scNewSegment.DepartureDateTime, scNewSegment.FlightNumber, itinerary);
        }

        // More connections now: the old flight was split, so every new segment sharing an endpoint
        // with it counts.
        GdsTinyFlightSegment[] scNewSegments =
            sc.NewSegments.Where(y => y.DepartureCode == scOldSegment.DepartureCode ||
                                      y.ArrivalCode == scOldSegment.ArrivalCode).ToArray();

        IFlightSegment[] segments = itinerary.Where(seg =>
            scNewSegments.Any(scSeg => seg.DepartureCode == scSeg.DepartureCode && seg.ArrivalCode == scSeg.ArrivalCode &&
                                       seg.DepartureDateTime.Date == scSeg.DepartureDateTime.Date &&
                                       FlightNumberComparer.Default.Equals(seg.FlightNumber, scSeg.FlightNumber)))
            .ToArray();

        // If none of the split legs is in the itinerary, each leg is traced further. Null results
        // become empty, so this branch returns an array, possibly empty, rather than null.
        if (segments.Length == 0)
        {
            return scNewSegments.SelectMany(x =>
                FindCurrentSegment(scheduleChanges.Where(c => c != sc).ToArray(), x.DepartureCode, x.ArrivalCode,
                    x.DepartureDateTime, x.FlightNumber, itinerary) ?? Array.Empty<IFlightSegment>()).ToArray();
        }

        return segments;
    }

    /// <summary>
    /// Combines role flags with bitwise OR. Example: coupon 1 leaving from the route's start and
    /// arriving at its destination gets First and Destination. Return applies only to coupon
    /// numbers above 1. A null route yields Other.
    /// </summary>
    public static RoutePartTypeEnum GetCouponType(GdsTicketCoupon cpn, RouteDescriptor route)
    {
        RoutePartTypeEnum res = RoutePartTypeEnum.Other;

        if (route == null) return res;

        if (cpn.CouponNo == 1 && route.StartFromCode == cpn.DepartureCode)
            res |= RoutePartTypeEnum.First;

        if (route.DestinationCode == cpn.ArrivalCode)
            res |= RoutePartTypeEnum.Destination;

        if (cpn.CouponNo > 1 && route.ReturnFromCode == cpn.DepartureCode)
            res |= RoutePartTypeEnum.Return;

        if (route.EndRoute == cpn.ArrivalCode)
            res |= RoutePartTypeEnum.Last;

        return res;
    }

    /// <summary>
    /// Returns null when either time is missing, or set to MinValue or, for newTime, MaxValue.
    /// Example: new 14:30 and old 12:00 give +2:30, and a move to an earlier time gives a negative
    /// span.
    /// </summary>
    public static TimeSpan? CalculateTimeShift(DateTime newTime, DateTime? oldTime)
    {
        if (oldTime == null || oldTime.Value == DateTime.MinValue) return null;
        if (newTime == DateTime.MinValue || newTime == DateTime.MaxValue) return null;

        return newTime - oldTime;
    }

}
