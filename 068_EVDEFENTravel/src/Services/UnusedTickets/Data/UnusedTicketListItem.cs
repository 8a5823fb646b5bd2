/*
 * Builds list items for unused tickets by copying a ticket into a new item and attaching a
 * validity window. The window comes from the carrier's validity rules together with either the
 * issue date or the ticket's coupons. CreateAsync is the only way to get an item from outside,
 * since the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BelbeRix;
using EVDEFEN.Travel.DataFabric;

using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// Item for backend request
    /// </summary>
    public class UnusedTicketListItem : UnusedTicket
    {
        private UnusedTicketListItem()
            : base(editMode: false)
        { }

        /// <summary>
        /// Validity of ticket for processing
        /// </summary>
        [DataMember]
        public UnusedTicketValidity TicketValidity { get; set; }

        /// <summary>
        /// Create new instance from ticket
        /// </summary>
        /// <param name="ticket">Ticket</param>
        /// <param name="context">DB context</param>
        /// <param name="ct">Cancellation token</param>
        public static async Task<UnusedTicketListItem> CreateAsync(UnusedTicket ticket, DataContext context, CancellationToken ct)
        {
            var obj = new UnusedTicketListItem();
            ticket.CloneTo(obj);

            // When no rule applies, the item still gets a default validity whose RefDate stays at
            // DateTime.MinValue, so its IsDefined is false and its Value is DateTime.MinValue.
            obj.TicketValidity = await CalculateTicketValidityAsync(ticket, context, ct).ConfigureAwait(false) ?? new UnusedTicketValidity();
            return obj;
        }

        private static async Task<UnusedTicketValidity> CalculateTicketValidityAsync(UnusedTicket ticket, DataContext context, CancellationToken ct)
        {
            if (ticket.CarrierCode.IsEmpty())
                return null;

            var details = await CarrierDetails.GetDetailsAsync(context, ticket.CarrierCode, false, ct).ConfigureAwait(false);

            // Picks the newest rule that started on or before the issue date; with rules starting
            // at T1 < T2 and an issue date between them, the T1 rule wins. A missing issue date
            // counts as DateTime.MinValue, so only a rule starting at that value can match.
            var rule = details?.TicketValidityRules
                .OrderByDescending(n => n.FromDateUtc)
                .FirstOrDefault(n => n.FromDateUtc <= (ticket.TicketIssuedDate ?? DateTime.MinValue));

            if (rule == null)
                return null;

            var ticketValidityItem = new UnusedTicketValidity
                                     {
                                         RefPoint = rule.RefPoint,
                                         Days = rule.Days
                                     };
            if (ticketValidityItem.RefPoint == TicketValidityRefPointEnum.IssueDate)
            {
                ticketValidityItem.RefDate = ticket.TicketIssuedDate ?? DateTime.MinValue;
            }
            else
            {
                // Coupons are loaded only for coupon-based reference points; a missing coupon date
                // becomes DateTime.MinValue, which leaves the validity undefined.
                var coupons = await ticket.GetCouponsAsync(context, ct).ConfigureAwait(false);

                ticketValidityItem.RefDate = ticketValidityItem.RefPoint switch
                {
                    TicketValidityRefPointEnum.DepartureDate => GetDepartureDate(coupons) ?? DateTime.MinValue,
                    TicketValidityRefPointEnum.LastCouponDate => GetTravelCompletionDate(coupons) ?? DateTime.MinValue,
                    _ => throw new Exception($"Unknown ticket validity RefPoint: {ticketValidityItem.RefPoint}."),
                };
            }

            return ticketValidityItem;
        }

        private static DateTime? GetDepartureDate(IEnumerable<GdsTicketCoupon> coupons)
        {
            return coupons?.FirstOrDefault()?.DepartureDateTime?.Date;
        }

        private static DateTime? GetTravelCompletionDate(IEnumerable<GdsTicketCoupon> coupons)
        {
            return coupons?.LastOrDefault()?.DepartureDateTime?.Date;
        }
    }
}
