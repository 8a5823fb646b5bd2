/*
 * Matches ticket coupons against booked flight segments and supplies the small predicates, key
 * selectors and projections that the mismatched-coupon condition runs over tickets, coupons,
 * segments, schedule changes and DifferenceV2 results. Lambdas holds only stateless bodies on one
 * shared instance. StatusScope carries the state some checks need: the list of statuses counted as
 * normal, the comparison flags and a DataContext. Its BuildDifferences feeds coupons and segments
 * into a Graph and turns each path equivalence into a DifferenceV2. Its other members filter
 * segments by status, by time and by whether a coupon is the same segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.SegmentGraph;
using EVDEFEN.Travel.SegmentEvolution;
using GdsTicketCoupon = EVDEFEN.Travel.DataFabric.GdsTicketCoupon;
using GdsTicketCouponStatusEnum = EVDEFEN.Travel.DataFabric.GdsTicketCouponStatusEnum;
using SegmentNode = EVDEFEN.Travel.SegmentEvolution.SegmentNode;

namespace EVDEFEN.Travel.Processor.Conditions;

public partial class HasMismatchedCouponsCondition :
    GdsBookingCondition
{
    /// <summary>
    /// Stateless holder: each static delegate field has the signature of one of the instance
    /// methods below, so a delegate bound to Instance can be stored in the matching field and
    /// reused.
    /// </summary>
    [Serializable]
    private sealed class Lambdas
    {
        /// <summary>
        /// The class has no instance fields, so every caller can share this one object.
        /// </summary>
        public static readonly Lambdas Instance = new Lambdas();
        public static Func<GdsTicketCoupon, bool> CouponFilter1;
        public static Func<GdsTicket, bool> TicketFilter1;
        public static Func<DifferenceV2, bool> DifferenceFilter1;
        public static Func<TicketResultV2, bool> TicketResultFilter1;
        public static Func<DifferenceV2, bool> DifferenceFilter2;
        public static Func<TicketResultV2, bool> TicketResultFilter2;
        public static Func<GdsTicket, bool> TicketFilter2;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx, DateTime> ChangeTimeSelector1;
        public static Func<GdsTicket, bool> TicketFilter3;
        public static Func<GdsTicketCoupon, string> CouponTextSelector1;
        public static Func<GdsTicket, string> TicketTextSelector1;
        public static Func<GdsTicket, string> TicketTextSelector2;
        public static Func<CouponVertex, GdsTicketCoupon> CouponVertexSelector1;
        public static Func<SegmentVertex, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment> SegmentVertexSelector1;
        public static Func<DifferenceV2, IEnumerable<GdsTicketCoupon>> DifferenceCouponsSelector1;
        public static Func<GdsTicketCoupon, bool> CouponFilter2;
        public static Func<CouponVertex, GdsTicketCoupon> CouponVertexSelector2;
        public static Func<SegmentVertex, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment> SegmentVertexSelector2;
        public static Func<GdsTicketCoupon, bool> CouponFilter3;
        public static Func<CouponTraceDetailedResult, GdsTicketCoupon> TraceCouponSelector;
        public static Func<CouponTraceDetailedResult, IEnumerable<SegmentNode>> TraceNodesSelector;
        public static Func<SegmentNode, bool> NodeFilter;
        public static Func<DifferenceV2, IEnumerable<GdsTicketCoupon>> DifferenceCouponsSelector2;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx, DateTime> ChangeTimeSelector2;
        public static Func<DifferenceV2, IEnumerable<GdsTicketCoupon>> DifferenceCouponsSelector3;
        public static Func<GdsTicketCoupon, bool> CouponFilter4;
        public static Func<GdsTicketCoupon, bool> CouponFilter5;
        public static Func<DifferenceV2, IEnumerable<GdsTicketCoupon>> DifferenceCouponsSelector4;
        public static Func<DifferenceV2[], IEnumerable<GdsTicketCoupon>> GroupCouponsSelector1;
        public static Func<DifferenceV2, IEnumerable<GdsTicketCoupon>> DifferenceCouponsSelector5;
        public static Func<DifferenceV2[], IEnumerable<GdsTicketCoupon>> GroupCouponsSelector2;
        public static Func<GdsTicketCoupon, byte> CouponNumberSelector;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector1;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector2;
        public static Func<DifferenceV2, bool> DifferenceFilter3;
        public static Func<DifferenceV2[], bool> GroupFilter;
        public static Func<DifferenceV2[][], bool> CandidateFilter;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector3;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector4;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector5;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector6;
        public static Func<DifferenceV2[], IEnumerable<DifferenceV2>> GroupSelector7;
        public static Predicate<DifferenceV2> DifferencePredicate;
        public static Func<DifferenceV2, byte> DifferenceOrderSelector1;
        public static Func<GdsTicket, string> TicketTextSelector3;
        public static Func<GdsTicketCoupon, bool> CouponFilter6;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx, DateTime> ChangeTimeSelector3;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter1;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter2;
        public static Func<DifferenceV2, byte> DifferenceOrderSelector2;
        public static Func<DifferenceV2, bool> DifferenceFilter4;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter3;
        public static Func<DifferenceV2, bool> DifferenceFilter5;
        public static Func<TicketResultV2, bool> TicketResultFilter3;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter4;
        public static Func<GdsTicketCoupon, bool> CouponFilter7;
        public static Func<GdsTicketCoupon, string> CouponTextSelector2;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.ItineraryHistoryRecord, DateTime> HistoryTimeSelector;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx, DateTime> ChangeTimeSelector4;
        public static Func<EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx, DateTime> ChangeTimeSelector5;
        /// <summary>
        /// Key selector for the ChangeTimeSelector fields; ChangeTimeOf2 and ChangeTimeOf3 return
        /// the same ChangeTimeUtc value.
        /// </summary>
        internal DateTime ChangeTimeOf(EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx x) => x.ChangeTimeUtc;
        /// <summary>
        /// True only for tickets whose SyncState is exactly SyncStateEnum.I.
        /// </summary>
        internal bool HasSyncStateI(EVDEFEN.Travel.DataFabric.GdsTicket x) => x.SyncState == BrivoLio.SyncStateEnum.I;
        /// <summary>
        /// Builds one line per coupon from its string hash, GeneralizedStatus and FareBasis, joined
        /// with "\n". Two coupons A and B give "hashA+statusA+fareA\nhashB+statusB+fareB". A ticket
        /// with no coupons yields null rather than an empty string, so coupon-less tickets compare
        /// equal to each other as null.
        /// </summary>
        internal string CouponsFingerprint(EVDEFEN.Travel.DataFabric.GdsTicket x) => x.Coupons.Count > 0 ? string.Join("\n", x.Coupons.Select(c => c.GetStringHash() + c.GeneralizedStatus + c.FareBasis)) : null;
        internal string TicketNumberOf(EVDEFEN.Travel.DataFabric.GdsTicket x) => x.DisplayTicketNo;
        /// <summary>
        /// A coupon passes only if it is not IsArunk and its CouponStatus equals none of
        /// GdsTicket.FinalStatuses. If FinalStatuses were empty, every non-arunk coupon would pass.
        /// IsOpenFlightCoupon2 applies the same test.
        /// </summary>
        internal bool IsOpenFlightCoupon(EVDEFEN.Travel.DataFabric.GdsTicketCoupon c) => ((!(c.IsArunk)) && (EVDEFEN.Travel.DataFabric.GdsTicket.FinalStatuses.All((EVDEFEN.Travel.DataFabric.GdsTicketCouponStatusEnum x) => !(x == c.CouponStatus))));
        internal EVDEFEN.Travel.DataFabric.GdsTicketCoupon TraceCouponOf(CouponTraceDetailedResult gr) => gr.TktCoupon;
        /// <summary>
        /// Yields the trace's current nodes; IsNotDeleted below drops the ones marked IsDeleted.
        /// </summary>
        internal IEnumerable<SegmentNode> TraceCurrentNodesOf(CouponTraceDetailedResult gr) => gr.TraceResult.CurrentNodes;
        internal bool IsNotDeleted(SegmentNode n) => !(n.IsDeleted);
        internal IEnumerable<EVDEFEN.Travel.DataFabric.GdsTicketCoupon> CouponsOf(DifferenceV2 d) => d.Coupons;
        internal DateTime ChangeTimeOf2(EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx x) => x.ChangeTimeUtc;
        internal IEnumerable<EVDEFEN.Travel.DataFabric.GdsTicketCoupon> CouponsOf2(DifferenceV2 d) => d.Coupons;
        /// <summary>
        /// Requires both a non-arunk coupon and IsReadyToFlightStatus; IsNotArunk checks only the
        /// first part.
        /// </summary>
        internal bool IsReadyToFlyCoupon(EVDEFEN.Travel.DataFabric.GdsTicketCoupon cpn) => !(cpn.IsArunk) && cpn.IsReadyToFlightStatus;
        internal bool IsNotArunk(EVDEFEN.Travel.DataFabric.GdsTicketCoupon cpn) => !(cpn.IsArunk);
        /// <summary>
        /// Identity projection that lets SelectMany flatten groups of DifferenceV2 arrays into one
        /// sequence; Flatten2 through Flatten7 do the same.
        /// </summary>
        internal IEnumerable<DifferenceV2> Flatten(DifferenceV2[] x) => x;
        internal IEnumerable<DifferenceV2> Flatten2(DifferenceV2[] x) => x;
        /// <summary>
        /// Every difference in every group must pass, and inside a difference every coupon needs a
        /// non-null, non-empty CandidateSegments in which all segments depart within 36 hours of
        /// the coupon, as judged by IsCloseTimes. A difference with no coupons passes vacuously
        /// even with null candidates, and an empty outer array also returns true.
        /// </summary>
        internal bool CandidatesAreCloseInTime(DifferenceV2[][] candidate) => candidate.All((DifferenceV2[] item) => item.All((DifferenceV2 d) => d.Coupons.All((EVDEFEN.Travel.DataFabric.GdsTicketCoupon c) => d.CandidateSegments != null && d.CandidateSegments.Length != 0 && d.CandidateSegments.All((EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => EVDEFEN.Travel.DataFabric.Gds.GdsTinyFlightSegment.IsCloseTimes(c.DepartureDateTime, s.DepartureDateTime, TimeSpan.FromHours(36))))));
        internal IEnumerable<DifferenceV2> Flatten3(DifferenceV2[] x) => x;
        internal IEnumerable<DifferenceV2> Flatten4(DifferenceV2[] x) => x;
        internal IEnumerable<DifferenceV2> Flatten5(DifferenceV2[] x) => x;
        internal IEnumerable<DifferenceV2> Flatten6(DifferenceV2[] x) => x;
        internal IEnumerable<DifferenceV2> Flatten7(DifferenceV2[] x) => x;
        /// <summary>
        /// A null Coupons array counts as length zero, so both null and empty give true.
        /// </summary>
        internal bool HasNoCoupons(DifferenceV2 d) => (d.Coupons?.Length ?? 0) == 0;
        /// <summary>
        /// Ordering key for the DifferenceOrderSelector fields; MinCouponNoOf2 is identical.
        /// </summary>
        internal byte MinCouponNoOf(DifferenceV2 x) => x.MinCouponNo;
        internal string TicketNumberOf2(EVDEFEN.Travel.DataFabric.GdsTicket x) => x.DisplayTicketNo;
        internal bool IsOpenFlightCoupon2(EVDEFEN.Travel.DataFabric.GdsTicketCoupon c) => ((!(c.IsArunk)) && (EVDEFEN.Travel.DataFabric.GdsTicket.FinalStatuses.All((EVDEFEN.Travel.DataFabric.GdsTicketCouponStatusEnum x) => !(x == c.CouponStatus))));
        internal DateTime ChangeTimeOf3(EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx x) => x.ChangeTimeUtc;
        /// <summary>
        /// Rejects a segment when Left(2) of its Status equals "HX" or "UN"; everything else
        /// passes. IsNotCancelledStatus2 is identical.
        /// </summary>
        internal bool IsNotCancelledStatus(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.Status.Left(2) != "HX" && x.Status.Left(2) != "UN";
        internal bool IsNotCancelledStatus2(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.Status.Left(2) != "HX" && x.Status.Left(2) != "UN";
        internal byte MinCouponNoOf2(DifferenceV2 x) => x.MinCouponNo;
        /// <summary>
        /// HasFlag is true whenever the ConnectionNumberDecreased bit is set, even if other flags
        /// are set as well.
        /// </summary>
        internal bool HasConnectionNumberDecreased(DifferenceV2 d) => d.DifferenceType.HasFlag(ComparedCouponParametersEnum.ConnectionNumberDecreased);
        /// <summary>
        /// The ?.Length &gt; 0 test is false for null CandidateSegments, so such differences are
        /// skipped instead of throwing. A ticket result matches if any one candidate segment has
        /// SegmentNumber zero or below.
        /// </summary>
        internal bool HasUnnumberedCandidate(TicketResultV2 x) => x.Differences.Any((DifferenceV2 d) => d.CandidateSegments?.Length > 0 && d.CandidateSegments.Any((EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => s.SegmentNumber <= 0));
        internal bool IsUnnumbered(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => s.SegmentNumber <= 0;
    }

    private sealed partial class StatusScope
    {
        /// <summary>
        /// Exact status codes treated as normal. Most members compare them to the whole Status, but
        /// the prefix filters compare them to Left(2) of the status.
        /// </summary>
        public string[] normalStatuses;
        /// <summary>
        /// Passed unchanged into every DifferenceV2 that BuildDifferences creates.
        /// </summary>
        public ComparedCouponParametersEnum filterParameters;
        /// <summary>
        /// Passed to every time and same-segment check (InPast, GetInPast, GetDepartureDateTimeUtc,
        /// SameSegment).
        /// </summary>
        public DataContext context;
        /// <summary>
        /// Delegate cache slots; AllDifferencesMatchFilter and DifferenceMatchesFilter are filled
        /// lazily by the ??= in AllCandidatesMatch and AllDifferencesMatch.
        /// </summary>
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> HasNormalStatusFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> HasNormalStatusFilter2;
        public Func<DifferenceV2, bool> DifferenceMatchesFilter;
        public Func<DifferenceV2[], bool> AllDifferencesMatchFilter;
        public Func<DifferenceV2[][], bool> AllCandidatesMatchFilter;
        public Func<EVDEFEN.Travel.DataFabric.GdsTicketCoupon, bool> CouponInPastFilter;
        public Func<EVDEFEN.Travel.DataFabric.GdsTicketCoupon, bool> CouponNotInPastFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentInPastFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentNotInPastFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> NormalStatusPrefixFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> NormalStatusPrefixFilter2;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, DateTime> DepartureUtcSelector;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> AbnormalStatusFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> NormalOrUnfilteredFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> ConfirmedOrNormalFilter;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, DateTime> DepartureUtcSelector2;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> HasNormalStatusFilter3;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter1;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter2;
        public Func<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment, bool> SegmentFilter3;
        /// <summary>
        /// Pairs coupons with segments through Graph path equivalences, first using only
        /// normal-status segments and, if that leaves coupons out, using all segments.
        /// </summary>
        internal DifferenceV2[] BuildDifferences(EVDEFEN.Travel.DataFabric.GdsTicketCoupon[] cpns, EVDEFEN.Travel.DataFabric.Gds.IFlightSegment[] segs)
        {
            // Also guards cpns.First() below, which would throw on an empty array.
            if (cpns.Length == 0) return Array.Empty<DifferenceV2>();

            var r = new List<DifferenceV2>();

            var g = new Graph();
            
            // Coupons go in once; only the segment set changes between the two passes.
            g.AddCoupons(cpns);
            EquivPair[] equivs;
            foreach (var segment in segs)
            {
                // A segment is kept only if its Status exactly equals some entry. With an empty
                // normalStatuses, no segment is added and the first pass finds no pairs.
                if (normalStatuses.All(s => s != segment.Status))
                {
                    continue;
                }

                g.AddSegment(segment);
            }

            // The departure code of the first coupon in cpns is the starting point for the path
            // search in both passes.
            equivs = g.BuildPathEquivalents(cpns.First().DepartureCode);

            foreach (var pair in equivs)
            {
                // Each pair's left vertices supply the coupons and its right vertices the
                // segments. OfType drops any vertex value that is null or not of the target type.
                // The difference type starts as Undefined.
                r.Add(new DifferenceV2(pair.Left.Select(x => x.Coupon).OfType<EVDEFEN.Travel.DataFabric.GdsTicketCoupon>()
                        .ToArray(), pair.Right.Select(x => x.Segment).OfType<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>()
                        .ToArray(), filterParameters, ComparedCouponParametersEnum.Undefined)
                );
            }

            // Compares the number of coupons covered by differences with the number of non-arunk
            // coupons. With 4 coupons, one of them arunk, 3 must be covered; if the first pass
            // covered only 2, the fallback runs. Arunk coupons are left out of the target count.
            if (r.SelectMany(d => d.Coupons).Count() != cpns.Count(c => !c.IsArunk))
            // if not all coupons are considered, try another route
            {
                // ClearSegments keeps the coupons and removes only the segments, so the second
                // pass adds every segment whatever its status.
                g.ClearSegments();
                foreach (var segment in segs)
                {
                    g.AddSegment(segment);
                }

                equivs = g.BuildPathEquivalents(cpns.First().DepartureCode);

                foreach (var pair in equivs)
                {
                    // A second-pass pair is dropped whole if even one of its coupons, compared by
                    // reference, already sits in a kept difference. First-pass matches therefore
                    // take priority and no coupon is added twice.
                    if (r.Any(d => d.Coupons.Any(c => pair.Left.Any(x => ReferenceEquals(c, x.Coupon)))))
                    {
                        continue;
                    }

                    r.Add(new DifferenceV2(pair.Left.Select(x => x.Coupon).OfType<EVDEFEN.Travel.DataFabric.GdsTicketCoupon>()
                            .ToArray(), pair.Right.Select(x => x.Segment).OfType<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>()
                            .ToArray(), filterParameters, ComparedCouponParametersEnum.Undefined)
                    );
                }
            }


            // May still cover fewer coupons than were given if neither pass matched them all.
            return r.ToArray();
        }
        /// <summary>
        /// Whole-status match; HasNormalStatus2 and HasNormalStatus3 are the same test.
        /// </summary>
        internal bool HasNormalStatus(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => normalStatuses.Any(s => x.Status == s);
        internal bool HasNormalStatus2(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => normalStatuses.Any(s => x.Status == s);
        /// <summary>
        /// The first call stores the method group in AllDifferencesMatchFilter, and later calls
        /// reuse that delegate. An empty candidate array returns true.
        /// </summary>
        internal bool AllCandidatesMatch(DifferenceV2[][] candidate) => candidate.All(AllDifferencesMatchFilter ??= AllDifferencesMatch);
        internal bool AllDifferencesMatch(DifferenceV2[] item) => item.All(DifferenceMatchesFilter ??= DifferenceMatches);
        /// <summary>
        /// Each coupon needs at least one candidate segment that SameSegment accepts under context
        /// (Any, unlike the All-based time check in Lambdas). Null or empty candidates fail every
        /// coupon, while a difference with no coupons passes.
        /// </summary>
        internal bool DifferenceMatches(DifferenceV2 d) => d.Coupons.All((EVDEFEN.Travel.DataFabric.GdsTicketCoupon c) => d.CandidateSegments != null && d.CandidateSegments.Length != 0 && d.CandidateSegments.Any((EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => c.SameSegment(context, s)));
        /// <summary>
        /// The checks compare against true and false, so when InPast yields null, both CouponInPast
        /// and CouponNotInPast return false. The segment pair below behaves the same way.
        /// </summary>
        internal bool CouponInPast(EVDEFEN.Travel.DataFabric.GdsTicketCoupon x) => x.InPast(context) == true;
        internal bool CouponNotInPast(EVDEFEN.Travel.DataFabric.GdsTicketCoupon x) => x.InPast(context) == false;
        internal bool SegmentInPast(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.GetInPast(context) == true;
        internal bool SegmentNotInPast(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.GetInPast(context) == false;
        /// <summary>
        /// Compares entries with Left(2) of the status, so here normalStatuses act as two-character
        /// codes. HasNormalStatusPrefix2 is identical.
        /// </summary>
        internal bool HasNormalStatusPrefix(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => normalStatuses.Any((string s) => s == x.Status.Left(2));
        internal bool HasNormalStatusPrefix2(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => normalStatuses.Any((string s) => s == x.Status.Left(2));
        /// <summary>
        /// Departure time converted to UTC through context; DepartureUtcOf2 is identical.
        /// </summary>
        internal DateTime DepartureUtcOf(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.GetDepartureDateTimeUtc(context);
        /// <summary>
        /// The complement of HasNormalStatus: with an empty normalStatuses, every segment counts as
        /// abnormal.
        /// </summary>
        internal bool HasAbnormalStatus(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => normalStatuses.All((string x) => x != s.Status);
        /// <summary>
        /// Opposite empty-list rule: with no normal statuses configured, every segment passes.
        /// </summary>
        internal bool IsNormalOrUnfiltered(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => normalStatuses.Length == 0 || normalStatuses.Any((string s) => s == x.Status);
        /// <summary>
        /// "TK" and "SC" pass regardless of normalStatuses; any other status must match an entry
        /// exactly.
        /// </summary>
        internal bool IsConfirmedOrNormal(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.Status == "TK" || x.Status == "SC" || normalStatuses.Any((string s) => s == x.Status);
        internal DateTime DepartureUtcOf2(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment x) => x.GetDepartureDateTimeUtc(context);
        internal bool HasNormalStatus3(EVDEFEN.Travel.DataFabric.Gds.IFlightSegment s) => normalStatuses.Any((string x) => s.Status == x);
    }
}
