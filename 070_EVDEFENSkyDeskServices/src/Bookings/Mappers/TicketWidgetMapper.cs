/*
 * Turns a booking's tickets into widget DTOs. MapAsync loads the booking's light ticket list and,
 * for each entry, loads the full ticket, the issuing agent's name, the tax breakdown, the sale
 * info and, if the ticket counts as refunded, the refund document, then passes them all to
 * MapTicketToDto. MapTicketToDto uses the sale info's money in place of the ticket's own amounts
 * unless the sale info has no currency or is marked refunded; ResolveFares decides which fare
 * field the sale fare replaces. A ticket that fails to load or map is logged and left out, so the
 * result can be shorter than the ticket list.
 */
using Microsoft.Extensions.Logging;
using NodaTime;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Platform.Data;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Sabre;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Sabre.DataFabric;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Web.Services.Documents;
using EVDEFEN.Web.Services.Places;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

/// <summary>
/// Maps GdsTicket objects from the backend to TicketWidgetDto for MCP server.
/// Reusable for booking detail view, GPT encryptables, and other consumers.
/// </summary>
public sealed class TicketWidgetMapper : ITicketWidgetMapper
{
    /// <summary>
    /// Set once in the constructor; MapAsync logs through it, and ResolveAuthorNameAsync passes it
    /// on to GdsAgentNameResolver.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ILogger<TicketWidgetMapper> _logger;

