/*
 * Derives display values from a GDS ticket: its currencies, its GDS, a summary of its coupon
 * statuses, the passenger name in two styles, its total, its route and departure data, its booking
 * and its home city. The name methods prefer a passenger record reached through a GdsTicketTiny
 * over the ticket's own name fields, when that record fits. Route and departure values follow the
 * coupon list in its stored order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Tickets;

namespace EVDEFEN.Travel.Extensions;

public static class GdsTicketExtensions
{
    /// <summary>
    /// Statuses that may appear alongside CheckedIn while GetStatus still reports the whole ticket
    /// as checked in.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] CheckedInStatuses =
    [
        GdsTicketCouponStatusEnum.CheckedIn,
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.OriginalIssue
    ];

    /// <summary>
    /// Plays the same role as CheckedInStatuses, for a ticket summarized as AirportControl.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] AirportControlStatuses =
    [
        GdsTicketCouponStatusEnum.AirportControl,
        GdsTicketCouponStatusEnum.Used,
        GdsTicketCouponStatusEnum.OriginalIssue
    ];

    public static IList<Currency> GetCurrencyList(this GdsTicket ticket, DataContext context)
    {
        var list = new List<Currency>();
        if (ticket == null) return list;
        // Codes come from the base fare, the equivalent fare and each tax, with blanks skipped.
        // Duplicates are removed before the lookups.
        var currencyCodes = new List<string>();
        if (ticket.BaseFare != null && ticket.BaseFare.Currency.IsNotEmpty())
            currencyCodes.Add(ticket.BaseFare.Currency);
        if (ticket.EquivFare != null && ticket.EquivFare.Currency.IsNotEmpty())
            currencyCodes.Add(ticket.EquivFare.Currency);
        if (ticket.Taxes != null)
        {
            foreach (var tax in ticket.Taxes)
            {
                if (tax.Amount != null && tax.Amount.Currency.IsNotEmpty())
                    currencyCodes.Add(tax.Amount.Currency);
            }
        }

        currencyCodes = currencyCodes.Distinct().ToList();
        foreach (var currencyCode in currencyCodes)
        {
            var currency = Currency.GetCurrency(currencyCode, context, false);
            // Currencies that are not found, or are found without an English name, are left out of
            // the result.
            if (currency != null && !currency.EnglishName.IsNullOrWhiteSpace())
                list.Add(currency);
        }

        return list;
    }

    public static GdsEnum? GetGds(this GdsTicket ticket)
    {
        if (ticket == null) return null;
        // An explicit Gds value wins. Otherwise the fabric name is parsed as a GdsEnum, and the
        // result is null if that fails.
        if (ticket.Gds.HasValue) return ticket.Gds.Value;
        if (ticket.GetFabricName().IsNotEmpty() && Enum.TryParse(ticket.GetFabricName(), out GdsEnum gds))
            return gds;
        return null;
    }

    public static string GetStatus(this GdsTicket ticket)
    {
        if (ticket == null) return null;
        // Arunk coupons are skipped. After the sort by coupon number, Distinct keeps each status
        // at its first occurrence, so the joined fallback lists statuses in coupon order.
        var statuses = ticket.Coupons
            .Where(n => !n.IsArunk)
            .OrderBy(n => n.CouponNo)
            .Select(n => n.CouponStatus)
            .Distinct()
            .ToArray();

        // Для статусов Regular можно показать более детально информацию о состоянии билета
        // Колонка Status как будто показывает общий статус, а в роуте показывается статус каждого купона
        if (statuses.Any(n => n == GdsTicketCouponStatusEnum.CheckedIn) &&
            statuses.All(n => CheckedInStatuses.Contains(n)))
        {
            return GdsTicketCouponStatusEnumHelper.ToHumanString(GdsTicketCouponStatusEnum.CheckedIn);
        }

        // For example, coupons in AirportControl and Used give only the AirportControl text.
        // Adding any status outside AirportControlStatuses falls through to the joined list.
        if (statuses.Any(n => n == GdsTicketCouponStatusEnum.AirportControl) &&
            statuses.All(n => AirportControlStatuses.Contains(n)))
        {
            return GdsTicketCouponStatusEnumHelper.ToHumanString(GdsTicketCouponStatusEnum.AirportControl);
        }

        return string.Join(", ", statuses.Select(n => GdsTicketCouponStatusEnumHelper.ToHumanString(n)));
    }

    public static async Task<GdsBooking> FindBookingAsync(this GdsTicket ticket, DataContext context, CancellationToken ct)
    {
        // Ticket details are looked up by ticket number first. The booking is searched by PNR only
        // when no details are found.
        var ticketTiny = await TicketService.FindDetailsAsync(ticket.TicketNo, context, ct).ConfigureAwait(false);
        var booking = ticketTiny != null ? await ticketTiny.GetGdsBookingAsync(context, ct) : BookingService.FindGdsBooking(ticket.PNR, context);
        return booking;
    }

    public static string GetFullPassengerName(this GdsTicket ticket, DataContext context, GdsTicketTiny ticketTiny = null, GdsBooking booking = null)
    {
        var fullName = (ticket.PaxFirstnameCleared + " " + ticket.PaxSurname).NormalizeSpaces().Trim();

        if (ticketTiny != null)
        {
            var pax = ticketTiny.GetPassenger(context, booking);
            if (pax != null)
            {
                // The passenger record replaces the ticket's name when the ticket has none, or
                // when both first and last names equal the ticket's after Unicode normalization.
                if (fullName.IsEmpty() || pax.FirstName != null && pax.FirstName.Normalize() == ticket.PaxFirstname?.Normalize() && pax.LastName != null && pax.LastName.Normalize() == ticket.PaxSurname?.Normalize())
                {
                    fullName = pax.GetFullName();
                }
            }
        }

        return fullName;
    }

    /// <summary>
    /// Англоязычное имя пассажира в формате GDS.
    /// </summary>
    public static string GetGdsStyleFullPassengerName(this GdsTicket ticket, GdsTicketTiny ticketTiny, DataContext context)
    {
        // The ticket's own name is returned whenever there is no passenger record with both a
        // first and a last name.
        var gdsName = GetGdsStyleFullPassengerName(ticket, context);
        if (ticketTiny == null) return gdsName;
        var passenger = ticketTiny.GetPassenger(context);
        if (passenger == null || passenger.FirstName == null || passenger.LastName == null) return gdsName;
        return passenger.GetGdsStyleFullName();
    }

    /// <summary>
    /// Англоязычное имя пассажира в формате GDS.
    /// </summary>
    public static string GetGdsStyleFullPassengerName(this GdsTicket ticket, DataContext context)
    {
        var gdsName = (ticket.PaxSurname + " " + ticket.PaxFirstnameCleared).NormalizeSpaces().Trim();
        // Characters matched by ClearNameRegex become spaces before NormalizeSpaces and Trim run,
        // so a removed character leaves a gap instead of joining the parts on either side.
        return RegexHelper.ClearNameRegex.Replace(gdsName, " ").NormalizeSpaces().Trim().ToLowerInvariant().CapitalizeString();
    }

    public static MoneyValue GetTotal(this GdsTicket ticket)
    {
        if (ticket == null) return MoneyValue.Empty;
        // A present, non-empty exchange add-on amount is reported instead of the ticket total. A
        // missing total gives MoneyValue.Empty.
        return ticket.ExchangeAddValue != null && ticket.ExchangeAddValue != MoneyValue.Empty ? ticket.ExchangeAddValue : ticket.Total ?? MoneyValue.Empty;
    }

    public static string GetDepartureCode(this GdsTicket ticket)
    {
        // The property pattern is false for a null list as well as an empty one, so both cases
        // give null.
        return ticket.Coupons is { Count: > 0 } ? ticket.Coupons[0].DepartureCode : null;
    }

    public static string GetArrivalCode(this GdsTicket ticket)
    {
        return ticket.Coupons is { Count: > 0 } ? ticket.Coupons.Last().ArrivalCode : null;
    }

    public static string[] GetRoute(this GdsTicket ticket)
    {
        if (ticket.Coupons == null || ticket.Coupons.Count == 0) return [];
        var route = new List<string>();
        for (var i = 0; i < ticket.Coupons.Count; i++)
        {
            // A departure is added only when it differs, ignoring case, from the last entry. For
            // example, coupons A-B, B-C and D-E give A, B, C, D, E.
            if (!string.IsNullOrWhiteSpace(ticket.Coupons[i].DepartureCode) &&
                (route.Count == 0 || !route.Last().Equals(ticket.Coupons[i].DepartureCode, StringComparison.OrdinalIgnoreCase)))
                route.Add(ticket.Coupons[i].DepartureCode);
            if (!string.IsNullOrWhiteSpace(ticket.Coupons[i].ArrivalCode))
                route.Add(ticket.Coupons[i].ArrivalCode);
        }
        return route.ToArray();
    }

    public static DateTime? GetDepartureDateTimeUtc(this GdsTicket ticket, DataContext context)
    {
        if (ticket.Coupons == null || ticket.Coupons.Count == 0) return null;
        return ticket.Coupons[0].GetDepartureDateTimeUtc(context);
    }

    /// <summary>
    /// Домашний город для GDS заказа
    /// </summary>
    public static Place GetHome(this GdsTicket ticket, DataContext context)
    {
        // There is no home city without a PCC and a GDS value other than 0.
        if (string.IsNullOrWhiteSpace(ticket.PCC) || ticket.Gds is null or 0) return null;
        var gdsOffice = GdsOfficeInfo.GetOfficeInfo(context, ticket.Gds.Value, ticket.PCC, false);
        return gdsOffice?.HomeCity(context);
    }
}
