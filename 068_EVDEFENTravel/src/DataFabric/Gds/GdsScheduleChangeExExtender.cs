using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public static class GdsScheduleChangeExExtender
{
    public static bool IsForOneOfCoupons(this GdsScheduleChangeEx me, DataContext context, IEnumerable<GdsTicketCoupon> coupons, IEnumerable<GdsScheduleChangeEx> allChanges = null)
    {
        // Null or empty coupons give false; otherwise any single matching coupon is enough.
        if (me == null || coupons == null) return false;

        return
        coupons.Any(cpn =>
        {
            return me.IsForCoupon(context, cpn, allChanges);
        });
    }

    public static bool IsForCoupon(this GdsScheduleChangeEx me, DataContext context, GdsTicketCoupon coupon, IEnumerable<GdsScheduleChangeEx> allChanges = null)
    {
        if (me == null || coupon == null) return false;

        // A direct hit on an old or new segment wins before any history walk.
        if (me.OldSegments.Any(x => coupon.SameSegment(context, x))) return true;
        if (me.NewSegments.Any(x => coupon.SameSegment(context, x))) return true;
        if (allChanges == null) return false;
        // Materialized once, since the loop and the recursion below enumerate it again.
        var changes = allChanges as GdsScheduleChangeEx[] ?? allChanges.ToArray();
        // Walks changes no later than this one, newest first, following only ancestors; the
        // recursive call drops me from the pool so it is not reached again through its ancestor.
        foreach (var change in changes.Where(x => x.ChangeTimeUtc <= me.ChangeTimeUtc).OrderByDescending(x => x.ChangeTimeUtc))
        {
            if (change == me) continue;
            if (me.IsMineAncestor(change) && change.IsForCoupon(context, coupon, changes.Except(new[] {me}))) return true;
        }

        return false;
    }

    public static bool HasOldSegment(this GdsScheduleChangeEx me, IFlightSegment segment)
    {
        if (me == null || segment == null) return false;
        return me.OldSegments.Any(x => x.Same(segment));
    }

    /// <summary>
    /// Check if at least one segment is same
    /// </summary>
    public static bool HasSameSegment(this GdsScheduleChangeEx me, IEnumerable<FlightSegmentDescriptor> segments)
    {
        if (me == null || segments == null) return false;

        return
            segments.Any(s =>
                me.OldSegments.Any(s.Equals) ||
                me.NewSegments.Any(s.Equals)
            );
    }
        
    public static bool HasSameSegment(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments, bool allowWeakCompare = false)
    {
        if (me == null || segments == null) return false;

        return segments.Any(s => me.CheckForSameSegment(allowWeakCompare, s));
    }

    public static bool HasSameCoupon(this GdsScheduleChangeEx me, IEnumerable<GdsTicketCoupon> coupons, bool allowWeakCompare = false)
    {
        if (me == null || coupons == null) return false;

        // A coupon matches when its string hash equals the hash of any old or new segment.
        var hashes = new HashSet<string>();
        foreach (var seg in me.OldSegments)
        {
            hashes.Add(seg.GetStringHash());
        }

        foreach (var seg in me.NewSegments)
        {
            hashes.Add(seg.GetStringHash());
        }

        return coupons.Any(c => hashes.Contains(c.GetStringHash()));
    }

    private static bool CheckForSameSegment(this GdsScheduleChangeEx me, bool allowWeakCompare, GdsTinyFlightSegment s)
    {
        // && binds tighter than ||, so each group below is a separate alternative. New segments
        // always count; old segments count only when s's status is not in ActualStatusCodes. With
        // no old segments the new route counts unless s is HK or TK; with no new segments the old
        // route counts only for TK.
        return
            me.NewSegments.Any(ns => ns.SameCloseTimeFlight(s)) ||
            allowWeakCompare && me.NewSegments.Any(ns => ns.SameCloseTimeCarrier(s)) ||
            GdsScheduleChangeEx.ActualStatusCodes.All(st => st != s.NewStatus) && me.OldSegments.Any(ns => ns.SameCloseTimeFlight(s)) ||
            allowWeakCompare &&
            GdsScheduleChangeEx.ActualStatusCodes.All(st => st != s.NewStatus) &&
            (
                me.OldSegments.Any(ns => ns.SameCloseTimeCarrier(s)) ||
                me.OldSegments.Any(ns => ns.SameCloseTimePoints(s))
            ) ||
            allowWeakCompare && (ItineraryHistory.IsHkStatus(s.NewStatus) && me.CurrentSegments.Length == 0 && me.LastSegments.Any(ns => ns.SameCloseTimePoints(s))) ||
            allowWeakCompare && me.NoAlternatives && (s.NewStatus == "TK")
              && me.NewSegments.Any(n => n.DepartureCode == s.DepartureCode && n.ArrivalCode == s.ArrivalCode) ||
            allowWeakCompare && me.IsManualChange == true && (ItineraryHistory.IsHkStatus(s.NewStatus)
                               && me.OldSegments.Any(o => o.WeakSame(s) || o.SameCloseTimePoints(s))) ||
            me.NewDepartureCode == s.DepartureCode &&
            me.NewArrivalCode == s.ArrivalCode && me.OldSegments.Length == 0 && !ItineraryHistory.IsHkStatus(s.NewStatus) && s.NewStatus != "TK" ||
            me.OldDepartureCode == s.DepartureCode &&
            me.OldArrivalCode == s.ArrivalCode && me.NewSegments.Length == 0 && s.NewStatus == "TK";
    }

    /// <summary>
    /// Return all segments that are same as <paramref name="segments"/>.
    /// If <paramref name="allowWeakCompare"/> specified non-standard comparison following rules are taken into account:
    /// 1. Segments are considered same if they are close by time that is less than 24 hours
    /// 2. Segments are considered same if the close by time is less than 24 hours and segments
    ///    chained by airport codes: departure - arrival - chain without interrupts.
    ///    Chain of segments should contain all 4 airports. E.g. VIE-DME, DME-AER will be considered same as VIE-AER
    /// </summary>
    /// <param name="me">Context object.</param>
    /// <param name="segments">GDS segments to search for.</param>
    /// <param name="allowWeakCompare">Allow weak compare.</param>
    public static GdsTinyFlightSegment[] SameSegments(this GdsScheduleChangeEx me, DataContext context, IEnumerable<GdsTinyFlightSegment> segments, bool allowWeakCompare = false, double gapHours = 24)
    {
        if (me == null || segments == null) return Array.Empty<GdsTinyFlightSegment>();

        var ss = segments.ToList();
        var correctlyFound = ss.Where(x => me.CheckForSameSegment(allowWeakCompare, x)).ToList();
        // Without weak compare, or once every segment matched, the chain search is skipped.
        if (!allowWeakCompare || correctlyFound.Count == ss.Count) return correctlyFound.ToArray();

        ss.RemoveAll(x => correctlyFound.Any(y => x == y));
        var gap = TimeSpan.FromHours(gapHours);
        // Remaining segments are grouped by UTC departure day, each day searched once.
        var days = ss.Select(x => x.GetDepartureDateTimeUtc(context).Date).Distinct().ToArray();
        foreach (var day in days)
        {
            var gds = ItineraryHistory.GdsCloseDateSegments(context, ss, day, gap);
            if (gds.Count == 0) continue;
            // After sorting by departure, the first segment must start where the change starts: at
            // the old departure, or at the new one when OldArrivalCode is null.
            var chainedSegments = gds.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            // To chain GDS segments all segments must share departure and arrival airport codes

            if (!((me.OldArrivalCode != null && chainedSegments[0].DepartureCode == me.OldDepartureCode) || (me.OldArrivalCode == null && chainedSegments[0].DepartureCode == me.NewDepartureCode))) continue;
            
            // d stops at the first segment whose departure does not follow the previous arrival,
            // or at the length, and Take(d) keeps the prefix before it. E.g. VIE-DME,
            // DME-AER for a VIE-AER change: the one link connects, d = 2, both are kept.
            var d = 1;
            for (; d < chainedSegments.Length; d++)
            {
                if (chainedSegments[d - 1].ArrivalCode != chainedSegments[d].DepartureCode)
                {
                    break;
                }
            }

            var chained = chainedSegments.Take(d).ToArray();
            // The prefix counts only if it ends at the change's arrival; kept segments leave the
            // pool so a later day cannot reuse them.
            if (!((me.OldArrivalCode != null && chained.LastOrDefault()?.ArrivalCode == me.OldArrivalCode) || (me.OldArrivalCode == null && chained.LastOrDefault()?.ArrivalCode == me.NewArrivalCode))) continue;
            correctlyFound.AddRange(chained);
            ss.RemoveAll(x => chained.Any(y => x == y));
        }

        return correctlyFound.ToArray();
    }

    /// <summary>
    /// Set of <paramref name="segments"/> covers all changes in <paramref name="me"/>
    /// </summary>
    public static bool CoveredBySegments(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments)
    {
        if (me == null || segments == null) return false;
        var ss = segments as GdsTinyFlightSegment[] ?? segments.ToArray();
        if (ss.Length == 0) return false;
        // Empty segments give false, but a change with no LastSegments is covered by any non-empty
        // set.
        return me.LastSegments.All(s => ss.Any(ns => ns.Same(s)));
    }

    /// <summary>
    /// Check that all <paramref name="segments"/> are current segments in new data
    /// </summary>
    /// <param name="me">Context object.</param>
    /// <param name="segments">GDS segments to search for.</param>
    public static bool AllInNewSegments(this GdsScheduleChangeEx me, GdsTinyFlightSegment[] segments)
    {
        if (me == null || segments == null || segments.Length == 0) return false;

        // Every given segment must equal some new segment; empty input gives false.
        return segments.All(s => me.NewSegments.Any(ns => ns.Same(s)));
    }

    /// <summary>
    /// Set of <paramref name="segments"/> covers all changes in <paramref name="me"/> be two points of flights.
    /// Flight number check is not required.
    /// </summary>
    public static bool CoveredBySegmentPoints(this GdsScheduleChangeEx me, IEnumerable<GdsTinyFlightSegment> segments)
    {
        if (me == null || segments == null) return false;
        var ss = segments as GdsTinyFlightSegment[] ?? segments.ToArray();
        if (!ss.Any()) return false;
        return me.LastSegments.All(s => ss.Any(ns => ns.SameCloseTimePoints(s)));
    }

    public static bool PartiallyCoveredBySegments(this GdsScheduleChangeEx me, GdsTinyFlightSegment[] segments)
    {
        if (me == null || segments == null || segments.Length == 0) return false;
        // True when at least one last segment appears among segments.
        return me.LastSegments.Any(s => segments.Any(ns => ns.Same(s)));
    }
}
