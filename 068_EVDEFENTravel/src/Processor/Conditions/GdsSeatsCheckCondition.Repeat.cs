/*
 * A booking condition that is true when the booking has reserved seats that are not deleted,
 * optionally narrowed by status codes. OnIsAcceptAsync checks every seat on the booking.
 * OnIsAcceptTktAsync keeps only seats on segments covered by the ticket's coupons. Both variants
 * pass their seats to CheckSeats, which applies the Statuses filter in "any" or "all" mode,
 * records a true or false history item, and returns the shared True or False result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.Xml.Linq;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 5)]
    public class GdsSeatsCheckCondition : GdsBookingCondition
    {
        public GdsSeatsCheckCondition() : base("PNR_Elements", false)
        {
        }

        [DataMember]
        [Similar]
        public string CheckStatuses
        {
            get;
            set;
        }

        [DataMember]
        [Similar]
        public bool AllSeatsHaveStatus
        {
            get;
            set;
        }

        public override bool HasProperties
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Splits on comma, semicolon and space and drops empty pieces; a null CheckStatuses yields
        /// an empty array, which means no status filtering.
        /// </summary>
        public string[] Statuses
        {
            get
            {
                return CheckStatuses?.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
            }
        }

        public override string NameOfBlock
        {
            get
            {
                return "Seating exists";
            }
        }

        /// <summary>
        /// The title mirrors CheckSeats: with no statuses only existence is tested, otherwise the
        /// wording depends on AllSeatsHaveStatus.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (Statuses.Length == 0)
                    return "Seating exists";

                return AllSeatsHaveStatus ? "All seatings have status " + Statuses.JoinLiterary(" or ") : "At least one seating with status " + Statuses.JoinLiterary(" or ") + " exists";
            }
        }

        public override string Description
        {
            get
            {
                return "Allows to check if at least one passenger has an assigned seat.";
            }
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Seats with any Deleted value are excluded before checking.
            GdsReservedSeat[] seats = book.GetSeats(context, true).Where(s => !s.Deleted.HasValue).ToArray();
            return CheckSeats(context, book, seats);
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            GdsFlightSegment[] allFlightSegments = book.GetAllFlightSegments(context, false);

            // Each seat's segment is found by matching its SegmentTattoo among all flight
            // segments, and the seat is kept only if some ticket coupon is on that same segment.
            GdsReservedSeat[] seats = book.GetSeats(context, true).Where(s => !s.Deleted.HasValue && tkt.Coupons.Any(c => c.SameSegment(context, allFlightSegments.FirstOrDefault(x => x.Tattoo == s.SegmentTattoo)))).ToArray();
            return CheckSeats(context, book, seats);
        }

        private Task<ConditionResultEx> CheckSeats(DataContext context, GdsBooking book, GdsReservedSeat[] seats)
        {
            List<GdsReservedSeat> filteredSeats = new List<GdsReservedSeat>(seats);

            // With no seats the result is false even when no statuses are configured.
            bool result = seats.Length > 0;

            if (result == true && Statuses.Length > 0)
            {
                foreach (GdsReservedSeat seat in seats)
                {
                    // Seat status must equal one of the codes exactly, with a case-sensitive
                    // comparison.
                    if (Statuses.All(s => seat.Status != s))
                        filteredSeats.Remove(seat);
                }

                // For example, with 3 seats of which 2 match, "all" mode gives false and "any"
                // mode gives true.
                if (AllSeatsHaveStatus)
                {
                    result = (filteredSeats.Count == seats.Length);
                }
                else
                {
                    result = filteredSeats.Count > 0;
                }
            }

            if (result)
            {
                // Both history items receive the unfiltered seats and the filtered list, so the
                // log shows which seats matched.
                HistoryItemGdsSeatsCheckConditionTrue.Record(context, this, book, seats, filteredSeats.ToArray());
                return Task.FromResult<ConditionResultEx>(True);
            }
            else
            {
                HistoryItemGdsSeatsCheckConditionFalse.Record(context, this, book, seats, filteredSeats.ToArray());
                return Task.FromResult<ConditionResultEx>(False);
            }
        }

    }
}
