/*
 * Holds one flight coupon's route, carrier, flight, booking class and departure time, together
 * with a UTC window in which the ticket was issued. It is built either from serialized fields with
 * an exact issue instant or from a GDS ticket coupon. In the GDS case, missing fields either throw
 * or get placeholder values, and a date-only issue date is widened into a window. MatchesSegment
 * compares the coupon to a GDS flight segment, and GetSegmentKey gives a key built from route and
 * flight.
 */
using System;
using System.Text.Json.Serialization;
using NodaTime;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution
{
    public class Coupon
    {
        public int CouponNumber { get; }
        public string DepartureCode { get; }
        public string ArrivalCode { get; }
        public DateTime DepartureDateTime { get; }
        public string MarketingCarrierCode { get; }
        public string FlightNumber { get; }
        public string ReservationClassCode { get; }
        public DateTime EarliestIssueUtc { get; }
        public DateTime LatestIssueUtc { get; }
        /// <summary>
        /// True for coupons built by the JSON constructor and for GDS coupons whose issue date
        /// carries a time other than midnight. False for date-only or missing issue dates.
        /// </summary>
        public bool IsExactIssueTime => EarliestIssueUtc == LatestIssueUtc;

        [JsonConstructor]
        public Coupon(int couponNumber, string departureCode, string arrivalCode,
            DateTime departureDateTime, string marketingCarrierCode, string flightNumber,
            string reservationClassCode, DateTime issueUtc)
        {
            CouponNumber = couponNumber;
            DepartureCode = departureCode;
            ArrivalCode = arrivalCode;
            DepartureDateTime = departureDateTime;
            MarketingCarrierCode = marketingCarrierCode;
            FlightNumber = flightNumber;
            ReservationClassCode = reservationClassCode;
            // SpecifyKind only relabels the value as UTC without converting it, so the serialized
            // time must already be in UTC.
            EarliestIssueUtc = DateTime.SpecifyKind(issueUtc, DateTimeKind.Utc);
            LatestIssueUtc = EarliestIssueUtc;
        }

        public Coupon(GdsTicketCoupon coupon, DateTime? issueDate, DateTimeZone issueTimeZone,
            bool supplyMissedData = false)
        {
            CouponNumber = coupon.CouponNo;
            DepartureCode = coupon.DepartureCode;
            // With supplyMissedData a missing value becomes a dash placeholder instead of
            // throwing; DepartureCode is copied as it is without this check.
            ArrivalCode = coupon.ArrivalCode ??
                          (supplyMissedData
                              ? "--"
                              : throw new InvalidOperationException(
                                  $"Ticket {coupon.TicketNo}, coupon {coupon.CouponNo} has incomplete coupon data: arrival airport code is missing."));
            // Using DateTime.MaxValue as the placeholder makes MatchesSegment compare against
            // month 12, day 31.
            DepartureDateTime = coupon.DepartureDateTime ??
                                (supplyMissedData
                                    ? DateTime.MaxValue
                                    : throw new InvalidOperationException(
                                        $"Ticket {coupon.TicketNo}, coupon {coupon.CouponNo} has incomplete coupon data: departure date and time is missing."));
            MarketingCarrierCode = coupon.CarrierCode ??
                                   (supplyMissedData
                                       ? "--"
                                       : throw new InvalidOperationException(
                                           $"Ticket {coupon.TicketNo}, coupon {coupon.CouponNo} has incomplete coupon data: marketing carrier code is missing."));
            FlightNumber = coupon.FlightNo ??
                           (supplyMissedData
                               ? "----"
                               : throw new InvalidOperationException(
                                   $"Ticket {coupon.TicketNo}, coupon {coupon.CouponNo} has incomplete coupon data: flight number is missing."));
            ReservationClassCode = coupon.BookingClass ??
                                   (supplyMissedData
                                       ? "-"
                                       : throw new InvalidOperationException(
                                           $"Ticket {coupon.TicketNo}, coupon {coupon.CouponNo} has incomplete coupon data: booking class is missing."));
            if (issueDate.HasValue)
            {
                // A value exactly at midnight is read as a date without a time, so a real issue at
                // 00:00 takes the window branch below.
                if (issueDate.Value.TimeOfDay != TimeSpan.Zero)
                {
                    EarliestIssueUtc = issueDate.Value;
                    LatestIssueUtc = issueDate.Value;
                }
                else
                {
                    if (issueTimeZone != null)
                    {
                        DateTime day = DateTime.SpecifyKind(issueDate.Value.Date, DateTimeKind.Unspecified);
                        // AtLeniently resolves local times that daylight-saving changes skip or
                        // repeat instead of throwing. The window therefore runs from the first to
                        // the last tick of the local day, expressed in UTC.
                        EarliestIssueUtc = issueTimeZone.AtLeniently(LocalDateTime.FromDateTime(day)).ToDateTimeUtc();
                        LatestIssueUtc = issueTimeZone
                            .AtLeniently(LocalDateTime.FromDateTime(day.AddDays(1).AddTicks(-1))).ToDateTimeUtc();
                    }
                    else
                    {
                        // We don't know the timezone, take extreme earliest and latest times (UTC offset range is from -12 to +14)
                        EarliestIssueUtc =
                            DateTime.SpecifyKind(issueDate.Value.Date, DateTimeKind.Unspecified).AddHours(-14);
                        // Together with the line above, this gives a window from 14 hours before
                        // the day's midnight to 12 hours after its last tick, about 50 hours wide.
                        LatestIssueUtc = DateTime
                            .SpecifyKind(issueDate.Value.Date.AddDays(1).AddTicks(-1), DateTimeKind.Unspecified)
                            .AddHours(12);
                    }
                }
            }
            else
            {
                // Without an issue date the window is unbounded, so IsExactIssueTime is false.
                EarliestIssueUtc = DateTime.MinValue;
                LatestIssueUtc = DateTime.MaxValue;
            }
        }

        public bool MatchesSegment(GdsTinyFlightSegment segment)
        {
            if (segment == null) return false;

            // Match departure airport
            if (segment.DepartureCode != this.DepartureCode) return false;

            // Match arrival airport
            if (segment.ArrivalCode != this.ArrivalCode) return false;

            // Match carrier
            if (segment.MarketingCarrierCode != this.MarketingCarrierCode) return false;

            // Match flight number
            if (!FlightNumberComparer.Default.Equals(segment.FlightNumber, this.FlightNumber)) return false;

            // Match booking class
            if (segment.ReservationClassCode != this.ReservationClassCode) return false;

            // Match departure date (day and month)
            if (segment.DepartureMonth != DepartureDateTime.Month) return false;
            // The year is not compared, so a segment on the same day and month of another year
            // also matches.
            return segment.DepartureDay == DepartureDateTime.Day;
        }

        public string GetSegmentKey()
        {
            // The parts are joined without separators and leave out the date and booking class, so
            // all coupons on the same route, carrier and flight number share a key.
            return $"{DepartureCode}{ArrivalCode}{MarketingCarrierCode}{FlightNumber}";
        }
    }
}
