using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Class HasNonTicketedPaxSegCondition
    /// </summary>
    /// <seealso cref="GdsBookingCondition" />
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class HasNonTicketedPaxSegCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HasNonTicketedPaxSegCondition"/> class.
        /// </summary>
        public HasNonTicketedPaxSegCondition()
            : base("Ticket", false)
        {
            // default is True
            NonSyncIsTrue = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether dispatch reissue voids.
        /// </summary>
        /// <value><c>true</c> if [not reissue voided]; otherwise, <c>false</c>.</value>
        [Similar]
        public bool NotReissueVoided { get; set; }

        /// <summary>
        /// Gets or sets the exclude system voids.
        /// </summary>
        /// <value>The exclude system voids.</value>
        [Similar]
        public bool ExceptSystemVoid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [non sync is true].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [non sync is true]; otherwise, <c>false</c>.
        /// </value>
        [Similar]
        public bool NonSyncIsTrue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [notify on non sync].
        /// </summary>
        /// <value>
        /// <c>true</c> if [notify on non sync]; otherwise, <c>false</c>.
        /// </value>
        [Similar]
        public bool NotifyOnNonSync { get; set; }

        /// <summary>
        /// Gets a value indicating whether this condition has properties.
        /// </summary>
        /// <value><c>true</c> if this condition has properties; otherwise, <c>false</c>.</value>
        public override bool HasProperties => true;

        /// <summary>
        /// Gets the name specific for UI.
        /// </summary>
        /// <value>The name of the display.</value>
        public override string DisplayName => "Has non-ticketed passenger/segment";

        /// <summary>
        /// Gets the name of the block.
        /// </summary>
        /// <value>The name of the block.</value>
        public override string NameOfBlock => "Non-ticketed reservation";

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => "Allows to check if any passenger of the PNR has at least one flight segment that is subject to e-ticketing but not covered by ticket coupon.";

        /// <summary>
        /// Called when [is accept] [the specified item].
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="book">The book.</param>
        /// <param name="_">The session.</param>
        /// <param name="context">The context.</param>
        /// <param name="restrictions">The restrictions.</param>
        /// <param name="ct">The token to monitor cancellation requests.</param>
        /// <returns>Task&lt;ConditionResultEx&gt;.</returns>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession _,
            DataContext context,
            System.Collections.Generic.List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Not limited to actual tickets; the same array also supplies the voided ticket
            // numbers used for coverage.
            var tinyTickets = await book.GetTicketsAsync(context, ct, returnDeleted: true).ConfigureAwait(false);

            var nonTicketedResult = await GetNonTicketedPaxOnSegmentsAsync(
                book, context, tinyTickets, NotReissueVoided, ExceptSystemVoid, ct).ConfigureAwait(false);

            var allCombinations = nonTicketedResult.PaxOnSegments;
            var nonSync = nonTicketedResult.NonSyncedTickets;
            
            // Every passenger/segment pair is covered, so the result is false. This runs before
            // the sync check, so unsynchronized tickets do not matter when nothing is left
            // uncovered.
            if (allCombinations.Length == 0)
            {
                await HistoryItemHasNonTicketedPaxSegConditionFalse
                    .RecordAsync(context, this, book, tinyTickets, ct).ConfigureAwait(false);

                return False;
            }

            // Unsynchronized tickets were left out of coverage, so they may account for the
            // uncovered pairs. The result therefore follows NonSyncIsTrue (true by default)
            // instead of a plain true.
            if (nonSync?.Length > 0)
            {
                HistoryEvent historyEvent = await HistoryItemHasNonTicketedPaxSegConditionNonSync
                    .RecordAsync(context, this, book, nonSync, allCombinations, ct).ConfigureAwait(false);

                // The email embeds the history event recorded just above, so recording must stay
                // before it.
                if (NotifyOnNonSync)
                {
                    item.AttachEmail(context,
                        NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR, historyEvent.ToHtmlString(context), false, 120));
                }

                return NonSyncIsTrue ? True : False;
            }

            // Reached only when pairs remain uncovered and every loaded ticket is synchronized.
            await HistoryItemHasNonTicketedPaxSegConditionTrue
                .RecordAsync(context, this, book, allCombinations, ct).ConfigureAwait(false);

            return True;
        }

        /// <summary>
        /// Gets the non ticketed pax on segments.
        /// </summary>
        /// <param name="book">The book.</param>
        /// <param name="context">The context.</param>
        /// <param name="tinyTickets">The tiny tickets.</param>
        /// <param name="notReissueVoided">if set to <c>true</c> [not reissue voided].</param>
        /// <param name="exceptSystemVoid">if set to <c>true</c> [except system void].</param>
        /// <param name="nonSync">The non sync.</param>
        /// <returns>PaxOnSegment[].</returns>
        public static PaxOnSegment[] GetNonTicketedPaxOnSegments(
            GdsBooking book,
            DataContext context,
            GdsTicketTiny[] tinyTickets,
            bool notReissueVoided,
            bool exceptSystemVoid,
            out GdsTicket[] nonSync)
        {
            // Backend hints live on the shared context. The sums are added only for the ticket
            // loads, and the previous value is restored in finally even if a load throws.
            var save = context.BackendHints;
            GdsTicket[] tickets;

            try
            {
                context.BackendHints |= BackendHintEnum.GetClientSum |
                                        BackendHintEnum.GetTicketCouponSum;
                tickets = tinyTickets
                    .Select(t => t.GetTicket(context, false))
                    .ToArray();
            }
            finally
            {
                context.BackendHints = save;
            }

            // Tickets that fail to load stay in the array as null and are reported here as
            // non-synchronized.
            nonSync = tickets
                .Where(x => x == null || x.SyncState != SyncStateEnum.Synchronized)
                .ToArray();     // !!! only null or not synced

            // Only Synchronized tickets may cover segments below; the others are reported
            // only through nonSync.
            tickets = tickets
                .Where(x => x != null &&
                            x.SyncState == SyncStateEnum.Synchronized)
                .ToArray();     // !!! only synced tickets

            // Ticket numbers that still count as covering even when all their coupons are void.
            // This stays empty when notReissueVoided is off.
            var voidedExists = Array.Empty<string>();

            if (notReissueVoided && exceptSystemVoid)
            {
                // Both options on: every ticket not flagged as a system void qualifies, voided or
                // not. A null IsSystemVoid counts as not a system void.
                voidedExists = tinyTickets.Where(t => !t.IsSystemVoid.GetValueOrDefault()).Select(x => x.TicketNo).ToArray();
            }
            else if (notReissueVoided && !exceptSystemVoid)
            {
                // Only notReissueVoided on: just the voided tickets qualify.
                voidedExists = tinyTickets.Where(t => t.IsVoided).Select(x => x.TicketNo).ToArray();
            }

            // !!! has unvoided coupons OR voided (reissue) ticket
            var existTickets = tickets
                .Where(x => x.Coupons.Any(c => !c.IsArunk && c.CouponStatus != GdsTicketCouponStatusEnum.Void) ||
                            voidedExists.Any(e => x.TicketNo == e))
                .ToArray();

            // Starts from every passenger/segment pair of the booking. Pairs matched by a coupon
            // are removed, and what remains is non-ticketed.
            var allCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false, false);

            foreach (var ticket in existTickets)
            {
                // Every coupon of a qualifying ticket removes its pair, including void and ARUNK
                // coupons. The filter above only chooses tickets, so a reissue-voided ticket with
                // two void coupons still covers both segments.
                foreach (var coupon in ticket.Coupons)
                {
                    // remove segment reference from 'non-ticketed' collection
                    allCombinations.RemoveAll(x =>
                        PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) &&
                        x.SegmentDescriptor.Equals(coupon));
                }
            }

            // This is written to the booking on every call. It is true only with at least one
            // covering ticket and at least one uncovered pair; if no ticket covers anything, it is
            // false even when every pair is uncovered.
            book.PartiallyTicketed = existTickets.Length > 0 && allCombinations.Count > 0 ? true : false;
            return allCombinations.ToArray();
        }

        /// <summary>
        /// Gets the non ticketed pax on segments.
        /// </summary>
        /// <param name="book">The book.</param>
        /// <param name="context">The context.</param>
        /// <param name="tinyTickets">The tiny tickets.</param>
        /// <param name="notReissueVoided">if set to <c>true</c> [not reissue voided].</param>
        /// <param name="exceptSystemVoid">if set to <c>true</c> [except system void].</param>
        /// <param name="ct">The token to monitor for cancellation requests.</param>
        /// <returns>PaxOnSegment[].</returns>
        public static async Task<NonTicketedCheckResult> GetNonTicketedPaxOnSegmentsAsync(
            GdsBooking book,
            DataContext context,
            GdsTicketTiny[] tinyTickets,
            bool notReissueVoided,
            bool exceptSystemVoid,
            CancellationToken ct)
        {
            // Same save/restore of the context hints as in the synchronous version.
            var save = context.BackendHints;
            var tickets = new System.Collections.Generic.List<GdsTicket>();

            try
            {
                context.BackendHints |= BackendHintEnum.GetClientSum |
                                        BackendHintEnum.GetTicketCouponSum;

                foreach (var tiny in tinyTickets)
                {
                    var tkt = await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                    // Tickets that fail to load stay in the list as null and, as in the synchronous
                    // version, are reported below as non-synchronized.
                    tickets.Add(tkt);
                }
            }
            finally
            {
                context.BackendHints = save;
            }

            var nonSync = tickets
                .Where(x => x == null || x.SyncState != SyncStateEnum.Synchronized)
                .ToArray();     // !!! only null or not synced

            // nonSync was materialized above, so this in-place removal does not change it.
            tickets.RemoveAll(x => x == null || x.SyncState != SyncStateEnum.Synchronized); // !!! only synced tickets

            var voidedExists = Array.Empty<string>();

            if (notReissueVoided && exceptSystemVoid)
            {
                voidedExists = tinyTickets.Where(t => !t.IsSystemVoid.GetValueOrDefault()).Select(x => x.TicketNo).ToArray();
            }
            else if (notReissueVoided && !exceptSystemVoid)
            {
                voidedExists = tinyTickets.Where(t => t.IsVoided).Select(x => x.TicketNo).ToArray();
            }

            // !!! has unvoided coupons OR voided (reissue) ticket
            var existTickets = tickets
                .Where(x => x.Coupons.Any(c => !c.IsArunk && c.CouponStatus != GdsTicketCouponStatusEnum.Void) ||
                            voidedExists.Any(e => x.TicketNo == e))
                .ToArray();

            // Uncovered pairs are whatever remains after the coupon removal below.
            var allCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false, false);

            foreach (var ticket in existTickets)
            {
                foreach (var coupon in ticket.Coupons)
                {
                    // remove segment reference from 'non-ticketed' collection
                    allCombinations.RemoveAll(x =>
                        PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) &&
                        x.SegmentDescriptor.Equals(coupon));
                }
            }

            // Same rule as the synchronous version: at least one covering ticket and at least one
            // uncovered pair.
            book.PartiallyTicketed = existTickets.Length > 0 && allCombinations.Count > 0 ? true : false;
            return new NonTicketedCheckResult(allCombinations.ToArray(), nonSync);
        }

        /// <summary>
        /// Class NonTicketedCheckResult.
        /// </summary>
        public class NonTicketedCheckResult
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="NonTicketedCheckResult"/> class.
            /// </summary>
            /// <param name="paxOnSegments">The pax on segments.</param>
            /// <param name="nonSyncedTickets">The non synced tickets.</param>
            public NonTicketedCheckResult(
                PaxOnSegment[] paxOnSegments,
                GdsTicket[] nonSyncedTickets)
            {
                // Both arrays are stored as given.
                PaxOnSegments = paxOnSegments;
                NonSyncedTickets = nonSyncedTickets;
            }

            /// <summary>
            /// Gets the pax on segments.
            /// </summary>
            /// <value>The pax on segments.</value>
            public PaxOnSegment[] PaxOnSegments { get; }

            /// <summary>
            /// Gets the non synced tickets.
            /// </summary>
            /// <value>The non synced tickets.</value>
            public GdsTicket[] NonSyncedTickets { get; }
        }
    }
}
