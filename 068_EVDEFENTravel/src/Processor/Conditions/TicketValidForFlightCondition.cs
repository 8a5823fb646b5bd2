/*
 * Decides whether a booking holds tickets that are valid for travel, either at least one such
 * ticket or full coverage of every passenger on every segment, depending on ForAllPaxAndSegments.
 * Tickets are loaded with closed passengers and segments included. Tickets that were later
 * exchanged are dropped, and PrepareValidTicketsAsync keeps only synchronized tickets with
 * ready-to-fly coupons and no counted coupon mismatches. When the check fails,
 * CheckForNonSyncedTicketsAsync may override the outcome for tickets that are not yet
 * synchronized, and can attach a notification email. Each outcome is recorded as a history item on
 * the session before the result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Items matched to ItemDef if its booking have ticket that valid for fly
    /// </summary>
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class TicketValidForFlightCondition : GdsBookingCondition
    {
        /// <summary>
        /// NonSyncIsTrue starts as true, so by default unsynchronized tickets make the condition
        /// pass instead of fail.
        /// </summary>
        public TicketValidForFlightCondition() : base("Ticket", true) { NonSyncIsTrue = true; }

        /// <summary>
        /// When false, one valid ticket is enough. When true, every passenger/segment combination
        /// must be covered by a coupon of a valid ticket.
        /// </summary>
        [Similar]
        public bool ForAllPaxAndSegments { get; set; }
        [Similar]
        public bool NonSyncIsTrue { get; set; }
        /// <summary>
        /// Only has an effect when unsynchronized tickets are found; an email is then attached to
        /// the work item.
        /// </summary>
        [Similar]
        public bool NotifyOnNonSync { get; set; }
        /// <summary>
        /// Passed on to PrepareValidTicketsAsync so that differences of the time-change kind alone
        /// do not disqualify a ticket.
        /// </summary>
        [Similar]
        public bool IgnoreTimeChanges { get; set; }

        public override bool HasProperties => true;
        public override string DisplayName => ForAllPaxAndSegments ? "Tickets are valid for travel and cover all passengers and segments" : "Ticket valid for flight exists";
        public override string NameOfBlock => "Ticket is valid for travel";
        public override string Description => "Allows to check if all PNR tickets have all coupons with active status (Open, Airport Control, Checked-In, Lifted) and associated segments with confirmed status (HK, TK).";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // These lightweight ticket entries are expanded into full tickets below, under changed
            // backend hints.
            var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            GdsTicket[] tickets;
            var backendHints = context.BackendHints;
            try
            {
                // The hint is added only while full tickets are being loaded. The finally block
                // puts back the caller's original hints even if loading throws, so other code
                // using the same context is not affected.
                context.BackendHints |= BackendHintEnum.IncludeClosedPaxAndSegment;
                tickets = tinyTickets.Select(t => t.GetTicket(context)).ToArray();
            }
            finally
            {
                context.BackendHints = backendHints;
            }

            if (tickets.Length == 0)
            {
                await HistoryItemTicketValidForFlightConditionNoTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                return False;
            }
            // Ignore all tickets that were exchanged for another one. We work with last only. 
            tickets = tickets.Where(x => tickets.All(y => y.InExchangeOfTicketNo != x.TicketNo)).ToArray();

            // The condition's DisplayName becomes the title for the mismatch calculation.
            var validTickets = await PrepareValidTicketsAsync(context, DisplayName, session, book, tickets, IgnoreTimeChanges, ct).ConfigureAwait(false);
            var valid = validTickets.Valid;
            var differences = validTickets.Differences;

            if (!ForAllPaxAndSegments)
            {
                // In the at-least-one mode, any single valid ticket is enough for success.
                if (valid.Length > 0)
                {
                    await HistoryItemTicketValidForFlightConditionTrue.RecordAsync(context, session, this, valid, ct).ConfigureAwait(false);
                    return True;
                }

                // A non-null result means unsynchronized tickets exist, and that result replaces
                // the plain failure.
                var result = await CheckForNonSyncedTicketsAsync(context, session, item, book, tickets, ct).ConfigureAwait(false);
                if (result != null)
                {
                    return result;
                }

                await HistoryItemTicketValidForFlightConditionFalse.RecordAsync(context, session, this, ct).ConfigureAwait(false);

                return False;
            }

            // Starts from every passenger/segment combination of the booking, built relative to
            // the current UTC time; each combination covered below is removed.
            var allCombinations =
                PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false, false);
            foreach (var ticket in valid)
            {
                // A combination is covered when the passenger tattoo matches the ticket's,
                // compared with PaxTattoosComparer, and its segment descriptor equals the coupon.
                // One coupon can remove several combinations.
                foreach (var coupon in ticket.Coupons)
                    allCombinations.RemoveAll(x =>
                    {
                        if (PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) &&
                            x.SegmentDescriptor.Equals(coupon))
                        {
                            return true;
                        }

                        return false;
                    });
            }

            // Any combination left over has no valid coupon. The leftovers, the valid tickets and
            // the mismatch details are recorded so the failure can be explained.
            if (allCombinations.Count > 0)
            {
                var result = await CheckForNonSyncedTicketsAsync(context, session, item, book, tickets, ct).ConfigureAwait(false);
                if (result != null)
                {
                    return result;
                }

                await HistoryItemTicketValidForFlightConditionAllFalseV2.RecordAsync(context, session, this, book, 
                    allCombinations, valid, differences, ct).ConfigureAwait(false);

                return False;
            }

            await HistoryItemTicketValidForFlightConditionTrue.RecordAsync(context, session, this, valid, ct).ConfigureAwait(false);
            return True;
        }

        /// <summary>
        /// Returns null when every non-exchanged ticket is Synchronized or Ignored, which lets the
        /// caller go on to its normal failure. Otherwise it records the unsynchronized tickets,
        /// attaches an email built from that history entry if NotifyOnNonSync is set, and returns
        /// NonSyncIsTrue as the outcome.
        /// </summary>
        private async Task<ConditionResultEx> CheckForNonSyncedTicketsAsync(
            DataContext context, GdsSession session, 
            WorkItem item, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
        {
            var nonSync = tickets.Where(x => x.SyncState != SyncStateEnum.Synchronized && x.SyncState != SyncStateEnum.Ignored && tickets.All(y => y.InExchangeOfTicketNo != x.TicketNo)).ToArray();
            if (nonSync.Length > 0)
            {
                var historyEvent = await HistoryItemTicketValidForFlightConditionNonSync.RecordAsync(
                        context, session, this, nonSync, ct).ConfigureAwait(false);
                if (NotifyOnNonSync)
                {
                    item.AttachEmail(context, NonSyncTicketOnConditionEmail.Send(context, item, DisplayName,
                        book.PNR, historyEvent.ToHtmlString(context), false, 120));
                }

                return NonSyncIsTrue ? True : False;
            }

            return null;
        }

        /// <summary>
        /// Holds the tickets that passed the check together with the mismatch entries that
        /// disqualified others.
        /// </summary>
        public class ValidTicketsResult
        {
            public ValidTicketsResult(GdsTicket[] valid, HasMismatchedCouponsCondition.TicketResultV2[] differences)
            {
                Valid = valid;
                Differences = differences;
            }

            public GdsTicket[] Valid { get; }

            public HasMismatchedCouponsCondition.TicketResultV2[] Differences { get; }
        }
        
        
        /// <summary>
        /// A ticket counts as valid when it is synchronized and has at least one non-arunk coupon
        /// that is ready to fly. Tickets with counted coupon differences are then removed.
        /// Differences stays null when no ticket got past the first filter.
        /// </summary>
        public static async Task<ValidTicketsResult> PrepareValidTicketsAsync(DataContext context, string title, GdsSession session, GdsBooking book, GdsTicket[] tickets, bool ignoreTimeChanges, CancellationToken ct)
        {
            var toFlight = tickets.Where(t => t.SyncState == SyncStateEnum.Synchronized &&
                                              t.Coupons.Any(c => !c.IsArunk && c.IsReadyToFlight(context))).ToArray();


            var valid = toFlight.Where(t => t.Coupons.Count > 0 && t.Coupons.Any(c => !c.IsArunk && c.IsReadyToFlight(context))).ToArray();


            HasMismatchedCouponsCondition.TicketResultV2[] differences = null;
            if (valid.Length > 0)
            {
                // Take check for coupons mismatches
                var diff = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, valid,
                    title, false, HasMismatchedCouponsCondition.DefaultNormalStatuses, ComparedCouponParametersEnum.All,
                    ct, false, false).ConfigureAwait(false);
                // Without ignoreTimeChanges, any difference whose filtered type is not Undefined
                // counts. With it, a difference counts only if some flag other than TimeChanges is
                // left after the TimeChanges bits are masked off.
                differences = diff
                    .Where(x => x.Differences != null && x.Differences.Any(d =>
                        !(ignoreTimeChanges || d.FilteredDifferenceType == ComparedCouponParametersEnum.Undefined) ||
                        ignoreTimeChanges &&
                        (d.FilteredDifferenceType & ~ComparedCouponParametersEnum.TimeChanges) != ComparedCouponParametersEnum.Undefined)).ToArray();

                // Any ticket named by a counted difference entry, matched by display ticket
                // number, is dropped from the valid set.
                if (differences.Length > 0)
                {
                    // Filters coupon's mismatches
                    valid = valid.Where(t => differences.All(x => !x.ForTicket(t.DisplayTicketNo))).ToArray();
                }
            }

            return new ValidTicketsResult(valid, differences);
        }
    }
}
