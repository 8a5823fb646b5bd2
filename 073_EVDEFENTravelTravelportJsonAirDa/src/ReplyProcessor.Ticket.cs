using Microsoft.Kiota.Abstractions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public static partial class ReplyProcessor
{
    /// <summary>
    /// Fills the ticket from a ticket list reply, in the same way as ProcessEmdReplyAsync fills an
    /// EMD. A reply read by PNR may hold the tickets of every passenger: then only the ticket's
    /// own number and the conjunctive numbers right after it, issued to the same name, are taken.
    /// It throws on the first inconsistency rather than returning a partial result.
    /// </summary>
    public static async Task<FillDataResult> ProcessTicketReplyAsync(GdsTicket ticket, TravelportJsonAirSession session,
        TicketListResponseWrapper reply, DataContext context, CancellationToken ct,
        string? ticketingPcc = null, bool pnrUsed = false)
    {
        ArgumentNullException.ThrowIfNull(reply);
        var tpTicketListResponse = reply.TicketListResponse ?? throw new ApplicationException($"No TicketListResponse in TicketListResponseWrapper");
        var tpTicketList = tpTicketListResponse.TicketID ??
             throw new ApplicationException($"No TicketID elements in TicketListResponse");
        // Sorted by number so that First is the base document and Last the final conjunctive one.
        var tpTicketArray = tpTicketList.OfType<Ticket>().OrderBy(t => t.Identifier?.Value).ToArray();
        if(pnrUsed)
            tpTicketArray = SelectConjunctiveTickets(tpTicketArray, ticket.TicketNo);
        if(tpTicketArray.Length == 0)
            throw new ApplicationException($"No Ticket elements in TicketListResponse for the ticket {ticket.TicketNo}");
        var distinctNo = tpTicketArray.Select(t => t.Identifier?.Value).OfType<string>().Distinct().ToArray();
        var tpBaseTicket = tpTicketArray.First();
        var tpBaseTicketNo = tpBaseTicket.Identifier?.Value ?? throw new ApplicationException($"No Identifier value in TicketID");
        var tpLastTicketNo = tpTicketArray.Last().Identifier?.Value ?? throw new ApplicationException($"No Identifier value in TicketID");
        // Numbers must be unique and contiguous, e.g. …123, …124, …125 for three documents.
        if(distinctNo.Length != tpTicketArray.Length ||
            !long.TryParse(tpBaseTicketNo, out var parsedFirstNo) ||
            !long.TryParse(tpLastTicketNo, out var parsedLastNo) ||
            parsedLastNo - parsedFirstNo + 1 != tpTicketArray.Length)
            throw new ApplicationException($"Check for continuously concjgated ticket numbers failed");
        if(string.IsNullOrWhiteSpace(ticket.TicketNo))
            ticket.TicketNo = tpBaseTicketNo;
        else if(ticket.TicketNo != tpBaseTicketNo)
            throw new ApplicationException($"TicketID Identifier value {tpBaseTicketNo} doesn't match TicketNo {ticket.TicketNo}");
        if(distinctNo.Length > 1)
            ticket.Conjunction = tpLastTicketNo.Substring(tpLastTicketNo.Length - 2);

        var tpAgencyInfo = tpBaseTicket.AgencyInfo ??
            throw new ApplicationException($"No AgencyInfo in the ticket {ticket.TicketNo}");
        var tpTicketingPcc = tpAgencyInfo.TicketingPCC ?? ticketingPcc ??
            throw new ApplicationException($"No TicketingPCC in AgencyInfo found for the ticket {ticket.TicketNo}");
        ticket.IssuerCode = tpAgencyInfo.Code;
        ticket.IssuingAgency = tpAgencyInfo.Name;
        if(tpAgencyInfo.TicketedDate == null)
            throw new ApplicationException($"No TicketedDate in AgencyInfo found for the ticket {ticket.TicketNo}");
        if(!DateTime.TryParse(tpAgencyInfo.TicketedDate, out var ticketedDatePcc))
            throw new ApplicationException($"Cannot parse TicketedDate in AgencyInfo found for the ticket {ticket.TicketNo}");
        var ticketingOfficeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, tpTicketingPcc, ct: ct).ConfigureAwait(false)
            ?? throw new ApplicationException($"Cannot find GdsOfficeInfo with id {tpTicketingPcc} for GDS {session.GDSType}");
        var ticketingPlace = await ticketingOfficeInfo.HomeCityAsync(context, ct).ConfigureAwait(false)
            ?? throw new ApplicationException($"Cannot find Home Place for PCC {tpTicketingPcc}");
        // TicketedDate is local time of the issuing office's home city.
        ticket.IssuedDate = ticketingPlace.LocalTimeToUtc(context, ticketedDatePcc);

        var tpPersonName = tpBaseTicket.PersonName ?? throw new ApplicationException($"No PersonName in TicketID for {ticket.TicketNo}");
        ticket.PaxFirstname = tpPersonName.Given;
        ticket.PaxSurname = tpPersonName.Surname;
        if(tpBaseTicket.PassengerTypeCode != null)
            ticket.PaxType = tpBaseTicket.PassengerTypeCode;
        if(tpBaseTicket.ValidatingCarrier != null)
            ticket.CarrierCode = tpBaseTicket.ValidatingCarrier;
        if(tpBaseTicket.TourCode != null)
            ticket.TourCode = tpBaseTicket.TourCode;
        if(tpBaseTicket.ReservationLocator?.Value != null)
            ticket.PNR = tpBaseTicket.ReservationLocator.Value;
        // FOP is left untouched when the reply has no payment forms. Otherwise the types are
        // joined as "Cash, PaymentCard".
        var tpFopArray = tpBaseTicket.FormOfPayment?.Select(fop => fop.Value?.ToString()).OfType<string>().ToArray();
        if(tpFopArray is { Length: > 0 })
            ticket.FOP = string.Join(", ", tpFopArray);

        var tpPrice = tpBaseTicket.TicketPrice;
        if(tpPrice?.CurrencyCode != null)
        {
            if(tpPrice.Total != null)
                ticket.Total = tpPrice.CurrencyCode.FloatToMoneyValue(tpPrice.Total.Value);
            if(tpPrice.Base != null)
                ticket.BaseFare = tpPrice.CurrencyCode.FloatToMoneyValue(tpPrice.Base.Value);
        }

        byte couponNum = 1;
        var couponList = new List<GdsTicketCoupon>();
        foreach(var tpTicket in tpTicketArray)
        {
            var tpTicketNo = tpTicket.Identifier!.Value!;
            var tpCouponArray = tpTicket.TicketSegment?.OrderBy(s => s.Sequence).ToArray() ?? [];
            foreach(var tpCoupon in tpCouponArray)
            {
                // Coupon numbering runs on across all documents of the set.
                if(tpCoupon.Sequence != couponNum)
                    throw new ApplicationException($"TicketSegment.Sequence {tpCoupon.Sequence} doesn't match " +
                        $"item number {couponNum} in JSON array");
                var coupon = new GdsTicketCoupon(tpTicketNo, couponNum)
                {
                    DepartureCode = tpCoupon.Departure?.Location,
                    ArrivalCode = tpCoupon.Arrival?.Location,
                    CarrierCode = tpCoupon.Carrier,
                    FlightNo = tpCoupon.Number,
                    BookingClass = tpCoupon.ClassOfService,
                    FareBasis = tpCoupon.FareBasisCode,
                };
                if(tpCoupon.Departure?.Date != null && tpCoupon.Departure.Time != null)
                    coupon.DepartureDateTime = tpCoupon.Departure.Date.Value.WithTime(tpCoupon.Departure.Time);
                if(tpCoupon.Status != null)
                    coupon.CouponStatus = tpCoupon.Status.Value.ToGdsTicketCouponStatusEnum();
                couponList.Add(coupon);
                ++couponNum;
            }
        }
        ticket.Coupons = couponList;

        return new FillDataResult(ticket);
    }

    /// <summary>
    /// The ticket with the given number and the documents numbered right after it that are issued
    /// to the same name (its conjunctive documents). With no number given, nothing can be picked.
    /// </summary>
    static Ticket[] SelectConjunctiveTickets(Ticket[] tpTickets, string? ticketNo)
    {
        var result = new List<Ticket>();
        var tpBase = tpTickets.FirstOrDefault(t => t.Identifier?.Value == ticketNo);
        if(tpBase == null || !long.TryParse(ticketNo, out var nextNo))
            return [];
        result.Add(tpBase);
        while(true)
        {
            ++nextNo;
            var next = tpTickets.FirstOrDefault(t => t.Identifier?.Value == nextNo.ToString().PadLeft(ticketNo!.Length, '0') &&
                t.PersonName?.Given == tpBase.PersonName?.Given &&
                t.PersonName?.Surname == tpBase.PersonName?.Surname);
            if(next == null)
                break;
            result.Add(next);
        }
        return result.ToArray();
    }
}
