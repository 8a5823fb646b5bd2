/*
 * Groups ticket coupons with the flight segments that may replace them after a schedule change.
 * CollectScheduleChangeDifferences walks the coupons in order. For each one it finds the old
 * segment and the new segments on the coupon's route, then merges them into a DifferenceV2. That
 * difference is taken from the previous coupon, found in the shared differences list, or newly
 * added to it. A difference stays open for following coupons until HasCompleteRoute shows that its
 * candidates chain from the first coupon's departure to the last coupon's arrival. New segments
 * that no coupon claimed are then attached to the newly created differences in a strict pass and
 * then a loose pass.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using SerilogTracing;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard.Enumarations;
using ComparedCouponParametersEnum = EVDEFEN.Travel.DataFabric.ComparedCouponParametersEnum;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public partial class HasMismatchedCouponsCondition : GdsBookingCondition
    {
        public partial class DifferenceV2
        {
            public DifferenceV2()
            {
            }

            [Newtonsoft.Json.JsonConstructor]
            public DifferenceV2(GdsTicketCoupon[] coupons, IFlightSegment[] candidateSegments,
                                ComparedCouponParametersEnum differenceFilter, ComparedCouponParametersEnum differenceType,
                                TimeSpan? departureShift = null)
            {
                Coupons = coupons;
                CandidateSegments = candidateSegments;
                DifferenceFilter = differenceFilter;
                DifferenceType = differenceType;
                DepartureShift = departureShift;
            }

            public GdsTicketCoupon[] Coupons { get; private set; }
            public IFlightSegment[] CandidateSegments { get; private set; }
            public ComparedCouponParametersEnum DifferenceFilter { get; set; }
            public ComparedCouponParametersEnum DifferenceType { get; set; }
            public TimeSpan? DepartureShift { get; set; }
            /// <summary>
            /// Left out of both JSON serializers, so deserialization does not restore it.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public CouponTraceDetailedResult[] DetailedResults { get; set; }

            /// <summary>
            /// Undefined or All means no filter. Otherwise the bitwise AND keeps only the flags
            /// present in both, so a filter of A|B over a type of B|C yields B.
            /// </summary>
            public ComparedCouponParametersEnum FilteredDifferenceType => DifferenceFilter == ComparedCouponParametersEnum.Undefined
                                                                                       || DifferenceFilter == ComparedCouponParametersEnum.All
                                                                              ? DifferenceType
                                                                              : DifferenceFilter & DifferenceType;

            public byte MinCouponNo => Coupons?.Length > 0 ? Coupons.Min(x => x.CouponNo) : (byte)0;

            public void UnionSegments(IEnumerable<IFlightSegment> traced)
            {
                // LINQ Union drops segments that compare equal by Equals, not by Same or
                // StrongSame.
                if (CandidateSegments == null || CandidateSegments.Length == 0) CandidateSegments = traced.ToArray();
                else CandidateSegments = CandidateSegments.Union(traced).ToArray();
            }

            /// <summary>
            /// When there are no candidates yet, the incoming array is taken as is, and neither
            /// removeSegments nor normalStatuses is applied.
            /// </summary>
            public void UnionCandidateSegments(string[] normalStatuses, IFlightSegment[] segments, IFlightSegment[] removeSegments = null)
            {
                if (CandidateSegments == null || CandidateSegments.Length == 0) CandidateSegments = segments;
                else
                {
                    // Candidates that strongly match any removed segment are dropped before
                    // merging.
                    var segs = CandidateSegments.Where(x => removeSegments == null || removeSegments.All(r => !r.StrongSame(x))).ToList();

                    foreach (var seg in segments)
                    {
                        var exists = segs.FirstOrDefault(x => x.StrongSame(seg));
                        if (exists != null) continue;

                        // Falls back to a looser match: first plain Same, then Same with both
                        // extra flags set.
                        exists = segs.FirstOrDefault(x => x.Same(seg)) ?? segs.FirstOrDefault(x => x.Same(seg, true, true));
                            
                        if (exists != null)
                        {
                            // normalStatuses is compared against the whole Status string. A normal
                            // newcomer replaces a non-normal match, so an existing non-normal B-C
                            // plus an incoming normal B-C leaves only the incoming one.
                            if (normalStatuses.Any(s => seg.Status == s))
                            {
                                if (normalStatuses.All(s => exists.Status != s))
                                {
                                    segs.Remove(exists);
                                }

                                if (!exists.StrongSame(seg)) segs.Add(seg);
                            }
                            else
                            {
                                // A non-normal newcomer is added only beside a match that is also
                                // non-normal, so it never joins a normal one.
                                if (normalStatuses.All(s => exists.Status != s)) segs.Add(seg);
                            }
                        }
                        else
                        {
                            segs.Add(seg);
                        }
                    }

                    CandidateSegments = segs.ToArray();
                }
            }

            public void AddCandidateSegment(string[] normalStatuses, IFlightSegment segment)
            {
                UnionCandidateSegments(normalStatuses, new []{ segment }, null);
            }

            /// <summary>
            /// Coupons must not be null here, since LINQ Where throws on a null source.
            /// </summary>
            public void UnionCoupon(GdsTicketCoupon cpn)
            {
                if (CandidateSegments?.FirstOrDefault(x => cpn.EqualSegment(x)) is {} fullEq)
                {
                    // Keeps a coupon only when both its departure and its arrival differ from the
                    // equal segment's. Any coupon sharing either airport with that segment is
                    // dropped.
                    Coupons = Coupons.Where(c => c.DepartureCode != fullEq.DepartureCode && c.ArrivalCode != fullEq.ArrivalCode).ToArray();
                }

                Coupons = Coupons.Union(new[] { cpn }).ToArray();
            }

            public void ChangeCandidateSegments(IEnumerable<IFlightSegment> segments)
            {
                CandidateSegments = segments?.ToArray();
                // Both null and empty input end up as null.
                if(CandidateSegments?.Length == 0) CandidateSegments = null;
            }
            
            /// <summary>
            /// Chains candidates from the first coupon's departure, each time following a segment
            /// that departs from the current airport. Coupons needs at least one element, since
            /// First and Last throw on an empty sequence.
            /// </summary>
            public bool HasCompleteRoute()
            {
                if (CandidateSegments == null || CandidateSegments.Length == 0) return false;
                var point = Coupons.First().DepartureCode;

                bool hkTkUsed = false;
                // The first pass skips segments whose status starts with HX or UC. A null status
                // is kept.
                var segs = new List<IFlightSegment>(CandidateSegments.Where(x => (x.Status?.Left(2) is var status) && (status != "HX" && status != "UC")));
                // If every segment is HX or UC, all of them are used at once and no retry follows.
                if (segs.Count == 0)
                {
                    hkTkUsed = true;
                    segs.AddRange(CandidateSegments);
                }
                
                IFlightSegment seg = null;
                while (true)
                {
                    while (segs.Count > 0 && seg?.ArrivalCode != Coupons.Last().ArrivalCode)
                    {
                        seg = segs.FirstOrDefault(x => x.DepartureCode == point);
                        if (seg == null) break;
            
                        point = seg.ArrivalCode;
                        segs.Remove(seg);
                    }
                    // A stalled first pass retries with all segments, resuming from the airport
                    // where it stopped. Example: coupons A to C with candidates A-B HK and B-C HX
                    // stop at B, then the retry takes B-C and reaches C.
                    if (seg == null && !hkTkUsed)
                    {
                        hkTkUsed = true;
                        segs.Clear();
                        segs.AddRange(CandidateSegments);
                    }
                    else
                    {
                        break;
                    }
                }

                // False as well when the walk ends on a segment arriving elsewhere.
                return seg?.ArrivalCode == Coupons.Last().ArrivalCode;
            }
        }

        internal static void CollectScheduleChangeDifferences(ComparedCouponParametersEnum differenceFilter, string[] allowedStatuses, DataContext dataContext, List<DifferenceV2> differences, GdsTicketCoupon[] coupons, IFlightSegment[] bookingSegments, GdsScheduleChangeEx scheduleChange, string[] normalStatuses)
    {
        // Pool of unclaimed new segments, each replaced by its Same booking segment when one
        // exists.
        var newSegs = new List<IFlightSegment>(scheduleChange.NewSegments.Select(x => bookingSegments.FirstOrDefault(x.Same) ?? x));

        // Only differences created in this call receive leftover segments at the end.
        var nonCpnFounded = new List<DifferenceV2>();

        DifferenceV2 prevDiff = null;
        foreach (var cpn in coupons)
        {
            // Arunk or not-ready coupons break the chain, so the next coupon starts fresh.
            if (cpn.IsArunk || !cpn.IsReadyToFlightStatus)
            {
                prevDiff = null;
                continue;
            }
                
            // An open difference from the previous coupon takes priority over one already listing
            // this coupon.
            var diff = prevDiff ?? differences.FirstOrDefault(x => x.Coupons.Any(c => c == cpn));
            prevDiff = null;
            // With a known difference, the old segment may also match through its candidates.
            // Without one, the coupon must equal the old segment.
            var old = diff != null
                ? scheduleChange.OldSegments?.FirstOrDefault(x => cpn.SameSegment(dataContext, x) || diff.CandidateSegments?.Any(s => s.StrongSame(x)) == true)
                : scheduleChange.OldSegments?.FirstOrDefault(x => cpn.EqualSegment(x));

            if (diff == null && old == null)
            {
                continue;
            }
                
            IFlightSegment[] newSegments;
                    
            if (old == null)
            {
                // With old segments present but none matching, the coupon is skipped. NewSegments
                // are used only when there are no old segments at all.
                if (scheduleChange.OldSegments?.Length > 0)
                {
                    continue;
                }

                newSegments = scheduleChange.NewSegments
                                          .Where(x => cpn.DepartureCode == x.DepartureCode && cpn.ArrivalCode == x.ArrivalCode)
                                          .Select(x =>(IFlightSegment)(bookingSegments.FirstOrDefault(x.Same) ?? x))
                                          .ToArray();
            }
            else
            {
                newSegments = scheduleChange.LastSegments.Where(x => cpn.DepartureCode == x.DepartureCode && cpn.ArrivalCode == x.ArrivalCode)
                                            .Select(x => (IFlightSegment)(bookingSegments.FirstOrDefault(y => x.StrongSame(y)) ?? x))
                                            .ToArray();

                // If no exact-pair segment is usable (each has an HX or UN prefix, or a prefix
                // outside a non-empty allowedStatuses), segments sharing only the departure or
                // only the arrival are taken instead.
                if (newSegments.Length == 0 || newSegments.All(x => (allowedStatuses?.Length > 0 && allowedStatuses.All(s => s != x.Status?.Left(2))) || x.Status?.Left(2) == "HX" || x.Status?.Left(2) == "UN"))
                    newSegments = scheduleChange.LastSegments.Where(x => cpn.DepartureCode == x.DepartureCode || cpn.ArrivalCode == x.ArrivalCode)
                                                     .Select(x => (IFlightSegment)(bookingSegments.FirstOrDefault(x.Same) ?? x))
                                                     .ToArray();
            }
                   
            // With nothing found, the coupon is skipped while unclaimed segments remain, or when
            // its old segment's new status is neither HK nor TK.
            if (newSegments.Length == 0 && newSegs.Count > 0) continue;
            if(newSegments.Length == 0 && old != null && old.NormalizedNewStatus != "HK" && old.NormalizedNewStatus != "TK") continue;
            
            // Chosen segments leave the pool so they are not attached again later.
            newSegs.RemoveAll(x => newSegments.Any(y => x.Same(y)));

            if (diff == null)
            {
                diff = new DifferenceV2(new []{ cpn }, null, differenceFilter, ComparedCouponParametersEnum.Undefined);
                differences.Add(diff);
                nonCpnFounded.Add(diff);
            }

            // The change's old segments are passed as removals, so superseded candidates drop out.
            diff.UnionCandidateSegments(normalStatuses, newSegments, scheduleChange.OldSegments);
            diff.UnionCoupon(cpn);

            // An incomplete route keeps the difference open for the next coupon, chaining
            // connecting coupons together.
            if (diff.HasCompleteRoute()) prevDiff = null;
            else prevDiff = diff;
        }

        if (newSegs.Count > 0 && nonCpnFounded.Count > 0)
        {
            // Caps each attach loop, so segments that fit no difference cannot loop forever.
            var maxCnt = Math.Max(coupons.Length, newSegs.Count) + 1;
            // Example: 3 coupons and 2 leftover segments allow at most 4 rounds.
            while (newSegs.Count > 0 && maxCnt-- > 0)
            {
                foreach (var diff in nonCpnFounded)
                {
                    if (diff.HasCompleteRoute()) continue;
                    // Strict pass: only incomplete differences take a segment that departs where a
                    // candidate arrives, within 48 hours of that candidate's departure.
                    var seg = newSegs.FirstOrDefault(x => diff.CandidateSegments.Any(y => x.DepartureCode == y.ArrivalCode && Math.Abs(x.DepartureDateTime.Subtract(y.DepartureDateTime).TotalHours) < 48));
                
                    if (seg != null)
                    {
                        diff.AddCandidateSegment(normalStatuses, seg);
                        newSegs.Remove(seg);
                        // The break leaves only the inner loop; the outer condition then ends on
                        // the empty pool.
                        if (newSegs.Count == 0) break;
                    }
                }
            }

            maxCnt = Math.Max(coupons.Length, newSegs.Count) + 1;
            while (newSegs.Count > 0 && maxCnt-- > 0)
            {
                foreach (var diff in nonCpnFounded)
                {
                    // Loose pass: any new difference, complete or not, takes a segment that
                    // departs where a candidate arrives or arrives where one departs, with no time
                    // limit.
                    var seg = newSegs.FirstOrDefault(x => diff.CandidateSegments.Any(y => x.DepartureCode == y.ArrivalCode || x.ArrivalCode == y.DepartureCode));
                
                    if (seg != null)
                    {
                        diff.AddCandidateSegment(normalStatuses, seg);
                        newSegs.Remove(seg);
                        if (newSegs.Count == 0) break;
                    }
                }
            }
        }
    }
}
}
