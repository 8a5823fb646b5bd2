/*
 * Extension methods on GdsBooking that read its segments, tickets, e-mails, main passenger and
 * currency from a DataContext. The segment getters drop informational or missed entries and return
 * time-ordered lists. Both tiny-ticket getters, sync and async, share one private sort rule.
 * ForceGettingClientEmail first reads the cached booking, and only when that yields no e-mail does
 * it refresh the booking and read it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Travel.Services.Tickets;

namespace EVDEFEN.Travel.Extensions;

public static class GdsBookingExtensions
{
    public static IList<GdsFlightSegment> GetFlightSegments(this GdsBooking gdsBooking, DataContext context)
    {
        // Segments are ordered by UTC departure, not local time, so flights leaving from different
        // time zones still sort in real chronological order.
        return gdsBooking.GetSegments(context)
            .OfType<GdsFlightSegment>()
            .Where(fs => !fs.IsInformational)
            .OrderBy(fs => fs.GetDepartureDateTimeUtc(context))
            .ToList();
    }

    public static IList<BookingHotelSegmentDto> GetHotelSegments(this GdsBooking gdsBooking, DataContext context)
    {
        // Sorting happens after DTO conversion, so the order follows the DTO's CheckIn value.
        return gdsBooking.GetSegments(context)
            .OfType<GdsHotelSegment>()
            .Where(n => !n.IsMissed)
            .Select(n => BookingHotelSegmentDto.Create(n, context))
            .OrderBy(n => n.CheckIn)
            .ToList();
    }

    public static IList<BookingCarSegmentDto> GetCarSegments(this GdsBooking gdsBooking, DataContext context)
    {
        return gdsBooking.GetSegments(context)
            .OfType<GdsCarSegment>()
            .Where(n => !n.IsMissed)
            .Select(BookingCarSegmentDto.Create)
            .OrderBy(n => n.PickupTime)
            .ToList();
    }

    public static async Task<bool> HasTicketsAsync(this GdsBooking gdsBooking, DataContext context, CancellationToken ct)
    {
        // A null booking counts as having no tickets. Only tickets that are actual and not deleted
        // from the PNR make this true.
        if (gdsBooking == null) return false;
        var tickets = await TicketService.GetBookingTicketsAsync(gdsBooking.Id, context, ct).ConfigureAwait(false);
        return tickets.Any(n => n.IsActual && !n.IsDeletedFromPnr);
    }

    public static IList<GdsTicketTiny> GetSortedTinyTickets(this GdsBooking gdsBooking, DataContext context)
    {
        if (gdsBooking == null) return new List<GdsTicketTiny>();
        var tickets = gdsBooking.GetTickets(context, false);
        // Returns a new empty list for a null booking and for a null or empty ticket array, so
        // callers never receive null.
        if (tickets == null || tickets.Length == 0) return new List<GdsTicketTiny>();
        return GetSortedTickets(tickets);
    }

    public static async Task<IList<GdsTicketTiny>> GetSortedTinyTicketsAsync(this GdsBooking gdsBooking, DataContext context, CancellationToken ct)
    {
        if (gdsBooking == null) return new List<GdsTicketTiny>();
        var tickets = await gdsBooking.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
        if (tickets == null || tickets.Length == 0) return new List<GdsTicketTiny>();
        return GetSortedTickets(tickets);
    }

    /// <summary>
    /// Ticket numbers are compared from the fifth character on, so each TicketNo must be at least
    /// four characters long or the slice throws. If any ticket's issue time is undefined, dates are
    /// ignored for the whole set and only that suffix is used. Otherwise tickets sort by
    /// back-office issue date, then by suffix. Example: with dates ignored, "AAAA0002" and
    /// "BBBB0001" sort as BBBB0001 first.
    /// </summary>
    private static IList<GdsTicketTiny> GetSortedTickets(GdsTicketTiny[] tickets)
    {
        return tickets.Any(n => n.Issued.IsTimeUndefined())
                    ? tickets.OrderBy(n => { var str = n.TicketNo; return str[4..]; }).ToList()
                    : tickets.OrderBy(n => n.Issued?.ToBackOfficeTime().Date)
                        .ThenBy(n => { var str = n.TicketNo; return str[4..]; }).ToList();
    }

    public static async Task<IList<GdsTicket>> GetGdsTicketsAsync(this GdsBooking gdsBooking, DataContext context, CancellationToken ct)
    {
        var tickets = new List<GdsTicket>();
        if (gdsBooking == null) return tickets;
        // Each full ticket is loaded with its own await, one after another. Tickets whose full
        // record comes back null are skipped.
        foreach (var ticketTiny in await gdsBooking.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
        {
            var gdsTicket = await GdsTicket.GetTicketAsync(ticketTiny.TicketNo, context, ct).ConfigureAwait(false);
            if (gdsTicket != null) tickets.Add(gdsTicket);
        }

        return tickets;
    }

    public static IList<GdsTicket> GetRefundTickets(this GdsBooking gdsBooking, IList<GdsTicketTiny> tickets, DataContext context)
    {
        var result = new List<GdsTicket>();
        foreach (var ticket in tickets)
        {
            // Only tickets whose status is "RFND" (any case) and that have a ticket number are
            // looked up.
            if (ticket.StatusString.EqualsIgnoreCase("RFND") && ticket.TicketNo.IsNotEmpty())
            {
                var gdsTicket = GdsTicket.GetTicket(ticket.TicketNo, context);
                if (gdsTicket != null)
                    result.Add(gdsTicket);
            }
        }

        return result;
    }

    public static string? GetClientEmail(this GdsBooking gdsBooking, DataContext context)
    {
        // An e-mail linked to a passenger (non-blank PaxRef) is preferred. Otherwise the first
        // non-destroyed, non-empty e-mail is used. The result is null when the booking or its
        // Emails is null, or when nothing matches.
        return gdsBooking?.Emails?.FirstOrDefault(n => !n.IsDestroyed && !string.IsNullOrWhiteSpace(n.PaxRef) && n.Email.IsNotEmpty())?.Email
               ?? gdsBooking?.Emails?.FirstOrDefault(n => !n.IsDestroyed && n.Email.IsNotEmpty())?.Email;
    }


    public static string? ForceGettingClientEmail(this GdsBooking gdsBooking, NoCacheDataContext noCacheContext, FreshDataContext freshContext, ILogger logger)
    {
        var email = gdsBooking.GetClientEmail(noCacheContext);
        if (email.IsNotEmpty()) return email;
        // After a refresh, the e-mail is read again. A critical log is written only when it is
        // still missing and the original booking held destroyed e-mail entries.
        var updatedBooking = GdsBookingHelper.TryEnsureFreshGdsBooking(gdsBooking.Id, noCacheContext, freshContext);
        email = updatedBooking.GetClientEmail(noCacheContext);
        if (email is null && gdsBooking.Emails?.Any(n => n.IsDestroyed) == true)
            logger.LogCritical("Unable to restore destroyed client e-mail of {BookingId} reservation.", gdsBooking.Id);

        return email;
    }

    public static GdsPassenger? GetMainPassenger(this GdsBooking gdsBooking, DataContext context)
    {
        if (gdsBooking == null) return null;
        var passengers = gdsBooking.GetPassengers(context, false); // only GdsPassengers
        // The first passenger flagged as book owner wins. Failing that, the first "ADT" passenger
        // is used. The result is null when neither exists.
        var result = passengers.Where(n => n.BookOwner.HasValue && n.BookOwner.Value).FirstOrDefault();
        if (result == null)
        {
            result = passengers.Where(n => n.PaxType == "ADT").FirstOrDefault();
        }

        return result;
    }

    public static async Task<string?> GetCurrencyAsync(this GdsBooking gdsBooking, DataContext context, CancellationToken ct)
    {
        if (gdsBooking == null) return null;
        var office = await gdsBooking.GetHomePlaceAsync(context, ct).ConfigureAwait(false);
        // The currency comes from the country of the booking's home place. It is null when no
        // country is found.
        var country = await office.GetCountryAsync(context, ct).ConfigureAwait(false);
        return country?.CurrencyCode;
    }
}
