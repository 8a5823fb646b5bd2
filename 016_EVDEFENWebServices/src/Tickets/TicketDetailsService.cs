/*
 * Loads a ticket together with its compact record, optionally forcing fresh data first, and
 * packages it with taxes, booking and PNR into a TicketInfo. RefreshTicketAsync works on a copy of
 * the caller's DataContext with caching disabled and fresh-read hints, and reads the compact
 * record first. It then takes the NDC refresh path when the sale info says so; otherwise it
 * reloads the full ticket under cache-replacing hints. GetTicketInfoAsync chooses between that
 * refresh and plain reads on the caller's context, then derives taxes, booking and PNR from the
 * result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Web.Services.Tickets.Data;
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Tickets
{
    public class TicketDetailsService
    {
        public static async Task<(GdsTicket, GdsTicketTiny)> RefreshTicketAsync(string ticketNo, GdsEnum gds, DataContext context, CancellationToken ct)
        {
            // Works on a copy so the cache and backend hint changes below stay off the caller's
            // context; the copy is disposed in the outer finally.
            var refreshContext = new DataContext(context);
            try
            {
                refreshContext.CacheUse = CacheUseHint.Disable;
                refreshContext.BackendHints = BackendHintEnum.ReadFreshObjects | BackendHintEnum.ForceRefreshFromGds;

                var ticketTiny = await TicketService.FindDetailsAsync(ticketNo, refreshContext, ct)
                                                    .ConfigureAwait(false);

                // Sale info is read with the caller's context, not the refresh copy. A null result
                // counts as non-NDC and takes the else branch.
                var salesInfo = await GdsDocSaleInfo.GetAsync(context, ticketNo, ct, forEdit: false)
                                                    .ConfigureAwait(false);
                GdsTicket ticket;
                if (salesInfo?.IsNdc == true)
                {
                    ticket = await MatchingService.RefreshNdcTicket(context, ticketNo, ct)
                                                  .ConfigureAwait(false);
                }
                else
                {
                    // The hints swapped in here apply only to the full ticket load; they are
                    // restored in the finally even if the load throws.
                    var oldCacheUse = refreshContext.CacheUse;
                    var oldBackendHints = refreshContext.BackendHints;
                    refreshContext.CacheUse = CacheUseHint.InsertOrReplaceCache | CacheUseHint.BaseOnLastChange;
                    refreshContext.BackendHints = BackendHintEnum.ForceRefreshFromBackend | BackendHintEnum.ReadCachedObjects;
                    try
                    {
                        // Without a compact record the ticket is looked up by number and GDS; with
                        // one, it is loaded through the record, passing true.
                        ticket = await (ticketTiny == null
                                        ? GdsTicket.GetTicketAsync(ticketNo, refreshContext, gds, ct)
                                        : ticketTiny.GetTicketAsync(refreshContext, true, ct))
                                        .ConfigureAwait(false);
                    }
                    finally
                    {
                        refreshContext.CacheUse = oldCacheUse;
                        refreshContext.BackendHints = oldBackendHints;
                    }
                }

                return (ticket, ticketTiny);
            }
            finally
            {
                // Runs on success and on exception, so the copied context is always released.
                await refreshContext.DisposeAsync();
            }
        }

        public static async Task<TicketInfo> GetTicketInfoAsync(string ticketNo, GdsEnum gds, bool needToUpdate, DataContext context, CancellationToken ct)
        {
            GdsTicket ticket;
            GdsTicketTiny ticketTiny;
            if (needToUpdate)
            {
                (ticket, ticketTiny) = await RefreshTicketAsync(ticketNo, gds, context, ct).ConfigureAwait(false);
            }
            else
            {
                ticket = await GdsTicket.GetTicketAsync(ticketNo, context, gds, ct).ConfigureAwait(false);
                ticketTiny = await TicketService.FindDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            }

            IList<TicketDetailedTax> ticketTaxes = TicketService.GetTicketTaxes_v2(ticket, context);

            // The booking comes through the compact record when one exists; otherwise it is looked
            // up synchronously by the ticket's PNR.
            var booking = ticketTiny != null
							? await ticketTiny.GetGdsBookingAsync(context, ct)
							: BookingService.FindGdsBooking(ticket.PNR, context);
			// Prefers the booking's PNR and falls back to the ticket's own PNR when no booking was
			// found.
			var pnr = booking?.PNR ?? ticket.PNR;
			// A null IssuedDate becomes DateTime.MinValue before the undefined-time check.
			var issueTimeUndefined = DateTimeHelper.IsTimeUndefined(ticket.IssuedDate.GetValueOrDefault());

            return new TicketInfo
            {
                Ticket = ticket,
                TicketTiny = ticketTiny,
                Booking = booking,
                Pnr = pnr,
                IssueTimeUndefined = issueTimeUndefined,
                Taxes = ticketTaxes
            };
        }
    }
}
