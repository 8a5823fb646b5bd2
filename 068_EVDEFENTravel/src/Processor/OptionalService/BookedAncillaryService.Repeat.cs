/*
 * Decides whether a booked ancillary service belongs to a given flight by matching it against
 * either a flight segment or a GDS optional-service coupon. Both overloads apply the same rule.
 * Departure code, arrival code, carrier and flight number must all agree, with flight numbers
 * compared through the shared comparer. The departure dates are then compared by calendar day
 * only.
 */
using System;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.Exceptions;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Ambiguity;
using EVDEFEN.Travel.Processor.Extensions;

namespace EVDEFEN.Travel.Processor.OptionalService;

public record BookedAncillaryService(string PaxIndex, string DepartureCode, string ArrivalCode, string FlightNumber, DateTime? DepartureDate,
                                     OptionalServiceTypeEnum ServiceType, string Quantity, string SupplierCode, string SsrCode,
                                     string RficCode, string RficSubcode, string Name, MoneyValue TotalPrice)
{

    /// <summary>
    /// Returns false as soon as any route, carrier or flight-number field differs. The segment's
    /// marketing carrier is compared against SupplierCode.
    /// </summary>
    public bool EqualSegment(IFlightSegment flightSegment)
    {
        if (flightSegment.DepartureCode != DepartureCode ||
            flightSegment.ArrivalCode != ArrivalCode ||
            flightSegment.MarketingCarrierCode != this.SupplierCode ||
            !FlightNumberComparer.Default.Equals(flightSegment.FlightNumber, this.FlightNumber)) return false;

        // Time of day is dropped on both sides, so 08:30 and 22:15 on the same day match. A null
        // DepartureDate gives a null right side, which never equals the segment's date, so the
        // result is false.
        DateTime? departureDateTime = flightSegment.DepartureDateTime.Date;
        DateTime? serviceDepartureDateTime = DepartureDate?.Date;
        return departureDateTime == serviceDepartureDateTime;
    }

    /// <summary>
    /// Uses the same matching rule against a GDS coupon, whose carrier is read from CarrierCode.
    /// </summary>
    public bool EqualSegment(GdsOptionalServiceCoupon optionalServiceCoupon)
    {
        if (optionalServiceCoupon.DepartureCode != DepartureCode ||
            optionalServiceCoupon.ArrivalCode != ArrivalCode ||
            optionalServiceCoupon.CarrierCode != SupplierCode ||
            !FlightNumberComparer.Default.Equals(optionalServiceCoupon.FlightNumber, FlightNumber)) return false;

        DateTime? departureDateTime = optionalServiceCoupon.DepartureDateTime.Date;
        DateTime? serviceDepartureDateTime = DepartureDate?.Date;
        return departureDateTime == serviceDepartureDateTime;
    }
}
