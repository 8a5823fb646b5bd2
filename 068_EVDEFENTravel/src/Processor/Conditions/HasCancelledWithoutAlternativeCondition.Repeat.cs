/*
 * Decides whether a booking holds a cancelled flight for which the airline offered no alternative,
 * by looking at its schedule changes. Both entry points optionally turn OnlyBeforeDate into a UTC
 * cutoff. They take the schedule changes from the booking's snapshot when it has them, and
 * otherwise compute them from the booking itself. The per-ticket path also narrows the list to
 * changes touching the ticket's coupons. Both paths end in CheckScheduleChanges, which records a
 * history item for each step and returns True only if some non-manual change has NoAlternatives
 * set.
 */
using System.ComponentModel.DataAnnotations;
using Serilog;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.Processor.Conditions.History;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Schedule changes", Order = 7)]
    public class HasCancelledWithoutAlternativeCondition : GdsBookingCondition
    {
        public HasCancelledWithoutAlternativeCondition()
            : base("Schedule changes")
        {
        }

        public override string DisplayName => "Cancelled flight without new alternative";

        public override string Description => "Allows to check if the PNR contains an unresolved schedule change and this schedule change is a cancelled flight with no alternative offered by the airline.";

        public override bool HasProperties
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// When set, inactive schedule changes count too and OnlyBeforeDate is applied; when clear,
        /// only active changes are read from the snapshot.
        /// </summary>
        [Similar]
        public bool TakeAllScheduleChanges { get; set; }

        /// <summary>
        /// Read only when TakeAllScheduleChanges is true, and taken as local time in the home city
        /// of the booking's office.
        /// </summary>
        [Similar]
        public DateTime? OnlyBeforeDate { get; set; }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            DateTime? beforeDateUtc = null;
            // The office is looked up from the booking's home PCC, falling back to the session's
            // current PCC; with no office or home city, the date is used unconverted as UTC.
            if (TakeAllScheduleChanges && OnlyBeforeDate != null)
            {
                var pcc = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct).ConfigureAwait(false);
                if (pcc == null) pcc = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
                var city = pcc == null ? null : await pcc.HomeCityAsync(context, ct).ConfigureAwait(false);
                beforeDateUtc = city == null ? OnlyBeforeDate.Value : city.LocalTimeToUtc(context, OnlyBeforeDate.Value);
            }

            // A snapshot without a schedule change list clears useSnapshot, so the changes are
            // computed from the booking below.
            var allChanges = book.Snapshot?.ScheduleChanges;
            bool useSnapshot = allChanges != null;

            if (useSnapshot && beforeDateUtc != null)
                allChanges = book.Snapshot.GetScheduleChangesBeforeDate(context, beforeDateUtc.Value);

            // Keeps non-manual changes (active ones only unless TakeAllScheduleChanges) where no
            // old or new segment has YK as old or new status; a null segment list passes.
            var scheduleChanges = allChanges?.Where(sc => (TakeAllScheduleChanges || sc.IsActive) && sc.IsManualChange != true
                && (sc.OldSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)
                && (sc.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true)).ToArray();

            // Null only when the snapshot gave no list; allChanges is then refilled with the
            // unfiltered changes for the coupon matching below.
            if (scheduleChanges == null)
            {
                allChanges = book.GetScheduleChangesEx(context, false);
                scheduleChanges = beforeDateUtc == null ? book.GetScheduleChangesEx(context, !TakeAllScheduleChanges) :
                    book.GetScheduleChangesEx(context, !TakeAllScheduleChanges, beforeDateUtc.Value);
            }

            // When only active changes were taken, the full allChanges list is passed to
            // IsForOneOfCoupons; with TakeAllScheduleChanges it gets null.
            scheduleChanges = scheduleChanges.Where(x => x.IsForOneOfCoupons(context, tkt.Coupons, TakeAllScheduleChanges ? null : allChanges)).ToArray();

            return CheckScheduleChanges(context, scheduleChanges, useSnapshot, beforeDateUtc);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            DateTime? beforeDateUtc = null;
            if (TakeAllScheduleChanges && OnlyBeforeDate != null)
            {
                var pcc = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct).ConfigureAwait(false);
                if (pcc == null) pcc = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
                var city = pcc == null ? null : await pcc.HomeCityAsync(context, ct).ConfigureAwait(false);
                beforeDateUtc = city == null ? OnlyBeforeDate.Value : city.LocalTimeToUtc(context, OnlyBeforeDate.Value);
            }

            // Without a snapshot the booking's computed changes are used; every null result
            // becomes an empty array, so CheckScheduleChanges never receives null here.
            var useSnapshot = book.Snapshot != null;
            var scheduleChanges = useSnapshot ?
                TakeAllScheduleChanges ?
                    (beforeDateUtc != null ? book.Snapshot.GetScheduleChangesBeforeDate(context, beforeDateUtc.Value) : book.Snapshot.ScheduleChanges) ?? [] :
                      book.Snapshot.ScheduleChanges?.Where(x => x.IsActive).ToArray() ?? [] :
                    (beforeDateUtc != null ? book.GetScheduleChangesEx(context, !TakeAllScheduleChanges, beforeDateUtc.Value) : book.GetScheduleChangesEx(context, !TakeAllScheduleChanges)) ?? [];

            return CheckScheduleChanges(context, scheduleChanges, useSnapshot, beforeDateUtc);
        }

        /// <summary>
        /// Records either the no-changes item, or the changes item followed by a true or false
        /// item, and returns the matching result.
        /// </summary>
        ConditionResultEx CheckScheduleChanges(DataContext context, GdsScheduleChangeEx[] scheduleChanges, bool useSnapshot, DateTime? beforeTimeUtc)
        {
            if (scheduleChanges.Length == 0)
            {
                HistoryItemCancelledWithoutAltNoSchCh.Record(context, this, useSnapshot, beforeTimeUtc);
                return False;
            }

            HistoryItemCancelledWithoutAltActiveSchCh.Record(context, this, useSnapshot, scheduleChanges, beforeTimeUtc);

            var schangesWithoutAlt = GdsScheduleChangesWithoutAlternative(scheduleChanges);

            if (schangesWithoutAlt.Length > 0)
            {
                HistoryItemCancelledWithoutAltTrue.Record(context, this, useSnapshot, schangesWithoutAlt);
                return True;
            }

            HistoryItemCancelledWithoutAltFalse.Record(context, this);
            return False;
        }

        /// <summary>
        /// A null IsManualChange counts as not manual. For example, of a manual change with
        /// NoAlternatives, an automatic one with NoAlternatives and an automatic one with
        /// alternatives, only the second is returned.
        /// </summary>
        public static GdsScheduleChangeEx[] GdsScheduleChangesWithoutAlternative(GdsScheduleChangeEx[] scheduleChangesToCheck)
        {
            return scheduleChangesToCheck.Where(x => x.IsManualChange != true && x.NoAlternatives).ToArray();
        }
    }
}
