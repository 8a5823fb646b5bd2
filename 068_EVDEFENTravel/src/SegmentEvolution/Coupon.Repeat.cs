/*
 * Holds one ticket coupon's flight details together with a UTC window in which the ticket was
 * issued. The JSON constructor takes an exact issue time, so the window is a single instant. The
 * GDS constructor throws InvalidOperationException when arrival, departure time, carrier, flight
 * number or booking class is missing, and derives the window from the issue date and an optional
 * time zone. MatchesSegment and GetSegmentKey compare or key the coupon against flight segments.
 */
using System;
using System.Text.Json.Serialization;
using NodaTime; 
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

public class Coupon
{
  [JsonConstructor]
  public Coupon(int couponNumber, string departureCode, string arrivalCode, DateTime departureDateTime,
    string marketingCarrierCode, string flightNumber, string reservationClassCode, DateTime issueUtc)
  {
    CouponNumber = couponNumber;
    DepartureCode = departureCode;
    ArrivalCode = arrivalCode;
    DepartureDateTime = departureDateTime;
    MarketingCarrierCode = marketingCarrierCode;
    FlightNumber = flightNumber;
    ReservationClassCode = reservationClassCode;

    // SpecifyKind only relabels the value as UTC and does not shift it by any offset.
    EarliestIssueUtc = DateTime.SpecifyKind(issueUtc, DateTimeKind.Utc);
    LatestIssueUtc = EarliestIssueUtc;
  }

  public Coupon(GdsTicketCoupon coupon, DateTime? issueDate, DateTimeZone issueTimeZone)
  {
    CouponNumber = coupon.CouponNo;
    DepartureCode = coupon.DepartureCode;
    ArrivalCode = coupon.ArrivalCode ?? throw new InvalidOperationException("ArrivalCode is null");
    DepartureDateTime =
      coupon.DepartureDateTime ?? throw new InvalidOperationException("DepartureDateTime is null");
    MarketingCarrierCode = coupon.CarrierCode ?? throw new InvalidOperationException("CarrierCode is null");
    FlightNumber = coupon.FlightNo ?? throw new InvalidOperationException("FlightNo is null");
    ReservationClassCode = coupon.BookingClass ?? throw new InvalidOperationException("BookingClass is null");

    if (issueDate.HasValue)
    {
      // A time of exactly 00:00 is read as a date with no time, so a ticket issued at midnight
      // gets a day-long window.
      if (issueDate.Value.TimeOfDay != TimeSpan.Zero)
      {
        // Issue date is authoritative
        EarliestIssueUtc = issueDate.Value;
        LatestIssueUtc = issueDate.Value;
      }
      else
      {
        // Issue date has no specified time, ok, that can happen, edge cases can be weird
        if (issueTimeZone != null)
        {
          //terminal airport time zone so one can calculate the window based on intercontinental time zones
          var date = DateTime.SpecifyKind(issueDate.Value.Date, DateTimeKind.Unspecified);
          // The window runs from local midnight to the last tick of that local day, converted to
          // UTC. For a zone at UTC+2 this gives 22:00 UTC on the previous day through
          // 21:59:59.9999999 UTC on the date itself. AtLeniently resolves local times that fall in
          // a daylight-saving gap or overlap instead of throwing.
          EarliestIssueUtc = issueTimeZone.AtLeniently(LocalDateTime.FromDateTime(date)).ToDateTimeUtc();
          LatestIssueUtc = issueTimeZone.AtLeniently(LocalDateTime.FromDateTime(date.AddDays(1).AddTicks(-1)))
            .ToDateTimeUtc();
        }
        else
        {
          //fallback to the maximum/minimum windows possible the globe
          EarliestIssueUtc = DateTime.SpecifyKind(issueDate.Value.Date, DateTimeKind.Unspecified).AddHours(-14);
          // With no zone, the window is widened to cover every offset from UTC+14 to UTC-12. It
          // starts 14 hours before the date's midnight and ends 12 hours after its last tick.
          LatestIssueUtc =
            DateTime.SpecifyKind(issueDate.Value.Date.AddDays(1).AddTicks(-1), DateTimeKind.Unspecified)
              .AddHours(12);
        }
      }
    }
    else
    {
      // With no issue date, any issue time is accepted and IsExactIssueTime is false.
      EarliestIssueUtc = DateTime.MinValue;
      LatestIssueUtc = DateTime.MaxValue;
    }
  }

  public int CouponNumber { get; }

  public string DepartureCode { get; }

  public string ArrivalCode { get; }

  public DateTime DepartureDateTime { get; }

  public string MarketingCarrierCode { get; }

  public string FlightNumber { get; }

  public string ReservationClassCode { get; }

  public DateTime EarliestIssueUtc { get; }
  public DateTime LatestIssueUtc { get; }
  
  public bool IsExactIssueTime => EarliestIssueUtc == LatestIssueUtc;


  public bool MatchesSegment(GdsTinyFlightSegment segment)
  {
    if (segment == null)
      return false;

    // Only the month and day of departure are compared, so the year is ignored. Flight numbers go
    // through FlightNumberComparer rather than plain string equality.
    return segment.DepartureCode == DepartureCode &&
           segment.ArrivalCode == ArrivalCode &&
           segment.MarketingCarrierCode == MarketingCarrierCode &&
           FlightNumberComparer.Default.Equals(segment.FlightNumber, FlightNumber) &&
           segment.ReservationClassCode == ReservationClassCode &&
           segment.DepartureMonth == DepartureDateTime.Month &&
           segment.DepartureDay == DepartureDateTime.Day;
  }

  /// <summary>
  /// Creates a fast lookup key for this coupon
  /// </summary>
  public string GetSegmentKey()
  {
    // The parts are joined with no separator, and class and date are left out, so coupons for the
    // same flight on different days share a key.
    return DepartureCode + ArrivalCode + MarketingCarrierCode + FlightNumber;
  }
}
