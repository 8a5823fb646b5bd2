using System;
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public static class CouponInfoTypeExtensions
{
    /// <summary>
    /// The coupon's own flight matcher: true when the coupon carries its reservation data
    /// (airline, flight number and flight date) and the segment has the same marketing carrier,
    /// flight number and departure date, and the same origin and destination where the coupon
    /// gives them. A coupon without reservation data matches no segment.
    /// </summary>
    public static bool ObtainIsFlightProc(this CouponInfoType9 coupon, GdsFlightSegment segment)
    {
        if (coupon == null || segment == null) return false;
        var airline = coupon.ResAirlineDesig;
        var flightNumber = coupon.ResFlightNumber?.Value;
        if (string.IsNullOrWhiteSpace(airline) || string.IsNullOrWhiteSpace(flightNumber) || !coupon.ResDateOfFlightSpecified)
            return false;
        var origin = coupon.ResOriginAirportCityCode?.Value;
        var destination = coupon.ResDesigAirportCityCode?.Value;
        return string.Equals(segment.MarketingCarrierCode, airline, StringComparison.OrdinalIgnoreCase)
            && string.Equals(segment.FlightNumber?.TrimStart('0'), flightNumber.TrimStart('0'), StringComparison.OrdinalIgnoreCase)
            && segment.DepartureDateTime.Date == coupon.ResDateOfFlight.Date
            && (string.IsNullOrWhiteSpace(origin) || string.Equals(segment.DepartureCode, origin, StringComparison.OrdinalIgnoreCase))
            && (string.IsNullOrWhiteSpace(destination) || string.Equals(segment.ArrivalCode, destination, StringComparison.OrdinalIgnoreCase));
    }
}
