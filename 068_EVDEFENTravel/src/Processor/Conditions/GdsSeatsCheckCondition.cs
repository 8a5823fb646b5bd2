/*
 * Passes when a booking, or the part of it covered by a ticket, has reserved seats, optionally
 * only in given statuses. The booking check takes all non-deleted seats. The ticket check keeps
 * only those whose segment matches one of the ticket's coupons. Both feed CheckSeatsAsync: no
 * seats gives false, and with no statuses any seat passes. With statuses, seats whose status
 * matches none are dropped, and all or at least one must remain depending on AllSeatsHaveStatus. A
 * true or false history item is recorded with the full and matching seat lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [EVDEFEN.Processor.Attributes.ConditionGroup(Group = "PnrElements", Order = 5)]
    public class GdsSeatsCheckCondition : GdsBookingCondition
    {
        public GdsSeatsCheckCondition() : base("PNR_Elements", false)
        {
        }

        [DataMember]
        [Similar]
        public string CheckStatuses { get; set; }

        [DataMember]
        [Similar]
        public bool AllSeatsHaveStatus { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Split on comma, semicolon or space with empties removed; a null or blank value means no
        /// status filter.
        /// </summary>
        public string[] Statuses => CheckStatuses?.Split(new[] {',', ';', ' '}, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

        public override string NameOfBlock => "Seating exists";

        public override string DisplayName
        {
            get
            {
                // The title mirrors the evaluation mode: a plain existence check with no statuses,
                // else "all" or "at least one" with the listed statuses.
                if (Statuses.Length == 0)
                    return "Seating exists";
                return AllSeatsHaveStatus
                    ? "All seatings have status " + Statuses.JoinLiterary(" or ")
                    : "At least one seating with status " + Statuses.JoinLiterary(" or ") + " exists";
            }
        }

        public override string Description =>
            "Allows to check if at least one passenger has an assigned seat.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession _, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Seats with a Deleted value are excluded before any status check.
            GdsReservedSeat[] seats = book.GetSeats(context, allSeats: false).Where(s => s.Deleted == null).ToArray();
            return await CheckSeatsAsync( context , book , seats, ct ).ConfigureAwait( false );
        }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            GdsFlightSegment[] allFlightSegments = book.GetAllFlightSegments( context , false );
            // Each seat's segment is found by its tattoo among all flight segments; if no segment
            // has that tattoo, null is what gets passed to SameSegment.
            GdsReservedSeat[] seats = book.GetSeats(context, allSeats: false).Where(s => s.Deleted == null && tkt.Coupons.Any(c =>
                c.SameSegment(context, allFlightSegments.FirstOrDefault(x => x.Tattoo == s.SegmentTattoo)))).ToArray();
            return await CheckSeatsAsync( context , book , seats, ct ).ConfigureAwait( false );
        }

        private async Task<ConditionResultEx> CheckSeatsAsync( DataContext context , GdsBooking book , GdsReservedSeat[] seats , CancellationToken ct )
        {
            // A copy is filtered so the original array still gives the full count and the full
            // list for history.
            var checkedSeats = new List<GdsReservedSeat>(seats);
            bool result = seats.Length > 0;
            if (result && Statuses.Length > 0)
            {
                foreach (GdsReservedSeat seat in seats)
                {
                    // Status comparison is exact and case-sensitive; a seat matching none of the
                    // codes is removed.
                    if( Statuses.All ( s => seat.Status != s ) )
                        checkedSeats.Remove( seat );
                }

                if (AllSeatsHaveStatus)
                {
                    // In "all" mode no seat may have been removed.
                    result = checkedSeats.Count == seats.Length;
                }
                else
                {
                    result = checkedSeats.Count > 0;
                }
            }
            // Without statuses, the matching list passed to history equals the full seat list.
            if (result)
            {
                await HistoryItemGdsSeatsCheckConditionTrue.RecordAsync(context, this, book, seats, checkedSeats.ToArray(), ct).ConfigureAwait(false);
                return True;
            }
            await HistoryItemGdsSeatsCheckConditionFalse.RecordAsync(context, this, book, seats, checkedSeats.ToArray(), ct).ConfigureAwait(false);
            return False;
        }
    }
}
