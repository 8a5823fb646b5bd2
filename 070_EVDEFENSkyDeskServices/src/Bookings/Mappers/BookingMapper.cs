/*
 * Builds a BookingDto from a GDS booking and the records it loads through a DataContext. MapAsync
 * copies the header fields and then loads passengers, flight segments and non-deleted tickets. It
 * sorts the segments by UTC departure, so the first and last segments give the trip's start and
 * end. Each collection is then handed to a private static mapper. Tickets are awaited one by one
 * so that each can be enriched with its detailed record. Money values pass through ToMoney, which
 * keeps nulls as null.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

public sealed class BookingMapper : IBookingMapper
{
    public async Task<BookingDto> MapAsync(GdsBooking booking, DataContext context, CancellationToken ct)
    {
        var bookingDto = new BookingDto
        {
            // --- Dados herdados da PersistentObject ---
            Id = booking.Id,

            // --- Dados do Cabeçalho ---
            Pnr = booking.PNR,
            Gds = booking.GdsType.ToString(),
            DepartureAirport = booking.DepartureCode,
            ArrivalAirport = booking.DestinationCode,
        };


        // --- Passageiros e Segmentos Principais ---
        var passengers = await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false) ?? Array.Empty<GdsPassenger>();

        // A null segment collection becomes empty here, so FirstOrDefault and LastOrDefault below
        // return null rather than throwing. The sort uses the synchronous departure getter.
        var segments = (booking.GetAllFlightSegments(context, false) ?? Enumerable.Empty<GdsFlightSegment>())
                                           .OrderBy(s => s.GetDepartureDateTimeUtc(context))
                                           .ToArray();

        // The result may be null; MapTicketsAsync returns an empty list in that case.
        var tinyTickets = await booking.GetTicketsAsync(context, ct, returnDeleted: false).ConfigureAwait(false);//only present tickets.

        var firstSeg = segments.FirstOrDefault();
        var lastSeg = segments.LastOrDefault();

        // With no segments, this stays default(DateTime), which is DateTime.MinValue, and no null
        // is stored.
        bookingDto.FirstDeparture = firstSeg != null ? await firstSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false) : default(DateTime);
        // This is the arrival of the segment that departs last in the sorted order, not the
        // maximum of all arrival times.
        bookingDto.LastArrival = lastSeg != null ? await lastSeg.GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false) : default(DateTime);

        // --- Passageiros e Segmentos Principais ---
        bookingDto.Passengers = passengers.Select(MapPassenger).ToArray();
        // Segment order in the DTO follows the departure sort above, not SegmentNumber.
        bookingDto.Segments = segments.Select(s => MapSegment(s, context)).ToArray();
        bookingDto.Tickets = await MapTicketsAsync(tinyTickets, booking, context, ct).ConfigureAwait(false);
        bookingDto.Created = booking.BookDateUtc;
        return bookingDto;
    }
    /// <summary>
    /// PaxIndex becomes the passenger Id and Gender is always null; a null FullName becomes an
    /// empty string.
    /// </summary>
    private static PassengerDto MapPassenger(GdsPassenger pax)
    {
        return new PassengerDto
        {
            Id = pax.PaxIndex,
            Type = pax.PaxType,
            FullName = pax.FullName ?? string.Empty,
            DateOfBirth = pax.DateOfBirth,
            Gender = null,
            Title = pax.NamePrefix
        };
    }

    /// <summary>
    /// OperatingCarrier is the first of possibly several codes. It is null when that list is null
    /// or empty.
    /// </summary>
    private static FlightSegmentDto MapSegment(GdsFlightSegment seg, DataContext context)
    {

        return new FlightSegmentDto
        {
            Id = seg.Tattoo,
            SegmentIndex = seg.SegmentNumber,
            MarketingCarrier = seg.MarketingCarrierCode,
            OperatingCarrier = seg.OperatedByCarrierCodes?.FirstOrDefault(), // Simplificação
            FlightNumber = seg.FlightNumber,
            ClassCode = seg.ReservationClassCode,
            Cabin = seg.CabinClass.ToString(),
            Status = seg.Status,
            DepartureAirport = seg.DepartureCode,
            ArrivalAirport = seg.ArrivalCode,
            Departure = seg.GetDepartureDateTimeUtc(context),
            Arrival = seg.GetArrivalDateTimeUtc(context),
            Equipment = seg.AirEquipType,
            DepartureTerminal = seg.DepartureTerminal,
            ArrivalTerminal = seg.ArrivalTerminal
        };
    }


    private static async Task<IReadOnlyList<TicketDto>> MapTicketsAsync(GdsTicketTiny[] tinyTickets, GdsBooking booking, DataContext context, CancellationToken ct)
    {
        // Sized to the ticket count up front; a null array gives capacity 0.
        var list = new List<TicketDto>(tinyTickets?.Length ?? 0);

        if (tinyTickets == null)
            return list;

        // Tickets are processed sequentially, one detailed lookup per ticket, so the output keeps
        // the input order.
        foreach (var tiny in tinyTickets)
        {
            // detailed may be null. Coupons then become an empty array and Status falls back to
            // tiny.StatusString; for example, a null GeneralizedStatus with StatusString "open"
            // yields "OPEN". ValidatingCarrier prefers the tiny carrier code, the opposite
            // precedence to Status.
            var detailed = await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

            // resolve canonical coupons (fallback para array vazio)
            var canonicalCoupons = (detailed?.Coupons ?? new System.Collections.Generic.List<GdsTicketCoupon>())
                                   .Select(MapCoupon)
                                   .ToArray();

            // montar DTO a partir do GdsTicket (detailed) com fallbacks do tiny
            var dto = new TicketDto
            {
                Id = tiny.DisplayTicketNo,
                TicketNumber = tiny.TicketNo,
                Status = (detailed?.GeneralizedStatus ?? tiny.StatusString ?? string.Empty).ToUpperInvariant(),
                ValidatingCarrier = tiny.CarrierCode ?? detailed?.CarrierCode ?? string.Empty,
                IssueDate = tiny.Issued,
                Total = ToMoney(tiny.Total),
                BaseFare = ToMoney(tiny.BaseFare),
                Taxes = ToMoney(tiny.TaxesTotal),
                PassengerId = tiny.PaxIndex,
                Coupons = canonicalCoupons
            };

            list.Add(dto);
        }

        return list;
    }


  

    // mapper que aceita um GdsTicketCoupon (ou outro tipo que adira à mesma estrutura)
    internal static CouponDto MapCoupon(GdsTicketCoupon coupon) => new()
    {
        CouponNumber = coupon.CouponNo,
        MarketingCarrier = coupon.CarrierCode, // note: Coupon usa CarrierCode (não MarketingCarrierCode)
        FlightNumber = coupon.FlightNo,
        From = coupon.DepartureCode,
        To = coupon.ArrivalCode,
        ClassCode = coupon.BookingClass,
        Status = coupon.GeneralizedStatus
    };

    /// <summary>
    /// Returns null for a null MoneyValue, so Total, BaseFare and Taxes can each be null
    /// independently.
    /// </summary>
    private static MoneyDto ToMoney(MoneyValue mv)
    {
        if (mv == null) return null;
        return new MoneyDto { Amount = mv.Amount, Currency = mv.Currency };
    }
}
