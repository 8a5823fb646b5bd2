/*
 * Decides whether a GDS booking has a schedule change that cancelled a flight with no alternatives
 * offered and that is not marked manual. The per-ticket and per-booking entry points share the
 * same start. When both TakeAllScheduleChanges and OnlyBeforeDate are set, they turn the date into
 * a UTC cutoff using the home city of the booking's office. They then gather changes from the
 * booking snapshot if one exists, or from the stored changes otherwise, and pass them to
 * CheckScheduleChangesAsync. That method records one history item per outcome and returns True or
 * False.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Schedule changes", Order = 7)]
	public class HasCancelledWithoutAlternativeCondition : GdsBookingCondition
	{
		public HasCancelledWithoutAlternativeCondition() : base("Schedule changes", false)
		{
		}

		public override string DisplayName => "Cancelled flight without new alternative";

		public override string Description => "Allows to check if the PNR contains an unresolved schedule change and this schedule change is a cancelled flight with no alternative offered by the airline.";

		public override bool HasProperties => true;

		/// <summary>
		/// When false, only active schedule changes are considered. When true, inactive ones are
		/// included too and OnlyBeforeDate can limit them.
		/// </summary>
		[Similar]
		public bool TakeAllScheduleChanges { get; set; }

		/// <summary>
		/// Read only when TakeAllScheduleChanges is set. It is taken as local time in the office's
		/// home city.
		/// </summary>
		[Similar]
		public DateTime? OnlyBeforeDate { get; set; }

		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
            // The ticket path needs a session, because the session is the fallback source of
            // office info.
            ArgumentNullException.ThrowIfNull(book);
            ArgumentNullException.ThrowIfNull(session);

            DateTime? onlyBeforeTimeUtc = null;

            // Without both settings the cutoff stays null and no date filter is applied anywhere
            // below.
            if (TakeAllScheduleChanges && OnlyBeforeDate != null)
            {
                // Get current GDS offce info.
                GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct).ConfigureAwait(false) ?? await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
                var place = officeInfo != null ? await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false) : null;
                // If no office or home city is found, OnlyBeforeDate is used unchanged as if it
                // were already UTC.
                onlyBeforeTimeUtc = place?.LocalTimeToUtc(context, OnlyBeforeDate.Value) ?? OnlyBeforeDate.Value;
            }

            // A missing snapshot leaves allChanges null, which later sends this method to the
            // stored-changes branch.
            var allChanges = book.Snapshot?.ScheduleChanges;
            var useSnapshot = allChanges != null;

            if (useSnapshot && onlyBeforeTimeUtc != null)
                allChanges = book.Snapshot.GetScheduleChangesBeforeDate(context, onlyBeforeTimeUtc.Value);

            // A change is kept if all changes are wanted or it is active, and it is not manual
            // (null counts as not manual). No old or new segment may have YK as its old or new
            // status. A null segment list passes.
            Func<GdsScheduleChangeEx, bool> takeChange = sc => (TakeAllScheduleChanges || sc.IsActive) && !sc.IsManualChange.GetValueOrDefault() && (sc.OldSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true) && (sc.NewSegments?.All(x => x.OldStatus != "YK" && x.NewStatus != "YK") ?? true);
			var scheduleChanges = allChanges?.Where(takeChange).ToArray();

			// Null means there was no snapshot. An empty array from a snapshot stays empty and
			// does not fall back here.
			if (scheduleChanges == null)
			{
				//Take from DB
				allChanges = book.GetScheduleChangesEx(context, onlyActive: false, false, false);

				scheduleChanges = ((onlyBeforeTimeUtc != null) ? book.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, onlyBeforeTimeUtc.Value, false, false) : book.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, false, false)) ?? [];
			}

			// The full change list is passed for coupon matching only when restricted to active
			// changes. Otherwise null is passed.
			scheduleChanges = scheduleChanges.Where(x => x.IsForOneOfCoupons(context, tkt.Coupons, TakeAllScheduleChanges ? null : allChanges)).ToArray();

			return await CheckScheduleChangesAsync(context, scheduleChanges, useSnapshot, onlyBeforeTimeUtc, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Booking-level variant with no ticket or coupon filter, and session may be null here.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
            DateTime? beforeTimeUtc = null;

			if(TakeAllScheduleChanges && OnlyBeforeDate != null)
			{
				// Get current GDS offce info.
				GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct).ConfigureAwait(false) ?? (session != null ? await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false) : null);
                var place = officeInfo != null ? await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false) : null;
                beforeTimeUtc = place?.LocalTimeToUtc(context, OnlyBeforeDate.Value) ?? OnlyBeforeDate.Value;
			}

            var snapshot = book.Snapshot;
            var useSnapshot = snapshot != null;
            GdsScheduleChangeEx[] scheduleChanges;

            if (useSnapshot)
            {
                // With a snapshot, TakeAllScheduleChanges selects the date-limited or full list.
                // Otherwise only active changes are kept, and no date filter applies because the
                // cutoff is null in that case.
                if (TakeAllScheduleChanges)
                    scheduleChanges = (beforeTimeUtc != null ? snapshot.GetScheduleChangesBeforeDate(context, beforeTimeUtc.Value) : snapshot.ScheduleChanges) ?? [];
                else
                    scheduleChanges = snapshot.ScheduleChanges?.Where(x => x.IsActive).ToArray() ?? [];
            }
            else
            {
                // Without a snapshot, the stored changes are queried with the same active and
                // cutoff options.
                scheduleChanges = (beforeTimeUtc != null ? book.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, beforeTimeUtc.Value, false, false) : book.GetScheduleChangesEx(context, onlyActive: !TakeAllScheduleChanges, false, false)) ?? [];
            }

			return await CheckScheduleChangesAsync(context, scheduleChanges, useSnapshot, beforeTimeUtc, ct).ConfigureAwait(false);
		}

		private async Task<ConditionResultEx> CheckScheduleChangesAsync(DataContext context, GdsScheduleChangeEx[] scheduleChanges, bool useSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
		{
            // An empty input records a no-change history item and returns False before any
            // alternative check.
            if (scheduleChanges.Length == 0)
            {
                await HistoryItemCancelledWithoutAltNoSchCh.RecordAsync(context, this, useSnapshot, beforeTimeUtc, ct).ConfigureAwait(false);

                return False;
            }

            GdsScheduleChangeEx[] scheduleChangesToCheck = scheduleChanges;

            await HistoryItemCancelledWithoutAltActiveSchCh.RecordAsync(context, this, useSnapshot, scheduleChangesToCheck, beforeTimeUtc, ct).ConfigureAwait(false);

            // The result is True if at least one change has no alternatives. In that case only
            // those changes are recorded.
            var withoutAlternative = GdsScheduleChangesWithoutAlternative(scheduleChangesToCheck);
			if (withoutAlternative.Length > 0)
            {
                await HistoryItemCancelledWithoutAltTrue.RecordAsync(context, this, useSnapshot, withoutAlternative, ct).ConfigureAwait(false);
                
                return True;
            }

            await HistoryItemCancelledWithoutAltFalse.RecordAsync(context, this, ct).ConfigureAwait(false);
            
            return False;
		}

        public static GdsScheduleChangeEx[] GdsScheduleChangesWithoutAlternative(GdsScheduleChangeEx[] scheduleChangesToCheck)
        {
			// A null IsManualChange counts as not manual, so such a change can still match.
			var scheduleChangesWithoutAltYK = scheduleChangesToCheck.Where(x => !(x.IsManualChange ?? false) && x.NoAlternatives).ToArray();

            if (scheduleChangesWithoutAltYK.Length > 0)
                return scheduleChangesWithoutAltYK;

			return [];
        }

    }
}
