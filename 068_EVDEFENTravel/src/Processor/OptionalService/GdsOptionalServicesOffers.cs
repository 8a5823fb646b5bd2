/*
 * Models seats already booked on a GDS reservation and the optional service offers returned for
 * each passenger, and matches them against segments, reserved seats and service requests. A booked
 * seat matches a segment when the route, marketing carrier, flight number and departure day agree.
 * It matches a reserved seat when the parsed row, seat indication and passenger tattoo agree and
 * its segment matches too. Offers are first located per passenger by tattoo, then filtered by
 * supplier, RFIC codes, SSR code and privacy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.OptionalService;

public record BookedSeat(
    string PaxIndex,
    string DepartureCode,
    string ArrivalCode,
    string SupplierCode,
    string FlightNumber,
    DateTime DepartureDate,
    string SeatNumber,
    string SeatTypeCode,
    bool Smoking,
    string SsrCode,
    string RficCode,
    string RficSubcode,
    string Name,
    BrivoLio.MoneyValue TotalPrice
)
{
    public bool EqualSegment(DataFabric.Gds.IFlightSegment flightSegment)
    {
        // A null segment never matches, so EqualSeat returns false whenever the reserved seat's
        // segment resolves to null.
        if (flightSegment == null)
            return false;

        return string.Equals(flightSegment.DepartureCode, this.DepartureCode, StringComparison.OrdinalIgnoreCase)
           && string.Equals(flightSegment.ArrivalCode, this.ArrivalCode, StringComparison.OrdinalIgnoreCase)
           && string.Equals(flightSegment.MarketingCarrierCode, this.SupplierCode, StringComparison.OrdinalIgnoreCase)
           && FlightNumberComparer.Default.Equals(flightSegment.FlightNumber, FlightNumber)
           && flightSegment.DepartureDateTime.Date == DepartureDate.Date;
    }

    public bool EqualSeat(BrivoLio.DataContext context, DataFabric.GdsBooking book, DataFabric.GdsReservedSeat seat)
    {
        var bookedSeatNo = GdsSeatMap.TryParseSeatNumber(this.SeatNumber);
        var seatNo = GdsSeatMap.TryParseSeatNumber(seat.SeatNumber);

        // When neither seat number parses, both sides are null and the row and indication checks
        // pass, leaving the result to the passenger and segment checks.
        return bookedSeatNo?.Row == seatNo?.Row &&
               bookedSeatNo?.SeatIndication == seatNo?.SeatIndication &&
               PaxTattoosComparer.Default.Equals(this.PaxIndex, seat.PaxTattoo) && EqualSegment(seat.GetSegment(context, book));
    }
}

public class GdsOptionalServicesOffers
{
    public GdsOptionalServicesOffers(object serviceOffersResponse, PaxServiceOffers[] paxOffers)
    {
        ServiceOffersResponse = serviceOffersResponse;
        PaxOffers = paxOffers;
    }

    public object ServiceOffersResponse { get; }

    public PaxServiceOffers[] PaxOffers { get; }

    public bool TryGetPassengerOffers(string paxTattoo, [NotNullWhen(true)] out PaxServiceOffers paxServiceOffers)
    {
        // The first entry with a matching tattoo wins, so a later entry with a duplicate tattoo is
        // never returned.
        paxServiceOffers = this.PaxOffers.FirstOrDefault(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, paxTattoo));
        return paxServiceOffers != null;
    }
}

public record PaxServiceOffers(string PaxTattoo, ServiceOffer[] ServiceOffers)
{
    public IReadOnlyList<ServiceOffer> FindOffers(DataFabric.Gds.TakeOptionalServiceRequest optionalServiceRequest)
    {
        return ServiceOffers
               .Where(x =>
                          string.Equals(optionalServiceRequest.SupplierCode, x.SupplierCode, StringComparison.OrdinalIgnoreCase) &&
                          string.Equals(optionalServiceRequest.RficCode, x.RficCode, StringComparison.OrdinalIgnoreCase) &&
                          string.Equals(optionalServiceRequest.RficSubcode, x.RficSubcode, StringComparison.OrdinalIgnoreCase) &&
                          string.Equals(optionalServiceRequest.SsrCode, x.SsrCode, StringComparison.OrdinalIgnoreCase) &&
                          (optionalServiceRequest.IsPrivate is not true && x.IsPrivate is not true ||
                           optionalServiceRequest.IsPrivate == x.IsPrivate)
               )
               .ToList();
    }
}
