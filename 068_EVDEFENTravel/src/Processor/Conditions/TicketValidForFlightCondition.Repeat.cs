using BrivoLio;
using QuikGraph;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Bookings;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Processor.Attributes;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class TicketValidForFlightCondition : GdsBookingCondition
    {
        public class ValidTicketsResult
        {
            public ValidTicketsResult(GdsTicket[] valid, 
                HasMismatchedCouponsCondition.TicketResultV2[]? differences)
            {
                Valid = valid;
                Differences = differences;
            }

            public GdsTicket[] Valid { get; }
            public HasMismatchedCouponsCondition.TicketResultV2[]? Differences { get; }
        }

        public TicketValidForFlightCondition() : base( "Ticket", true)
        {
            // Unsynchronised tickets pass by default, so a new condition does not fail a booking
            // whose tickets are still syncing.
            NonSyncIsTrue = true;
        }

        public override bool HasProperties => true;

        [Helpers.Similar.Similar]
        public bool ForAllPaxAndSegments { get; set; }

        [Helpers.Similar.Similar]
        public bool NonSyncIsTrue { get; set; }

        [Helpers.Similar.Similar]
        public bool NotifyOnNonSync { get; set; }

        [Helpers.Similar.Similar] 
        public bool IgnoreTimeChanges { get; set; }

        public override string DisplayName => 
            ForAllPaxAndSegments ? "Tickets are valid for travel and cover all passengers and segments" :
            "Ticket valid for flight exists";

        public override string NameOfBlock => "Ticket is valid for travel";

        public override string Description => "Allows to check if all PNR tickets have all coupons with active status (Open, Airport Control, Checked-In, Lifted) and associated segments with confirmed status (HK, TK).";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            GdsTicket[] tickets;
            //even if only ticket coupons needed we still need tickets to detect exchange cases
            var hints = context.BackendHints;
            try
            {
                // NoCoupons is OR-ed in only while the full tickets are built, and the finally
                // block restores the caller's hints even if GetTicket throws. Any later load on
                // this context sees the original hints again.
                context.BackendHints |= BackendHintEnum.NoCoupons;
                tickets = tinyTickets.Select(t => t.GetTicket(context)).ToArray();
            }
            finally
            {
                context.BackendHints = hints;
            }

            // With no tickets at all the result is False even when NonSyncIsTrue is set. The
            // non-sync fallback only applies when tickets exist.
            if (tickets.Length == 0)
            {
                HistoryItemTicketValidForFlightConditionNoTickets.Record(context, session, this);
                return False;
            }

            // Drop every ticket that another ticket in the set was issued in exchange of, so only
            // the newest ticket of an exchange chain is judged. The All scan runs once per ticket,
            // so the cost grows with the square of the ticket count.
            tickets = tickets.Where(x => tickets.All(y => y.InExchangeOfTicketNo != x.TicketNo)).ToArray();
            //Non-arunk tickets
            var validTickets = await PrepareValidTicketsAsync(context, DisplayName, session, book, tickets,IgnoreTimeChanges, ct).ConfigureAwait(false);
            var valid = validTickets.Valid;
            var differences = validTickets.Differences;
            if (!ForAllPaxAndSegments)
            {
                if (valid.Length != 0)
                {
                    HistoryItemTicketValidForFlightConditionTrue.Record(context, session, this, valid);
                    return True;
                }

                var result = CheckForNonSyncedTickets(context, session, item, book, tickets);
                if (result != null) return result;
                HistoryItemTicketValidForFlightConditionFalse.Record(context, session, this);
                return False;
            }
            else
            {
                // Every passenger/segment pair the booking expects starts here. Each coupon of a
                // valid ticket removes the pairs with the same passenger tattoo and segment, so
                // any pair left over has no valid coverage.
                var allCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, false);
                foreach (var ticket in valid)
                {
                    foreach (var coupon in ticket.Coupons)
                    {
                        allCombinations.RemoveAll(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo) && x.SegmentDescriptor.Equals(coupon));
                    }
                }

                // Uncovered pairs first go through the non-sync check, so an unsynchronised ticket
                // can still decide the result before the False outcome and its detailed history
                // are recorded.
                if (allCombinations.Count > 0)
                {
                    var result = CheckForNonSyncedTickets(context, session, item, book,tickets);
                    if (result != null) return result;
                    await HistoryItemTicketValidForFlightConditionAllFalseV2.RecordAsync(context, session, this, book, allCombinations, valid,differences,ct);

                    return False;
                }

                HistoryItemTicketValidForFlightConditionTrue.Record(context, session, this, valid);
                return True;
            }
        }

        private ConditionResultEx CheckForNonSyncedTickets(DataContext context, GdsSession session, WorkItem item, GdsBooking book,GdsTicket[] tickets)
        {
            // Only New and Locked tickets count as synchronised. Tickets replaced by an exchange
            // are skipped again because the caller may pass any list.
            var notSynced = tickets.Where(x => x.SyncState != SyncStateEnum.New && x.SyncState != SyncStateEnum.Locked)
                .Where(x => tickets.All(y => y.InExchangeOfTicketNo != x.TicketNo)).ToArray();

            if (notSynced.Length != 0)
            {
                var he = HistoryItemTicketValidForFlightConditionNonSync.Record(context, session, this, notSynced);
                if (NotifyOnNonSync)
                {
                    item.AttachEmail(context,
                        NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR,
                            he.ToHtmlString(context), false));
                }

                // The history entry is written, and the optional email sent, before this result is
                // returned, whichever way NonSyncIsTrue points.
                return NonSyncIsTrue ? True : False;
            }

            // A null result tells the caller that every ticket is synced, so it must record its
            // own False outcome.
            return null;
        }

        /// <summary>
        /// Not arunked tickets with coupons whose statuses are compatible with Flight
        /// </summary>
        /// <param name="title">Main check on what action is based by the user logic </param>
        /// <param name="ignoreTimeChanges">on mismatched coupon and on item check we usually raise a warning on any type 
        /// of flight mismatched item, but in some cases and accounting these cases are totally fine, 
        /// so this option allows this sorts of checks and actions to not raise a warning when 
        /// the only found mismatches were time changes.</param>
        /// <returns>
        ///     <list>
        ///     <item>A list of valid tickets</item>
        /// <item> List of found mismatches with segment/coupon items that are agains rules 
        /// (small number of time changes in already flown segments no matter what are popular cases that 
        /// user might want to ignore). Null if no tickets were checked for mismatches
        /// </item>
        ///</list>
        /// </returns>
        public static async Task<ValidTicketsResult> PrepareValidTicketsAsync(DataContext context, string title, GdsSession session, GdsBooking book,
            GdsTicket[] tickets, bool ignoreTimeChanges, CancellationToken ct)
        {
            // Only New tickets with at least one non-arunk coupon that is ready to fly are kept.
            // The second filter below repeats that coupon test, so it removes nothing more.
            var toFlight = tickets.Where(t =>
                t.SyncState == SyncStateEnum.New && //not exchanged
                t.Coupons.Any(c => !c.IsArunk && c.IsReadyToFlight(context) /*coupons that have flight status*/)).ToArray();

            var valid = toFlight.Where(t => t.Coupons.Count > 0 && //not arunked and have coupons with flight-ready status
                                            t.Coupons.Any(c => !c.IsArunk && c.IsReadyToFlight(context) /*coupons that have flight status*/)).ToArray();

            //remove all mismatched tickets
            HasMismatchedCouponsCondition.TicketResultV2[]? differences = null;
            // When no ticket is flight-ready, no mismatch check runs and Differences stays null
            // rather than empty.
            if (valid.Length != 0)
            {
                var validResults = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, valid, title, false,
                    HasMismatchedCouponsCondition.DefaultNormalStatuses, ComparedCouponParametersEnum.All, ct).ConfigureAwait(false);
                //there are bad mismatches
                differences = validResults.Where(x =>
                    x.Differences != null && x.Differences.Any(d =>
                        !(ignoreTimeChanges || d.FilteredDifferenceType == ComparedCouponParametersEnum.None) ||
                        (ignoreTimeChanges && 
                         (d.FilteredDifferenceType & ~ComparedCouponParametersEnum.TimeChange) != 0))).ToArray();
                if (differences.Length != 0)
                {
                    // Any ticket named in a bad difference is dropped from the valid set. The
                    // differences stay in the result so the history can explain why.
                    valid = valid.Where(t =>
                        differences.All(x =>
                            !x.ForTicket(t.DisplayTicketNo)
                        )).ToArray();
                }
            }
            return new ValidTicketsResult(valid, differences);
        }
    }

    public static class TimeShiftEnumHelper
    {
        public static string ToHumanString(this TimeShiftEnum value)
        {
            switch (value)
            {
                case TimeShiftEnum.Any: return "before or after".Localize();
                case TimeShiftEnum.ToEarlier: return "before".Localize();
                case TimeShiftEnum.ToLater: return "after".Localize();
            }
            // Values without a localized wording fall back to the enum name.
            return value.ToString();
        }
    }
}
