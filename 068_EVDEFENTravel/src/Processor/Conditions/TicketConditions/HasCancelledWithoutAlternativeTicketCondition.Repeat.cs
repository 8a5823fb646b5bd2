/*
 * Accepts a ticket when the schedule changes of its booking include at least one that
 * HasCancelledWithoutAlternativeCondition.GdsScheduleChangesWithoutAlternative reports as lacking
 * an alternative. Both OnIsAcceptAsync overloads first resolve the booking and the ticket's
 * coupons, then call CheckScheduleChangesAsync. That method takes the changes from the booking
 * snapshot when one exists, or computes them from the booking otherwise. It can also apply a
 * cutoff date and keep only changes related to the ticket's coupons. CheckScheduleChanges then
 * records one history item per outcome and returns True or False. TakeAllScheduleChanges and
 * OnlyBeforeDate decide which changes are taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using BelbeRix.Similar;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using BrivoLio.Helpers;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions {
    public class HasCancelledWithoutAlternativeTicketCondition : TicketCondition {
        public override string DisplayName => "Cancelled flight without new alternative";

        public override bool HasProperties => true;

        [Similar]
        public bool TakeAllScheduleChanges { get; set; }

        [Similar]
        public DateTime? OnlyBeforeDate { get; set; }

        /// <summary>
        /// For a full ticket, an empty PNR stops early with a not-found record flagged true. A
        /// failed booking lookup is recorded flagged false, together with the ticket's lookup
        /// error.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync( GdsEnum gds, GdsTicket tkt, DataContext context, System.Threading.CancellationToken ct ) {
            if (string.IsNullOrWhiteSpace( tkt.PNR ))
            {
                HistoryItemBookingForTicketNotFound.Record( context, Id, tkt.DisplayTicketNo, true );
                return False;
            }

            var booking = await tkt.GetBookingAsync( context, ct, "OnIsAcceptAsync" ).ConfigureAwait( false );
            if (booking == null)
            {
                HistoryItemBookingForTicketNotFound.Record( context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError );
                return False;
            }

            return await CheckScheduleChangesAsync( context, booking, tkt.Coupons.ToArray(), ct ).ConfigureAwait( false );
        }

        /// <summary>
        /// The tiny variant skips the PNR check. If the full ticket cannot be loaded, the coupons
        /// arrive as null, segment filtering is skipped, and every selected change of the booking
        /// counts.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync( GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, System.Threading.CancellationToken ct ) {
            var booking = await ticketTiny.GetGdsBookingAsync( context, ct );
            if (booking == null)
            {
                HistoryItemBookingForTicketNotFound.Record( context, Id, ticketTiny.DisplayTicketNo, false );
                return False;
            }

            var ticket = await ticketTiny.GetTicketAsync( context, exReservationPnrs: false, ct ).ConfigureAwait( false );

            return await CheckScheduleChangesAsync( context, booking, ticket?.Coupons.ToArray(), ct ).ConfigureAwait( false );
        }

        private async Task<ConditionResultEx> CheckScheduleChangesAsync( DataContext context, GdsBooking booking, GdsTicketCoupon[] restrictSegments, System.Threading.CancellationToken ct ) {
            DateTime? beforeTimeUtc = null;
            // A cutoff exists only when TakeAllScheduleChanges is set and OnlyBeforeDate has a
            // value. The date is read as local time of the office's home city and converted to
            // UTC; if no office or city is found, the date is used unchanged.
            if (TakeAllScheduleChanges && OnlyBeforeDate != null) {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync( context, booking.GdsType, booking.HomePCC, false, ct ).ConfigureAwait( false );
                var cityPlace = office != null ? await office.HomeCityAsync( context, ct ).ConfigureAwait( false ) : null;
                beforeTimeUtc = cityPlace != null ? cityPlace.LocalTimeToUtc( context, OnlyBeforeDate.Value ) : OnlyBeforeDate.Value;
            }

            GdsScheduleChangeEx[] scheduleChanges;
            var snapshot = booking.Snapshot;
            if (snapshot != null) {
                // The unfiltered set is kept so that IsRelatedTo can compare against every change,
                // even after scheduleChanges has been narrowed.
                var allScheduleChanges = snapshot.ScheduleChanges;
                if (TakeAllScheduleChanges) {
                    // Without a cutoff, manual changes are dropped, and a null IsManualChange
                    // counts as not manual. With a cutoff, the snapshot's own helper selects the
                    // changes.
                    scheduleChanges = !beforeTimeUtc.HasValue ?
                            snapshot.ScheduleChanges?.Where( x => !x.IsManualChange.GetValueOrDefault() ).ToArray() :
                            snapshot.GetScheduleChangesBeforeDate( context, beforeTimeUtc.Value );
                    scheduleChanges ??= Array.Empty<GdsScheduleChangeEx>();
                }
                else {
                    // When TakeAllScheduleChanges is off, only active changes remain, and a
                    // missing list becomes empty.
                    scheduleChanges = snapshot.ScheduleChanges?.Where( x => x.IsActive ).ToArray() ?? Array.Empty<GdsScheduleChangeEx>();
                }

                // Coupon filtering runs only for a non-empty array; null or empty keeps every
                // change. A change survives if it relates to at least one coupon's flight segment.
                if (restrictSegments?.Any() == true) {
                    scheduleChanges = scheduleChanges.Where( sc => restrictSegments.Any( seg => sc.IsRelatedTo( seg.GetGdsTinyFlightSegment( context ), allScheduleChanges ) ) ).ToArray();
                }
            }
            else {
                // Without a snapshot, changes are computed from the booking itself. The cutoff
                // decides which GetScheduleChangesEx overload supplies them, and the unfiltered
                // set again serves IsRelatedTo.
                var allScheduleChanges = booking.GetScheduleChangesEx( context, false, true, false );
                scheduleChanges = beforeTimeUtc.HasValue ? booking.GetScheduleChangesEx( context, !TakeAllScheduleChanges, beforeTimeUtc.Value, false, false ) : booking.GetScheduleChangesEx( context, !TakeAllScheduleChanges, false, false );
                scheduleChanges ??= Array.Empty<GdsScheduleChangeEx>();

                if (restrictSegments?.Any() == true) {
                    scheduleChanges = scheduleChanges.Where( sc => restrictSegments.Any( seg => sc.IsRelatedTo( seg.GetGdsTinyFlightSegment( context ), allScheduleChanges ) ) ).ToArray();
                }
            }

            // snapshot != null tells the history records which source supplied the changes.
            return CheckScheduleChanges( context, scheduleChanges, snapshot != null, beforeTimeUtc );
        }

        private ConditionResultEx CheckScheduleChanges( DataContext context, GdsScheduleChangeEx[] scheduleChanges, bool useSnapshot, DateTime? beforeTimeUtc ) {
            // No remaining changes means the condition cannot hold, so the "no schedule changes"
            // item is recorded.
            if (scheduleChanges.Length == 0) {
                HistoryItemCancelledWithoutAltNoSchCh.Record( context, this, useSnapshot, beforeTimeUtc );
                return False;
            }

            // The caller has already filtered the list, so it is recorded as the active set
            // without further selection.
            var activeScheduleChanges = scheduleChanges;
            HistoryItemCancelledWithoutAltActiveSchCh.Record( context, this, useSnapshot, activeScheduleChanges, beforeTimeUtc );

            // One change without an alternative is enough for True, and only those changes are
            // recorded.
            var changesWithoutAlternative = HasCancelledWithoutAlternativeCondition.GdsScheduleChangesWithoutAlternative( activeScheduleChanges );
            if (changesWithoutAlternative.Length != 0) {
                HistoryItemCancelledWithoutAltTrue.Record( context, this, useSnapshot, changesWithoutAlternative );
                return True;
            }

            HistoryItemCancelledWithoutAltFalse.Record( context, this );
            return False;
        }
    }
}
