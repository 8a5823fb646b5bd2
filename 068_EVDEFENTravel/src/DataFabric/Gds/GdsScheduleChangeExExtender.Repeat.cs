/*
 * Extension methods that decide whether a schedule change relates to given coupons or flight
 * segments. Coupon matching first compares the change's old and new segments; when a list of all
 * changes is supplied, it also walks earlier changes accepted by IsMineAncestor and recurses into
 * them. Segment matching funnels through CheckForSameSegment, a chain of strict tests plus looser
 * ones enabled by allowWeakCompare. SameSegments applies it per segment, then tries to rebuild
 * connected chains from the segments left unmatched. Null inputs give false or an empty array
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// GdsScheduleChangeEx support extender
    /// </summary>
    public static class GdsScheduleChangeExExtender
    {
        /// <summary>
        /// Is for one of coupons
        /// </summary>
        /// <param name="me">The source to compare to</param>
        /// <param name="context">Client context</param>
        /// <param name="coupons">Coupons</param>
        /// <param name="allChanges">Cache for all changes</param>
        public static bool IsForOneOfCoupons(this GdsScheduleChangeEx me, DataContext context, IEnumerable<GdsTicketCoupon> coupons, IEnumerable<GdsScheduleChangeEx> allChanges = null)
        {
            if (me == null || coupons == null) return false;
            // Stops at the first matching coupon; allChanges is handed on unchanged so each coupon
            // can search ancestors.
            return coupons.Any(cpn => me.IsForCoupon(context, cpn, allChanges));
        }
        
        /// <summary>
        /// Is for one coupon
        /// </summary>
        /// <param name="me">The source to compare to</param>
        /// <param name="context">Client context</param>
        /// <param name="coupon">One of coupons</param>
        /// <param name="allChanges">Cache for all changes</param>
        public static bool IsForCoupon(this GdsScheduleChangeEx me, DataContext context, GdsTicketCoupon coupon, IEnumerable<GdsScheduleChangeEx> allChanges = null)
        {
            if (me == null || coupon == null) return false;
            if (me.OldSegments.Any(x => coupon.SameSegment(context, x))
                || me.NewSegments.Any(x => coupon.SameSegment(context, x))) return true;
            if (allChanges == null) return false;
            // Materialised once so the loop and the recursive calls don't re-enumerate a lazy
            // sequence.
            var allChangesArray = allChanges as GdsScheduleChangeEx[] ?? allChanges.ToArray();
            // Only changes at or before this one are tried, newest first, so the nearest ancestor
            // is checked first; equal timestamps include this change itself, hence the skip below.
            foreach (var other in allChangesArray.Where(x => x.ChangeTimeUtc <= me.ChangeTimeUtc).OrderByDescending(x => x.ChangeTimeUtc))
            {
                if (other == me) continue;
                if (!me.IsMineAncestor(other)) continue;
                // The ancestor matches through its own segments or its own ancestors. Each level
                // drops its caller from the list, so the list shrinks and the recursion ends.
                if (!other.IsForCoupon(context, coupon, allChangesArray.Except(new[] {me}))) continue;
                return true;
            }
            return false;
        }
        
        public static bool HasOldSegment(this GdsScheduleChangeEx me, IFlightSegment segment)
        {
            if (me == null || segment == null) return false;
            return me.OldSegments.Any(x => x.Same(segment));
        }

        public static bool HasSameSegment(this GdsScheduleChangeEx me, IEnumerable<FlightSegmentDescriptor> segments)
        {
            if (me == null || segments == null) return false;
            // Exact match through Equals against both old and new segments.
            return segments.Any(s => me.OldSegments.Any(s.Equals) || me.NewSegments.Any(s.Equals));
        }
        
        public static bool HasSameSegment(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments, 
            bool allowWeakCompare = false)
        {
            if (me == null || segments == null) return false;
            return segments.Any(s => CheckForSameSegment(me, allowWeakCompare, s));
        }

        public static bool HasSameCoupon(this GdsScheduleChangeEx me, IEnumerable<GdsTicketCoupon> coupons, 
            bool allowWeakCompare = false)
        {
            if (me == null || coupons == null) return false;
            // Hashes from old and new segments go into one set. A coupon matches when its string
            // hash is in the set.
            var hashes = new HashSet<string>();
            foreach (var cpn in me.OldSegments) hashes.Add(cpn.GetStringHash());
            foreach (var cpn in me.NewSegments) hashes.Add(cpn.GetStringHash());
            return coupons.Any(c => hashes.Contains(c.GetStringHash()));
        }
        
        private static bool CheckForSameSegment(GdsScheduleChangeEx me, bool allowWeakCompare, GdsTinyFlightSegment s)
        {
            // && binds tighter than ||, so each line pair is one alternative. Strict cases are: a
            // new segment with SameCloseTimeFlight; an old segment with SameCloseTimeFlight when
            // s's status is not in ActualStatusCodes; a route match on the new codes when there
            // are no old segments and s is neither HK-type nor TK; a route match on the old codes
            // when there are no new segments and s is TK. Weak cases add carrier and point
            // matches, HK against LastSegments when CurrentSegments is empty, TK with
            // NoAlternatives, and manual changes.
            return
                me.NewSegments.Any(ns => ns.SameCloseTimeFlight(s)) ||
                allowWeakCompare && me.NewSegments.Any(ns => ns.SameCloseTimeCarrier(s)) ||
                GdsScheduleChangeEx.ActualStatusCodes.All(st => st != s.NewStatus) && me.OldSegments.Any(ns => ns.SameCloseTimeFlight(s)) ||
                allowWeakCompare && GdsScheduleChangeEx.ActualStatusCodes.All(st => st != s.NewStatus) &&
                (me.OldSegments.Any(ns => ns.SameCloseTimeCarrier(s)) ||
                 me.OldSegments.Any(ns => ns.SameCloseTimePoints(s))) ||
                allowWeakCompare && ItineraryHistory.IsHkStatus(s.NewStatus) &&
                me.CurrentSegments.Length == 0 &&
                me.LastSegments.Any(ns => ns.SameCloseTimePoints(s)) ||
                allowWeakCompare && me.NoAlternatives && s.NewStatus == "TK" &&
                me.NewSegments.Any(n => n.DepartureCode == s.DepartureCode && n.ArrivalCode == s.ArrivalCode) ||
                allowWeakCompare && me.IsManualChange == true && ItineraryHistory.IsHkStatus(s.NewStatus) &&
                me.OldSegments.Any(o => o.WeakSame(s) || o.SameCloseTimePoints(s)) ||
                me.NewDepartureCode == s.DepartureCode && me.NewArrivalCode == s.ArrivalCode &&
                me.OldSegments.Length == 0 && !ItineraryHistory.IsHkStatus(s.NewStatus) && s.NewStatus != "TK" ||
                me.OldDepartureCode == s.DepartureCode && me.OldArrivalCode == s.ArrivalCode &&
                me.NewSegments.Length == 0 && s.NewStatus == "TK";
        }

        public static GdsTinyFlightSegment[] SameSegments(this GdsScheduleChangeEx me, DataContext context,
            IEnumerable<GdsTinyFlightSegment> segments, 
            bool allowWeakCompare = false, double gapHours = 24)
        {
            if (me == null || segments == null) return Array.Empty<GdsTinyFlightSegment>();
            // s2Lst is the pool of candidates and s1Lst collects matches. Order follows the input.
            var s2Lst = segments.ToList();
            var s1Lst = s2Lst
                .Where(x => CheckForSameSegment(me, allowWeakCompare, x))
                .ToList();
            // Without weak compare, or when every segment matched, the chain search is skipped.
            if (!allowWeakCompare || s1Lst.Count == s2Lst.Count)
                return s1Lst.ToArray();

            // Not all are found
            s2Lst.RemoveAll(x => s1Lst.Any(y => x == y));
            var gap = TimeSpan.FromHours(gapHours);
            // Each distinct UTC departure date starts a window from that day's midnight, with gap
            // defaulting to 24 hours.
            var dates = s2Lst.Select(x => x.GetDepartureDateTimeUtc(context).Date).Distinct().ToArray();
            foreach (var date in dates)
            {
                var dtFrom = date;
                var section = ItineraryHistory.GdsCloseDateSegments(context, s2Lst, dtFrom, gap);
                if (section.Count == 0) continue;
                var chain = section
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .ToArray();
                // The chain must start at the old departure when the change has an old arrival
                // code, otherwise at the new departure.
                if (!(me.OldArrivalCode != null && chain[0].DepartureCode == me.OldDepartureCode) && 
                    !(me.OldArrivalCode == null && chain[0].DepartureCode == me.NewDepartureCode)) continue;
                var idx = 1;
                // The loop stops at the first break in connection, and only the connected prefix
                // before it is taken.
                for (; idx < chain.Length; idx++)
                {
                    // With A-B, B-C, D-E the loop stops at idx 2, so only A-B and B-C are kept.
                    if (chain[idx - 1].ArrivalCode != chain[idx].DepartureCode) break;
                }
                var chained = chain.Take(idx).ToArray();
                // The prefix must end at the old arrival, or at the new arrival when the old
                // arrival is null. For an old route A-C, the chain A-B, B-C is accepted, while A-B
                // alone is rejected.
                if ((me.OldArrivalCode == null || chained.LastOrDefault()?.ArrivalCode != me.OldArrivalCode) &&
                    (me.OldArrivalCode != null || chained.LastOrDefault()?.ArrivalCode != me.NewArrivalCode)) continue;
                s1Lst.AddRange(chained);
                // Accepted segments leave the pool, so windows for later dates can't add them a
                // second time.
                s2Lst.RemoveAll(x => chained.Any(y => x == y));
            }
            return s1Lst.ToArray();
        } 

        public static bool CoveredBySegments(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments)
        {
            if (me == null || segments == null) return false;
            var arraySegments = segments as GdsTinyFlightSegment[] ?? segments.ToArray();
            if (arraySegments.Length == 0) return false;
            // Each last segment needs an exact Same match. An empty LastSegments yields true for
            // any non-empty set.
            return me.LastSegments.All(s => arraySegments.Any(ns => ns.Same(s)));
        }

        public static bool AllInNewSegments(this GdsScheduleChangeEx me, GdsTinyFlightSegment[] segments)
        {
            if (me == null || segments == null || segments.Length == 0) return false;
            // The direction is reversed here: every given segment must appear among NewSegments.
            return segments.All(s => me.NewSegments.Any(ns => ns.Same(s)));
        }

        public static bool CoveredBySegmentPoints(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments)
        {
            if (me == null || segments == null) return false;
            var arraySegments = segments as GdsTinyFlightSegment[] ?? segments.ToArray();
            if (arraySegments.Length == 0) return false;
            // Same rule as CoveredBySegments, but segments are matched by SameCloseTimePoints.
            return me.LastSegments.All(s => arraySegments.Any(ns => ns.SameCloseTimePoints(s)));
        }
        
        public static bool PartiallyCoveredBySegments(this GdsScheduleChangeEx me, GdsTinyFlightSegment[] segments)
        {
            if (me == null || segments == null || segments.Length == 0) return false;
            // A single shared segment is enough.
            return me.LastSegments.Any(s => segments.Any(ns => ns.Same(s)));
        }
    }
}
