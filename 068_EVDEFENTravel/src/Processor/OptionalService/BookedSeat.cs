/*
 * Holds one passenger's booked seat with its flight, service codes and price, and matches it
 * against GDS data. EqualSeat compares the parsed row and column first, then the passenger, and
 * then the reserved seat's segment, which it looks up in the booking and checks with EqualSegment.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using Context = BrivoLio.DataContext;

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
    MoneyValue TotalPrice)
{
    public bool EqualSegment(IFlightSegment flightSegment)
    {
        if (flightSegment == null)
        {
            return false;
        }

        // Departure is compared by calendar date only, so different times on the same day still
        // match, and flight numbers go through FlightNumberComparer rather than plain string
        // equality.
        return flightSegment.DepartureCode == DepartureCode &&
               flightSegment.ArrivalCode == ArrivalCode &&
               flightSegment.MarketingCarrierCode == SupplierCode &&
               FlightNumberComparer.Default.Equals(flightSegment.FlightNumber, FlightNumber) &&
               flightSegment.DepartureDateTime.Date == DepartureDate.Date;
    }

    public bool EqualSeat(Context context, GdsBooking book, GdsReservedSeat seat)
    {
        var s1 = GdsSeatMap.TryParseSeatNumber(SeatNumber);
        var s2 = GdsSeatMap.TryParseSeatNumber(seat.SeatNumber);
        // When neither seat number parses, both sides are null, so the row and column checks pass.
        return s1?.Row == s2?.Row && (int?)s1?.Column == (int?)s2?.Column &&
               PaxTattoosComparer.Default.Equals(PaxIndex, seat.PaxTattoo) && EqualSegment(seat.GetSegment(context, book));
    }
}
