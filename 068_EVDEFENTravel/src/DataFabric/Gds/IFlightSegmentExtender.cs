/*
 * Decides whether two flight segments describe the same booked flight, each helper comparing a
 * different set of fields. All of them compare trimmed departure and arrival codes. Flags let
 * callers skip the flight number or the status. Statuses are mostly compared after
 * GdsTinyFlightSegment.NormalizeStatus, and flight numbers mostly through
 * FlightNumberComparer.Default. IsParent adds a date fallback for segments that have no arrival
 * time.
 */
using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public static class IFlightSegmentExtender
    {
        /// <summary>
        /// Flight numbers are compared here as plain trimmed strings. The status test passes if
        /// either the old statuses or the new statuses match. Two null segments compare equal,
        /// because every null-conditional comparison becomes null == null.
        /// </summary>
        public static bool EqualsToOther(
            this GdsTinyFlightSegment left,
            GdsTinyFlightSegment right,
            bool withoutStatuses = false,
            bool withoutFlightNumber = false)
        {
            return left?.DepartureCode?.Trim() == right?.DepartureCode?.Trim() &&
                left?.ArrivalCode?.Trim() == right?.ArrivalCode?.Trim() &&
                    (withoutFlightNumber || left?.FlightNumber?.Trim() == right?.FlightNumber?.Trim()) &&
                        (withoutStatuses || left?.NormalizedOldStatus?.Trim() == right?.NormalizedOldStatus?.Trim() || left?.NormalizedNewStatus?.Trim() == right?.NormalizedNewStatus?.Trim());
        }

        /// <summary>
        /// Compares a full segment with a tiny one. The left Status is trimmed, cut with Left(2)
        /// and normalized, then compared with the right NewStatus after the same steps. If Status
        /// is null, null is what reaches NormalizeStatus.
        /// </summary>
        public static bool EqualsToOther(
            this GdsFlightSegment left,
            GdsTinyFlightSegment right,
            bool withoutStatuses = false,
            bool withoutFlightNumber = false)
        {
            return left?.DepartureCode?.Trim() == right?.DepartureCode?.Trim() &&
                left?.ArrivalCode?.Trim() == right?.ArrivalCode?.Trim() &&
                    (withoutFlightNumber || FlightNumberComparer.Default.Equals(left?.FlightNumber, right?.FlightNumber)) &&
                        (withoutStatuses || GdsTinyFlightSegment.NormalizeStatus(left?.Status?.Trim().Left(2)) == GdsTinyFlightSegment.NormalizeStatus(right?.NewStatus?.Trim().Left(2)));
        }

        /// <summary>
        /// When flight numbers are compared, the marketing carrier must also match, and
        /// withoutFlightNumber skips both checks. Status is read the same way on both sides.
        /// </summary>
        public static bool Same(
            this IFlightSegment left,
            IFlightSegment right,
            bool withoutStatuses = false,
            bool withoutFlightNumber = false)
        {
            return left?.DepartureCode?.Trim() == right?.DepartureCode?.Trim() &&
                left?.ArrivalCode?.Trim() == right?.ArrivalCode?.Trim() &&
                    (withoutFlightNumber || left?.MarketingCarrierCode == right?.MarketingCarrierCode && FlightNumberComparer.Default.Equals(left?.FlightNumber, right?.FlightNumber)) &&
                        (withoutStatuses || GdsTinyFlightSegment.NormalizeStatus(left?.Status?.Trim().Left(2)) == GdsTinyFlightSegment.NormalizeStatus(right?.Status?.Trim().Left(2)));
        }

        /// <summary>
        /// Adds exact departure and arrival times and the reservation class code to the checks in
        /// Same. Neither flag can skip these fields, and the class code is compared without
        /// trimming.
        /// </summary>
        public static bool StrongSame(
            this IFlightSegment left,
            IFlightSegment right,
            bool withoutStatuses = false,
            bool withoutFlightNumber = false)
        {
            return left?.DepartureCode?.Trim() == right?.DepartureCode?.Trim() &&
                left?.ArrivalCode?.Trim() == right?.ArrivalCode?.Trim() &&
                    left?.DepartureDateTime == right?.DepartureDateTime &&
                        left?.ArrivalDateTime == right?.ArrivalDateTime &&
                            (withoutFlightNumber || left?.MarketingCarrierCode == right?.MarketingCarrierCode && FlightNumberComparer.Default.Equals(left?.FlightNumber, right?.FlightNumber)) &&
                                (withoutStatuses || GdsTinyFlightSegment.NormalizeStatus(left?.Status?.Trim().Left(2)) == GdsTinyFlightSegment.NormalizeStatus(right?.Status?.Trim().Left(2))) &&
                                    left?.ReservationClassCode == right?.ReservationClassCode;
        }

        /// <summary>
        /// Unlike the other helpers, a null on either side returns false here.
        /// </summary>
        public static bool IsParent(this GdsTinyFlightSegment parent, GdsTinyFlightSegment child)
        {
            if (parent == null || child == null)
                return false;

            // When both arrival times are set, departure and arrival times must match exactly. If
            // either one is DateTime.MinValue, only DepartureMonth and DepartureDay must match.
            // For example, a child with no arrival time still matches a parent departing on the
            // same month and day at another hour. Carrier, flight number and class code are
            // required in both cases.
            return (parent.DepartureCode?.Trim() == child.DepartureCode?.Trim() &&
                parent.ArrivalCode?.Trim() == child.ArrivalCode?.Trim() &&
                    ((parent.ArrivalDateTime != DateTime.MinValue && child.ArrivalDateTime != DateTime.MinValue &&
                        parent.DepartureDateTime == child.DepartureDateTime && parent.ArrivalDateTime == child.ArrivalDateTime) ||
                        ((parent.ArrivalDateTime == DateTime.MinValue || child.ArrivalDateTime == DateTime.MinValue) &&
                            parent.DepartureMonth == child.DepartureMonth && parent.DepartureDay == child.DepartureDay)) &&
                                parent.MarketingCarrierCode == child.MarketingCarrierCode &&
                                    FlightNumberComparer.Default.Equals(parent.FlightNumber, child.FlightNumber) &&
                                        ((parent.ArrivalDateTime != DateTime.MinValue && child.ArrivalDateTime != DateTime.MinValue &&
                                            (parent.Status?.Trim() == child.Status?.Trim() ||
                                            GdsTinyFlightSegment.NormalizeStatus(parent.NewStatus) == GdsTinyFlightSegment.NormalizeStatus(child.OldStatus) ||
                                            GdsTinyFlightSegment.NormalizeStatus(parent.NewStatus) == GdsTinyFlightSegment.NormalizeStatus(child.NewStatus))) ||
                                        ((parent.ArrivalDateTime == DateTime.MinValue || child.ArrivalDateTime == DateTime.MinValue) &&
                                            (parent.Status?.Trim() == child.Status?.Trim() ||
                                            GdsTinyFlightSegment.NormalizeStatus(parent.NewStatus) == GdsTinyFlightSegment.NormalizeStatus(child.OldStatus) ||
                                            GdsTinyFlightSegment.NormalizeStatus(parent.NewStatus) == GdsTinyFlightSegment.NormalizeStatus(child.NewStatus) ||
                                            (parent.NewStatus == "TK" && child.OldStatus == "HK")))) &&
                                                parent.ReservationClassCode == child.ReservationClassCode);
        }
    }
}
