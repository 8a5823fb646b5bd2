/*
 * Holds one booked ancillary service for a passenger on one flight leg, with its service type,
 * codes, quantity and total price, and lets callers match it to a flight segment or a GDS
 * optional-service coupon through two overloads that apply the same five checks.
 */
using System;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// As a record it gets value equality over all fields, so two instances with the same values
/// compare equal.
/// </summary>
public record BookedAncillaryService(
    string PaxIndex,
    string DepartureCode,
    string ArrivalCode,
    string FlightNumber,
    DateTime? DepartureDate,
    OptionalServiceTypeEnum ServiceType,
    string Quantity,
    string SupplierCode,
    string SsrCode,
    string RficCode,
    string RficSubcode,
    string Name,
    MoneyValue TotalPrice,
    bool? IsPrivate
)
{
    /// <summary>
    /// Airports and carrier match ignoring case, and only calendar dates are compared, so departure
    /// times may differ. A null DepartureDate never matches.
    /// </summary>
    public bool EqualSegment(IFlightSegment flightSegment) =>
        string.Equals(flightSegment.DepartureCode, DepartureCode, StringComparison.OrdinalIgnoreCase)
        && string.Equals(flightSegment.ArrivalCode, ArrivalCode, StringComparison.OrdinalIgnoreCase)
        && string.Equals(flightSegment.MarketingCarrierCode, SupplierCode, StringComparison.OrdinalIgnoreCase)
        && EVDEFEN.Travel.DataFabric.Comparer.FlightNumberComparer.Default.Equals(flightSegment.FlightNumber, FlightNumber)
        && flightSegment.DepartureDateTime.Date == DepartureDate?.Date;

    /// <summary>
    /// Same rules as the segment overload, but the supplier is checked against the coupon's
    /// CarrierCode.
    /// </summary>
    public bool EqualSegment(GdsOptionalServiceCoupon optionalServiceCoupon) =>
        string.Equals(optionalServiceCoupon.DepartureCode, DepartureCode, StringComparison.OrdinalIgnoreCase)
        && string.Equals(optionalServiceCoupon.ArrivalCode, ArrivalCode, StringComparison.OrdinalIgnoreCase)
        && string.Equals(optionalServiceCoupon.CarrierCode, SupplierCode, StringComparison.OrdinalIgnoreCase)
        && EVDEFEN.Travel.DataFabric.Comparer.FlightNumberComparer.Default.Equals(optionalServiceCoupon.FlightNumber, FlightNumber)
        && optionalServiceCoupon.DepartureDateTime.Date == DepartureDate?.Date;
}