    public TicketWidgetMapper(ILogger<TicketWidgetMapper> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// The output keeps the order of the booking's ticket list, with one DTO for each full ticket
    /// that loads and maps.
    /// </summary>
    public async Task<IReadOnlyList<TicketWidgetDto>> MapAsync(
        GdsBooking booking,
        DataContext context,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(booking);
        ArgumentNullException.ThrowIfNull(context);

        _logger.LogDebug("Mapping tickets for booking {BookingId}", booking.Id);

        var tinyTickets = await booking.GetTicketsAsync(context, ct).ConfigureAwait(false);
        // A null or empty ticket list returns a shared empty array before any other lookup is
        // made.
        if (tinyTickets == null || tinyTickets.Length == 0)
        {
            return Array.Empty<TicketWidgetDto>();
        }

        _logger.LogDebug("Found {TicketCount} tickets for booking {BookingId}", tinyTickets.Length, booking.Id);

        // The capacity is the ticket count, but skipped or failed tickets leave the final list
        // smaller.
        var results = new List<TicketWidgetDto>(tinyTickets.Length);

        foreach (var ticketTiny in tinyTickets)
        {
            // The try wraps each ticket on its own, so an exception on one ticket is logged and
            // the loop goes on to the next.
            try
            {
                // Load full GdsTicket
                var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                // A light entry whose full ticket can't be loaded produces no DTO.
                if (ticket == null)
                {
                    _logger.LogWarning("Could not load full ticket for {TicketNo}", ticketTiny.TicketNo);
                    continue;
                }

                var authorName = await ResolveAuthorNameAsync(ticket.IssuerCode, ticket.PCC, context, ct).ConfigureAwait(false);

                // Get ticket taxes
                var taxDetails = TicketService.GetTicketTaxes_v2(ticket, context);

                // Check refund status
                var saleInfo = await ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(ticket.TicketNo, context, false, ct).ConfigureAwait(false);
                // Any one of four signals marks the ticket as refunded: the sale info's Refunded
                // flag, a ticket refund time, a light-ticket refund time (AsDate ignores
                // DateTime.MinValue), or any coupon in EXCH status.
                var isRefunded = saleInfo?.Refunded == true
                    || AsDate(ticket.RefundedUtc).HasValue
                    || AsDate(ticketTiny.Refunded).HasValue
                    || ticket.Coupons.Any(n => n.CouponStatus == GdsTicketCouponStatusEnum.EXCH);

                RefundedTicket refundedTicket = null;
                // The refund document is only looked up for refunded tickets; in every other case
                // refundedTicket stays null.
                if (isRefunded)
                {
                    refundedTicket = await DocumentService.GetRefundedTicketAsync(ticket.TicketNo, context, ct).ConfigureAwait(false);
                }

                // A missing passenger index becomes an empty string; the sync times come from the
                // light entry unchanged.
                var dto = MapTicketToDto(ticket, ticketTiny, ticketTiny.PaxIndex ?? string.Empty, authorName, taxDetails.AsReadOnly(), saleInfo, isRefunded, refundedTicket, context, ticketTiny.LastSyncTime, ticketTiny.LastSuccessSyncTime);
                results.Add(dto);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error mapping ticket {TicketNo}", ticketTiny.TicketNo);
            }
        }

        return results;
    }

    private TicketWidgetDto MapTicketToDto(
        GdsTicket ticket,
        GdsTicketTiny ticketTiny,
        string paxIndex,
        string authorName,
        IReadOnlyList<TicketDetailedTax> taxDetails,
        Travel.DataFabric.Gds.GdsDocSaleInfo saleInfo,
        bool isRefunded,
        RefundedTicket refundedTicket,
        DataContext context,
        DateTime? lastSyncTime = null,
        DateTime? lastSuccessSyncTime = null)
    {
        ArgumentNullException.ThrowIfNull(ticket);

        // Passenger info
        var passengerName = ticket.GetGdsStyleFullPassengerName(ticketTiny, context);
        // ticketTiny may be null here; the title is then taken from the ticket's name fields, and
        // the passenger passed to ResolveTitle is null.
        var passengerTitle = ExtractTitle(ticket, ticketTiny?.GetPassenger(context, null));

        // Ticket number with conjunction
        var ticketNumber = GdsTicket.GetDisplayTicketNo(ticket.TicketNo, ticket.Conjunction);

        // Author name: resolved from GDS sign id (PCC + office code) or GDS code, falling back to IssuerCode string
        var author = !string.IsNullOrEmpty(authorName) ? authorName : ticket.IssuerCode;

        // RefundTotal and Refund are filled only when a non-empty refund document exists, while
        // IsRefunded comes from the wider check in MapAsync, so a DTO can be marked refunded with
        // no refund details.
        var hasRefund = refundedTicket is { IsEmpty: false };
        var tz = GlobalSettings.BackofficeTimezone;
        // Every offset needs IssuedDate to be of UTC kind. If it is not, or the zone is missing,
        // the backoffice offset becomes 0 but the home and Sabre offsets become null.
        var issueTimeDifference = ticket.IssuedDate is { Kind: DateTimeKind.Utc } && tz != null
            ? DateTimeHelper.TimeDifference(ticket.IssuedDate.Value, tz)
            : 0;
        var homeLocation = ticket.GetHome(context);
        var homeCityCode = homeLocation?.CityCode;
        var homeTz = homeLocation?.GetTimeZone(context);
        int? issueTimeLocalDifference = ticket.IssuedDate is { Kind: DateTimeKind.Utc } && homeTz != null
            ? DateTimeHelper.TimeDifference(ticket.IssuedDate.Value, homeTz)
            : null;
        // The Sabre office zone is used only for Sabre tickets, so other GDSs always get a null
        // Sabre offset.
        var sabreTz = ticket.GetGds() == GdsEnum.Sabre ? SabreDataHelper.SabreOfficeTimeZone : null;
        int? issueTimeSabreDifference = ticket.IssuedDate is { Kind: DateTimeKind.Utc } && sabreTz != null
            ? DateTimeHelper.TimeDifference(ticket.IssuedDate.Value, sabreTz)
            : null;
        // Original issue city: resolve IATA code to English city name
        var originalIssueCity = ticket.OriginalIssueCity is { Length: > 0 }
            ? Place.FindCity(context, ticket.OriginalIssueCity)?.EnglishName
            : null;

        // For example, sale info with Currency USD, Amount 120 and Tax 20 gives Total 120 USD and
        // Taxes 20 USD. If the same sale info has Refunded true, the ticket's own Total and
        // TaxTotal are used.
        var useSaleInfo = saleInfo != null && !string.IsNullOrWhiteSpace(saleInfo.Currency) && saleInfo.Refunded != true;
        // Even when useSaleInfo is true, a missing Amount or Tax falls back to the matching ticket
        // value by itself.
        var total = useSaleInfo && saleInfo!.Amount.HasValue
            ? new MoneyValue(saleInfo.Amount!.Value, saleInfo.Currency!)
            : ticket.Total;
        var taxTotal = useSaleInfo && saleInfo!.Tax.HasValue
            ? new MoneyValue(saleInfo.Tax!.Value, saleInfo.Currency!)
            : ticket.TaxTotal;
        // When useSaleInfo is false, the currency is passed as null, so ResolveFares returns the
        // ticket's fares unchanged.
        var (baseFare, equivFare) = ResolveFares(
            ticket.BaseFare,
            ticket.EquivFare,
            ticket.BaseFareIsIT,
            useSaleInfo ? saleInfo!.Currency : null,
            saleInfo?.Amount,
            saleInfo?.Tax,
            saleInfo?.Fare);

        // IsVoided uses the sale info's value when there is one and the ticket's flag otherwise.
        // RefundedDate takes the refund document's date, then the ticket's refund time, then the
        // light entry's, and treats MinValue as missing. Fop takes the display form first.
        return new TicketWidgetDto
        {
            TicketNumber = ticket.TicketNo,
            TicketConjunction = ticket.Conjunction,
            PassengerId = paxIndex,
            PassengerName = passengerName,
            PassengerTitle = passengerTitle,
            PassengerType = ticket.PaxType ?? string.Empty,
            Status = ticket.GeneralizedStatus ?? string.Empty,
            IssueDate = ticket.IssuedDate,
            IssueTimeDifference = issueTimeDifference,
            IssueTimeLocalDifference = issueTimeLocalDifference,
            IssueTimeSabreDifference = issueTimeSabreDifference,
            HomeCityCode = homeCityCode,
            Total = ToMoney(total),
            Pcc = ticket.PCC,
            Iata = ticket.IATA,
            Pnr = ticket.PNR,
            ValidatingCarrier = ticket.CarrierCode,
            BaseFare = ToMoney(baseFare),
            EquivFare = ToMoney(equivFare),
            Taxes = ToMoney(taxTotal),
            TaxDetails = taxDetails,
            FareCalculation = ticket.FareCalculation,
            Endorsement = ticket.Endorsment,
            TourCode = ticket.TourCode,
            Fop = ticket.FopDisplay ?? ticket.FOP,
            OriginalTicketNo = ticket.OriginalTicketNo,
            OriginalIssueDate = ticket.OriginalIssueDate,
            OriginalIssueCity = originalIssueCity,
            InExchangeOfTicketNo = ticket.InExchangeOfTicketNo,
            ExchangeAddValue = ToMoney(ticket.ExchangeAddValue),
            Author = author,
            LastSyncTime = lastSyncTime,
            LastSuccessSyncTime = lastSuccessSyncTime,
            CarrierCode = ticket.CarrierCode,
            IsVoided = saleInfo?.Voided ?? ticket.IsVoided,
            IsRefunded = isRefunded,
            VoidedDate = AsDate(ticket.VoidedUtc),
            RefundedDate = AsDate(refundedTicket?.RefundDate) ?? AsDate(ticket.RefundedUtc) ?? AsDate(ticketTiny?.Refunded),
            RefundTotal = hasRefund ? ToMoney(refundedTicket.Total) : null,
            Refund = hasRefund ? MapRefund(refundedTicket) : null,
            Coupons = MapCoupons(ticket.Coupons)
        };
    }

    /// <summary>
    /// Tax entries with a null amount are dropped, and missing tax details become an empty array.
    /// The refund's Fee is exposed as Penalty.
    /// </summary>
    private static TicketRefundDto MapRefund(RefundedTicket refund)
    {
        var taxDetails = refund.TaxDetails?
            .Where(kv => kv.Value != null)
            .Select(kv => new TicketRefundTaxDto
            {
                Code = kv.Key,
                Amount = ToMoney(kv.Value)
            })
            .ToArray() ?? Array.Empty<TicketRefundTaxDto>();

        return new TicketRefundDto
        {
            Fare = ToMoney(refund.Fare),
            Penalty = ToMoney(refund.Fee),
            Taxes = ToMoney(refund.Taxes),
            TaxDetails = taxDetails
        };
    }

    /// <summary>
    /// Null or empty coupon lists give an empty array; otherwise each coupon is mapped in order.
    /// </summary>
    private IReadOnlyList<CouponWidgetDto> MapCoupons(List<GdsTicketCoupon> coupons)
    {
        if (coupons == null || coupons.Count == 0)
        {
            return Array.Empty<CouponWidgetDto>();
        }

        return coupons.Select(MapCoupon).ToArray();
    }

    internal static CouponWidgetDto MapCoupon(GdsTicketCoupon coupon)
    {
        // ARUNK coupons carry only the coupon number and origin; every other field keeps its
        // default.
        if (coupon.IsArunk)
        {
            return new CouponWidgetDto
            {
                CouponNumber = coupon.CouponNo,
                Origin = coupon.DepartureCode ?? string.Empty
            };
        }

        // Format: carrier code + flight number (e.g., "XX 001")
        var flightNumber = FormatFlightNumber(coupon.CarrierCode, coupon.FlightNo);

        // Time: HH:mm format only
        var time = coupon.DepartureDateTime?.ToString("HH:mm");

        // Date only
        var date = coupon.DepartureDateTime?.Date;

        // Null origin, destination and booking class become empty strings, while status, fare
        // basis and baggage pass through as they are. Date and Time are both null when there is no
        // departure time.
        return new CouponWidgetDto
        {
            CouponNumber = coupon.CouponNo,
            Status = coupon.CodedStatus,
            StatusCode = coupon.GeneralizedStatus,
            StatusText = coupon.CouponStatusText,
            Origin = coupon.DepartureCode ?? string.Empty,
            Destination = coupon.ArrivalCode ?? string.Empty,
            FlightNumber = flightNumber,
            Class = coupon.BookingClass ?? string.Empty,
            Date = date,
            Time = time,
            Segment = coupon.StatusInfo,
            FareBasis = coupon.FareBasis,
            Baggage = coupon.Baggage
        };
    }

    /// <summary>
    /// Returns the ticket's fares, with the sale currency's figures replacing one of them when the
    /// sale info allows it. The ticket's fares are not changed in place; new MoneyValue objects are
    /// returned for any replaced field.
    /// </summary>
    internal static (MoneyValue BaseFare, MoneyValue EquivFare) ResolveFares(
        MoneyValue ticketBaseFare,
        MoneyValue ticketEquivFare,
        bool baseFareIsIt,
        string? saleCurrency,
        decimal? saleAmount,
        decimal? saleTax,
        decimal? saleFare)
    {
        var baseFare = ticketBaseFare;
        var equivFare = ticketEquivFare;

        // This is the path taken whenever MapTicketToDto decides not to use the sale info.
        if (string.IsNullOrWhiteSpace(saleCurrency))
            return (baseFare, equivFare);

        // IT fare: sale amount is the total selling price (fare + ACSF), not the ticketed fare.
        // The ticket's TicketFare/EquivFare hold the original ticketed fare in a different currency,
        // and Sabre puts it in the sale amount field.
        // TicketFare = SaleAmount - SaleTax (fare excluding fees = ticket's actual fare)
        if (baseFareIsIt && saleAmount.HasValue && saleTax.HasValue)
        {
            // For example, sale amount 700 and tax 100 in USD give a base fare of 600 USD, and the
            // equivalent fare is left as the ticket's.
            return (new MoneyValue(saleAmount.Value - saleTax.Value, saleCurrency), equivFare);
        }

        // Normal fare: Use sale info SaleFare (actual ticket fare) instead of the ticket's local fare value
        if (!saleFare.HasValue)
            return (baseFare, equivFare);

        // Treat sale-info fare as the fallback normal fare, but preserve any real ticket IT fare.
        var itFare = new MoneyValue(saleFare.Value, saleCurrency);

        // The equivalent fare is tried first, but only when it exists. For example, base 500 USD,
        // equiv 450 EUR and sale fare 520 USD: EUR doesn't match, so the base becomes 520 USD. If
        // the base were EUR as well, neither field would change.
        if (equivFare != null && AcceptsSaleCurrency(equivFare, saleCurrency))
        {
            equivFare = itFare;
        }
        else if (AcceptsSaleCurrency(baseFare, saleCurrency))
        {
            baseFare = itFare;
        }

        return (baseFare, equivFare);
    }

    private static bool AcceptsSaleCurrency(MoneyValue value, string saleCurrency)
    {
        // This accepts a null value, a blank currency, or a currency equal to the sale currency,
        // ignoring case.
        return value == null || string.IsNullOrWhiteSpace(value.Currency) || string.Equals(value.Currency, saleCurrency, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// For example, ("XX", "001") gives "XX 001", ("XX", null) gives "XX", (null, "001") gives
    /// "001", and two blanks give an empty string.
    /// </summary>
    private static string FormatFlightNumber(string carrierCode, string flightNo)
    {
        if (string.IsNullOrWhiteSpace(carrierCode) && string.IsNullOrWhiteSpace(flightNo))
            return string.Empty;

        if (string.IsNullOrWhiteSpace(carrierCode))
            return flightNo ?? string.Empty;

        if (string.IsNullOrWhiteSpace(flightNo))
            return carrierCode;

        return $"{carrierCode} {flightNo}";
    }

    private static string FormatNamePart(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return string.Empty;
        // Each space-separated word gets an uppercase first letter and a lowercase rest, and runs
        // of spaces collapse, so "JOHN  PAUL" becomes "John Paul".
        return string.Join(" ", name.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(word => char.ToUpper(word[0]) + word.Substring(1).ToLower()));
    }

    private static string ExtractTitle(GdsTicket ticket, GdsPassenger passenger)
    {
        // The first name is checked first, then the surname, and the passenger record (which may
        // be null) is used only when neither name holds a title.
        return ExtractTitleFromName(ticket.PaxFirstname)
            ?? ExtractTitleFromName(ticket.PaxSurname)
            ?? PassengerHelper.ResolveTitle(passenger);
    }

    private static string ExtractTitleFromName(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return null;

        var parts = name.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A name with a single word is never treated as a title. For "MR JOHN" the first word is
        // checked, and for "JOHN MR" the last, with PassengerHelper deciding whether a word is a
        // title.
        if (parts.Length < 2)
            return null;

        return AsKnownTitle(parts[0]) ?? AsKnownTitle(parts[^1]);
    }

    private static string AsKnownTitle(string candidate)
    {
        return PassengerHelper.TryGetTitle(candidate, out var title) ? title : null;
    }

    private Task<string> ResolveAuthorNameAsync(string issuerCode, string pcc, DataContext context, CancellationToken ct)
    {
        // When the issuer code yields no GDS code, the ticket's PCC is used instead. An empty
        // result makes MapTicketToDto fall back to the raw IssuerCode.
        var (gdsCode, officeCode) = GdsAgentNameResolver.ParseSignature(issuerCode);
        return GdsAgentNameResolver.ResolveNameAsync(gdsCode ?? pcc, officeCode, context, _logger, ct);
    }

    private static DateTime? AsDate(DateTime? value)
    {
        // DateTime.MinValue counts as unset, so default timestamps neither mark a ticket refunded
        // nor show up as a date.
        return value is { } d && d != DateTime.MinValue ? d : null;
    }

    private static MoneyDto ToMoney(MoneyValue mv)
    {
        // A null money value stays null; otherwise the amount and currency are copied into a new
        // MoneyDto.
        return mv == null
            ? null
            : new MoneyDto { Amount = mv.Amount, Currency = mv.Currency };
    }
}
