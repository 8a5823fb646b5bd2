/*
 * Relates a ticket's coupons to a booking's flight segments when schedule changes have moved them.
 * GetStartDate picks the moment from which coupon segments are traced, TraceSegments replays
 * schedule changes from that moment onto a segment list, and FindCurrentSegment follows one
 * segment through successive changes to the itinerary segment it became. FastCompare pairs coupons
 * directly with itinerary segments whose status is allowed, GetCouponType classifies a coupon's
 * position on its route, and IsSegmentWasDeleted checks the itinerary history for a deletion. All
 * members are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;

namespace EVDEFEN.Travel.Processor.Conditions
{
    using Gds = EVDEFEN.Travel.DataFabric.Gds;
    public partial class HasMismatchedCouponsCondition : GdsBookingCondition
    {
        #region STATIC

        /// <summary>
        /// Returns the ticket's issue date unless that date has no time of day, in which case it
        /// uses a schedule change time that touched the coupons; a null issue date is returned as
        /// null.
        /// </summary>
        private static DateTime? GetStartDate(GdsTicket tkt, GdsTicketCoupon[] coupons, Gds.GdsScheduleChangeEx[] scheduleChanges) {
            DateTime? startDate = tkt.IssuedDate;
            if (startDate?.TimeOfDay == TimeSpan.Zero) {
                DateTime permanentStartDate = DateTime.MaxValue;
                var couponsCopy = new List<GdsTicketCoupon>(coupons);
                // Changes are walked newest first and each coupon is dropped at its first match,
                // so each coupon counts only its latest change, and the last assignment leaves the
                // earliest of those times. Example: coupon A matched at 10:00 and 08:00, coupon B
                // at 09:00 gives 10:00, then 09:00, and 08:00 is skipped because A is gone, so the
                // result is 09:00.
                foreach (var sc in scheduleChanges.OrderByDescending(x => x.ChangeTimeUtc))
                {
                    for (int i = couponsCopy.Count - 1; i >= 0; i--)
                    {
                        GdsTicketCoupon tCoupon = couponsCopy[i];
                        if (Gds.GdsScheduleChangeExExtender.HasSameSegment(sc, new [] { tCoupon.FlightSegmentDescriptor })) {
                            permanentStartDate = sc.ChangeTimeUtc;
                            couponsCopy.RemoveAt(i);
                        }
                    }
                }
                // MaxValue means no change matched any coupon, so the issue date is kept.
                if (permanentStartDate != DateTime.MaxValue) {
                    startDate = permanentStartDate;
                }
            }
            return startDate;
        }
        
        /// <summary>
        /// Returns true only when every coupon finds an allowed-status itinerary segment; an empty
        /// coupon array returns true.
        /// </summary>
        private static bool FastCompare(List<DifferenceV2> diffs, Gds.IFlightSegment[] itinerary, GdsTicketCoupon[] coupons, string[] normalStatuses, ComparedCouponParametersEnum differenceFilter)
        {
            bool fullMatch = true;
            foreach (GdsTicketCoupon coupon in coupons) {
                // The call with false is tried on the whole itinerary before the call with true,
                // so the false form wins whenever both would match.
                Gds.IFlightSegment flightSegment = 
                    itinerary.FirstOrDefault(x => coupon.EqualSegment(x, false) && normalStatuses.Any(s => s==x.Status)) ?? 
                    itinerary.FirstOrDefault(x => coupon.EqualSegment(x, true) && normalStatuses.Any(s => s==x.Status));

                // A missing coupon does not stop the loop, so diffs still receives a pair for
                // every coupon that did match.
                if (flightSegment == null) fullMatch = false;
                else diffs.Add(new DifferenceV2(new[] { coupon },new[] { flightSegment }, differenceFilter, ComparedCouponParametersEnum.Undefined, null));
            }
            return fullMatch;
        }

        /// <summary>
        /// Replays the changes on a copy of the original segments: each segment equal to one of a
        /// change's old segments is replaced by that change's new segments.
        /// </summary>
        private static IEnumerable<Gds.GdsTinyFlightSegment> TraceSegments(IEnumerable<Gds.GdsScheduleChangeEx> scheduleChanges, List<Gds.GdsTinyFlightSegment> originalSegments, DateTime sinceTimeUtc) {
            var result = new List<Gds.GdsTinyFlightSegment>(originalSegments);

            // Oldest first, so a later change can replace a segment that an earlier change
            // produced; changes before sinceTimeUtc are ignored.
            foreach (var sc in scheduleChanges.Where(x => x.ChangeTimeUtc >= sinceTimeUtc).OrderBy(x => x.ChangeTimeUtc)) {
                // The snapshot is needed because result is modified inside the loop; segments
                // added by this change are not matched again by the same change.
                var copy = result.ToArray();
                foreach (var segment in copy) {
                    if (!sc.OldSegments.Any(x => x.Equals(segment))) {
                        continue;
                    }
                    result.Remove(segment);
                    foreach (var newSegment in sc.NewSegments) {
                        // Skips new segments already present, so two old segments replaced by the
                        // same new one leave a single copy.
                        if (result.All(x => !x.Equals(newSegment)))
                            result.Add(newSegment);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the itinerary segments that now stand for the asked segment, or null when the
        /// chain cannot be followed; the branch for more connection points can instead return an
        /// empty array.
        /// </summary>
        public static Gds.IFlightSegment[] FindCurrentSegment(Gds.GdsScheduleChangeEx[] scheduleChanges, string departureCode, string arrivalCode, DateTime? departureDateTime, string flightNo, Gds.IFlightSegment[] itinerary) {
            // Uses the newest change whose old segments include the asked segment; a null
            // departureDateTime never matches, so the result is then null.
            var sc = scheduleChanges.OrderByDescending(x => x.ChangeTimeUtc).FirstOrDefault(MatchesScheduleChange);

            if (sc == null) {
                return null;
            }

            var scOldSegment = sc.OldSegments.FirstOrDefault(MatchesOldSegment);

            if (scOldSegment == null) {
                return null;
            }

            // If the old segment is still in the itinerary, it is returned as it stands.
            var flightSegment = itinerary.FirstOrDefault(MatchesItinerarySegment);

            if (flightSegment != null) {
                return new [] {flightSegment};
            }

            // Fewer connection points now: several old segments have become fewer new ones.
            if (sc.OldConnectionPointCount > sc.NewConnectionPointCount) {
                var scNewSegment = sc.CurrentActualSegments.FirstOrDefault(MatchesCurrentActualSegment);

                if (scNewSegment != null) {
                    flightSegment = itinerary.FirstOrDefault(MatchesActualSegment);

                    if (flightSegment != null) {
                        return new[] {flightSegment};
                    }
                }

                //We need predecessor. Try to find corresponding previous flight segment.
                if (departureCode == sc.OldDepartureCode || departureCode == sc.NewDepartureCode)
                {
                    // A query sharing the change's departure takes the first current segment, one
                    // sharing its arrival takes the last, and any other takes the first new
                    // segment that shares a place with the old one.
                    scNewSegment = sc.CurrentActualSegments.FirstOrDefault();
                }
                else if (arrivalCode == sc.OldArrivalCode || arrivalCode == sc.NewArrivalCode)
                {
                    scNewSegment = sc.CurrentActualSegments.LastOrDefault();
                }
                else
                {
                    scNewSegment = sc.NewSegments.FirstOrDefault(MatchesNewSegment);
                }

                if (scNewSegment == null) {
                    return null;
                }

                flightSegment = itinerary.FirstOrDefault(MatchesPredecessorSegment);

                return flightSegment != null ? new[] { flightSegment } : null;

                // The itinerary segment that is the same flight as the current new segment.
                bool MatchesActualSegment(Gds.IFlightSegment seg) => IsSameFlight(seg, scNewSegment);
                bool MatchesPredecessorSegment(Gds.IFlightSegment seg) => IsSameFlight(seg, scNewSegment);
            }

            // Same number of connection points: a one-for-one replacement, so the new segment is
            // followed further.
            if (sc.OldConnectionPointCount == sc.NewConnectionPointCount) {
                var scNewSegment = sc.CurrentActualSegments.FirstOrDefault(MatchesCurrentSegmentByFlight) ?? sc.NewSegments.FirstOrDefault(MatchesNewSegmentByFlight);

                if (scNewSegment == null) {
                    return null;
                }

                flightSegment = itinerary.FirstOrDefault(MatchesReplacementSegment);

                if (flightSegment != null) {
                    return new[] {flightSegment};
                }

                // A new segment identical to the asked one would make the recursion ask the same
                // thing again, so the search ends with null.
                if (departureCode == scNewSegment.DepartureCode && arrivalCode == scNewSegment.ArrivalCode &&
                    departureDateTime.RoundToMinutes() == scNewSegment.DepartureDateTime.RoundToMinutes()
                    && flightNo == scNewSegment.FlightNumber) {
                    return null;
                }

                // Repeats the search for the new segment without this change; each level has one
                // change fewer, so the recursion always ends.
                return FindCurrentSegment(scheduleChanges.Except(new[] {sc}).ToArray(), scNewSegment.DepartureCode,
                    scNewSegment.ArrivalCode, scNewSegment.DepartureDateTime, scNewSegment.FlightNumber, itinerary);

                bool MatchesReplacementSegment(Gds.IFlightSegment seg) => IsSameFlight(seg, scNewSegment);
            }

            // More connection points now: every new segment sharing a place with the old one is a
            // candidate.
            var scNewSegments = sc.NewSegments.Where(MatchesNewSegmentsFilter).ToArray();
            var in3Century = itinerary.Where(MatchesItineraryFilter).ToArray();

            // When none of them is in the itinerary, each is traced further and the results are
            // joined, with null counted as empty.
            if (in3Century.Length == 0) {

                return scNewSegments.SelectMany(SelectItinerarySegments).ToArray();
            }

            return in3Century;

            // The predicates of the search. The old segment is the one asked about: same places,
            // same departure date and same flight number; a new segment continues it when it
            // shares its departure or its arrival.
            bool MatchesOldSegment(Gds.GdsTinyFlightSegment x) =>
                x.DepartureCode == departureCode && x.ArrivalCode == arrivalCode &&
                x.DepartureDateTime.Date == departureDateTime?.Date &&
                FlightNumberComparer.Default.Equals(x.FlightNumber, flightNo);
            bool MatchesScheduleChange(Gds.GdsScheduleChangeEx y) => y.OldSegments.Any(MatchesOldSegment);
            bool MatchesItinerarySegment(Gds.IFlightSegment seg) => IsSameFlight(seg, scOldSegment);
            bool SharesPlaceWithOldSegment(Gds.GdsTinyFlightSegment y) =>
                y.DepartureCode == scOldSegment.DepartureCode || y.ArrivalCode == scOldSegment.ArrivalCode;
            bool MatchesCurrentActualSegment(Gds.GdsTinyFlightSegment y) => SharesPlaceWithOldSegment(y);
            bool MatchesNewSegment(Gds.GdsTinyFlightSegment y) => SharesPlaceWithOldSegment(y);
            bool MatchesCurrentSegmentByFlight(Gds.GdsTinyFlightSegment y) => SharesPlaceWithOldSegment(y);
            bool MatchesNewSegmentByFlight(Gds.GdsTinyFlightSegment y) => SharesPlaceWithOldSegment(y);
            bool MatchesNewSegmentsFilter(Gds.GdsTinyFlightSegment y) => SharesPlaceWithOldSegment(y);
            bool MatchesItineraryFilter(Gds.IFlightSegment seg) => scNewSegments.Any(scSeg => IsSameFlight(seg, scSeg));
            // A null from the recursive call counts as empty.
            Gds.IFlightSegment[] SelectItinerarySegments(Gds.GdsTinyFlightSegment x) =>
                FindCurrentSegment(scheduleChanges.Where(c => c != sc).ToArray(), x.DepartureCode, x.ArrivalCode,
                    x.DepartureDateTime, x.FlightNumber, itinerary) ?? Array.Empty<Gds.IFlightSegment>();
        }

        /// <summary>
        /// Same places, same departure date and the same flight number.
        /// </summary>
        private static bool IsSameFlight(Gds.IFlightSegment seg, Gds.GdsTinyFlightSegment s) =>
            seg.DepartureCode == s.DepartureCode && seg.ArrivalCode == s.ArrivalCode &&
            seg.DepartureDateTime.Date == s.DepartureDateTime.Date &&
            FlightNumberComparer.Default.Equals(seg.FlightNumber, s.FlightNumber);

        /// <summary>
        /// ORs route-position flags onto Other; a null route gives Other alone. Example: coupon 1
        /// from A to B, on a route starting at A with destination B and end B, gets First,
        /// Destination and Last.
        /// </summary>
        public static RoutePartTypeEnum GetCouponType(GdsTicketCoupon cpn, RouteDescriptor route) {
            var result = RoutePartTypeEnum.Other;

            if (route == null) {
                return result;
            }
            if (cpn.CouponNo == 1 && route.StartFromCode == cpn.DepartureCode) {
                result |= RoutePartTypeEnum.First;
            }
            if (route.DestinationCode == cpn.ArrivalCode) {
                result |= RoutePartTypeEnum.Destination;
            }
            if (cpn.CouponNo > 1 && route.ReturnFromCode == cpn.DepartureCode) {
                result |= RoutePartTypeEnum.Return;
            }
            if (route.EndRoute == cpn.ArrivalCode) {
                result |= RoutePartTypeEnum.Last;
            }
            return result;
        }

        /// <summary>
        /// Arunk coupons always give false; otherwise true only if some history record lists a
        /// Deleted change whose segment matches the coupon.
        /// </summary>
        private static bool IsSegmentWasDeleted(DataContext context, GdsBooking book, GdsTicket tkt, GdsTicketCoupon cpn) { 
            if (cpn.IsArunk) {
                return false;
            }
            var history = book.ItineraryHistory;

            // A null history or null Records makes the comparison with 0 false, so the method
            // returns false.
            return history?.Records?.Length > 0 && history.Records.Any(r =>
                r.Changes.Any(x => x.ChangeType == Gds.SegmentChangeEnum.Deleted && cpn.SameSegment(context, x.Segment)));
        }
        #endregion
    }
}
