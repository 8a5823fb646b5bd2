/*
 * Holds the result types for the mismatched-coupons condition: per-ticket results that list
 * differences between ticket coupons and the flight segments that may match them. There are two
 * families, TicketResultV2 with DifferenceV2 and TicketResult with Difference. DifferenceV2 can
 * trim its candidate segments, sort coupons and segments, and flatten itself into a DifferenceDump
 * snapshot. Difference tracks the candidates for one coupon and checks whether they chain from the
 * coupon's departure to its arrival. The JSON constructors on both result classes sort the
 * differences by coupon number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using MoreLinq;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.SegmentGraph;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public partial class HasMismatchedCouponsCondition : GdsBookingCondition
    {
        public partial class DifferenceV2
        {
            /// <summary>
            /// Keeps every candidate whose status is in normalStatuses, sorted by UTC departure,
            /// then appends each other candidate unless normal segments already cover its route. It
            /// returns early when there are no candidates or no statuses. When no candidate has a
            /// normal status, CandidateSegments stays as it was. Appended segments come after the
            /// normal ones and are not re-sorted with them.
            /// </summary>
            public void CleanCandidateSegments(DataContext context, string[] normalStatuses, bool finalClean)
            {
                if (CandidateSegments == null || CandidateSegments.Length == 0 || normalStatuses == null ||
                    normalStatuses.Length == 0)
                    return;

                var normalSegments =
                    CandidateSegments
                        .Where(x => normalStatuses.Any(s => x.Status == s))
                        .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                        .ToArray();

                if (normalSegments.Length != 0)
                {
                    var list = new List<IFlightSegment>(normalSegments);

                    var problemSegments =
                        CandidateSegments
                            .Where(x => normalStatuses.All(s => x.Status != s))
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray();

                    foreach (var segment in problemSegments)
                    {
                        // In a final clean, a problem segment is dropped as soon as any normal
                        // segment shares its departure code or its arrival code, even without a
                        // full connection.
                        if (finalClean && normalSegments.Any(x => x.DepartureCode == segment.DepartureCode || x.ArrivalCode == segment.ArrivalCode))
                            continue;

                        // MoreLinq's TakeUntil keeps the element that ends the run. Example:
                        // problem FRA-JFK with normal FRA-LHR and LHR-JFK gives both normal
                        // segments, so the problem segment is skipped.
                        var sub = normalSegments.SkipWhile(x => x.DepartureCode != segment.DepartureCode)
                            .TakeUntil(x => x.ArrivalCode == segment.ArrivalCode)
                            .ToArray();
                        
                        // An empty run means no normal segment departs from here. A run ending at
                        // another airport means the normal segments never reach this arrival. In
                        // both cases the problem segment is kept.
                        if (sub.Length != 0 && sub.Last().ArrivalCode == segment.ArrivalCode)
                            continue;
                        
                        list.Add(segment);
                    }

                    CandidateSegments = list.ToArray();
                }
            }
            
            /// <summary>
            /// Coupons must be non-null. Null candidates become an empty array, so later code can
            /// enumerate them without a null check.
            /// </summary>
            public void SortCouponsAndSegments(DataContext context)
            {
                Coupons = Coupons
                    .OrderBy(x => x.CouponNo)
                    .ToArray();
                
                CandidateSegments = (CandidateSegments ?? []).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            }
            /// <summary>
            /// Coupons must be non-null here, while null CandidateSegments and DetailedResults give
            /// counts of 0 and an empty segment dump.
            /// </summary>
            public DifferenceDump ToDump() =>
                new DifferenceDump(DifferenceFilter,
                                   DifferenceType,
                                   FilteredDifferenceType,
                                   DepartureShift,
                                   Coupons.Length,
                                   MinCouponNo,
                                   CandidateSegments?.Length ?? 0,
                                   DetailedResults?.Length ?? 0,
                                   Coupons.Select(c => c.ToString()).ToArray(),
                                   CandidateSegments?.Select(s => s.ToSegmentDump()).ToArray() ?? []);

            
            /// <summary>
            /// Flat, value-typed snapshot of a DifferenceV2, with coupons reduced to their ToString
            /// text and segments reduced to segment dumps.
            /// </summary>
            public readonly record struct DifferenceDump(
                ComparedCouponParametersEnum DifferenceFilter,
                ComparedCouponParametersEnum DifferenceType,
                ComparedCouponParametersEnum FilteredDifferenceType,
                TimeSpan? DepartureShift,
                int CouponsCount,
                byte MinCouponNo,
                int CandidateSegmentsCount,
                int DetailedResultsCount,
                string[] CouponSummaries,
                SegmentDump[] CandidateSegments)
            {
            }
        }
        
        public class Difference
        {
            public Difference()
            {
            }

            [JsonConstructor]
            public Difference(GdsTicketCoupon coupon, IFlightSegment[] candidateSegments, ComparedCouponParametersEnum differenceFilter, ComparedCouponParametersEnum differenceType)
            {
                Coupon = coupon;
                CandidateSegments = candidateSegments;
                DifferenceFilter = differenceFilter;
                DifferenceType = differenceType;
            }

            public GdsTicketCoupon Coupon { get; set; }

            public IFlightSegment[] CandidateSegments { get; private set; }
            
            /// <summary>
            /// A single compare segment exists only when exactly one candidate remains. Null, empty
            /// or ambiguous lists give null.
            /// </summary>
            public IFlightSegment CompareSegment => CandidateSegments?.Length == 1 ? CandidateSegments[0] : null;
            
            public ComparedCouponParametersEnum DifferenceFilter { get; set; }
            public ComparedCouponParametersEnum DifferenceType { get; set; }
            
            /// <summary>
            /// An Undefined or All filter passes DifferenceType through unchanged. Any other filter
            /// is combined with it by bitwise AND, so a filter of flags A|B against a difference of
            /// B|C yields B.
            /// </summary>
            public ComparedCouponParametersEnum FilteredDifferenceType =>
                DifferenceFilter == ComparedCouponParametersEnum.Undefined || DifferenceFilter == ComparedCouponParametersEnum.All
                    ? DifferenceType
                    : DifferenceFilter & DifferenceType;

            /// <summary>
            /// When the current list is null or empty, it is replaced by segments outright and
            /// removeSegments is ignored. Otherwise segments that StrongSame matches in
            /// removeSegments are dropped first. The new ones are then merged with Union, which
            /// removes duplicates using the segments' default equality.
            /// </summary>
            public void UnionCandidateSegments(IFlightSegment[] segments, IFlightSegment[] removeSegments = null)
            {
                if (CandidateSegments == null || CandidateSegments.Length == 0)
                    CandidateSegments = segments;
                else
                {
                    CandidateSegments = CandidateSegments
                        .Where(x => removeSegments == null || removeSegments.All(r => !r.StrongSame(x)))
                        .Union(segments)
                        .ToArray();
                }
            }

            public void AddCandidateSegment(IFlightSegment segment)
            {
                UnionCandidateSegments([segment]);
            }

            /// <summary>
            /// An empty sequence is stored as null, so callers test only for null rather than for
            /// length.
            /// </summary>
            public void ChangeCandidateSegments(IEnumerable<IFlightSegment> segments)
            {
                CandidateSegments = segments?.ToArray();
                if (CandidateSegments?.Length == 0)
                    CandidateSegments = null;
            }

            /// <summary>
            /// Walks from the coupon's departure code, each time taking the first remaining segment
            /// that departs from the current point and removing it, until it reaches the coupon's
            /// arrival. Coupon must be non-null.
            /// </summary>
            public bool HasCompleteRoute()
            {
                if (CandidateSegments == null || CandidateSegments.Length == 0)
                    return false;
                
                var point = Coupon.DepartureCode;

                var secondTry = false;
                // The first pass skips segments whose status starts with HX or UC. Segments with a
                // null status stay in.
                var segments = new List<IFlightSegment>(CandidateSegments.Where(x => x.Status?.Left(2) != "HX" && x.Status?.Left(2) != "UC"));
                if (segments.Count == 0)
                {
                    secondTry = true;
                    segments.AddRange(CandidateSegments);
                }

                IFlightSegment current = null;
                
                do
                {
                    // The walk stops when the arrival is reached, when no segments are left, or
                    // when no segment departs from the current point.
                    while (segments.Count > 0 && current?.ArrivalCode != Coupon.ArrivalCode)
                    {
                        current = segments.FirstOrDefault(x => x.DepartureCode == point);
                        if (current == null)
                            break;
                        
                        point = current.ArrivalCode;
                        segments.Remove(current);
                    }

                    // Only a dead end in the first pass triggers the retry with all candidates.
                    // The retry resumes from the last point reached, not from the coupon's
                    // departure. Example: coupon FRA-JFK with FRA-LHR (HK) and LHR-JFK (HX) stalls
                    // at LHR, then the retry finds LHR-JFK and the route is complete.
                    if (current == null && !secondTry)
                    {
                        secondTry = true;
                        segments.Clear();
                        segments.AddRange(CandidateSegments);
                    }
                    else
                        break;
                
                } while (true);

                return current?.ArrivalCode == Coupon.ArrivalCode;
            }
        }
        
        public class TicketResultV2        
        {
            public TicketResultV2(string[] displayTicketNos)
            {
                DisplayTicketNos = displayTicketNos;
            }

            [JsonConstructor]
            public TicketResultV2(string displayTicketNo, string[] displayTicketNos, DifferenceV2[] differences)
            {
                // A non-blank single ticket number takes precedence over the array. Null
                // differences become an empty array, sorted by MinCouponNo.
                DisplayTicketNos = !string.IsNullOrWhiteSpace(displayTicketNo) ? [displayTicketNo] : displayTicketNos;
                Differences = differences?
                    .OrderBy(x => x.MinCouponNo)
                    .ToArray() ?? [];
            }
            
            public string[] DisplayTicketNos { get; set; }
            public DifferenceV2[] Differences { get; set; } = [];

            /// <summary>
            /// Needs an exact match on one of the display ticket numbers. A null list gives false.
            /// </summary>
            public bool ForTicket(string displayTicketNo)
            {
                return DisplayTicketNos?.Any(x => x == displayTicketNo) == true;
            }
        }
        
        public class TicketResult        
        {
            public TicketResult(string[] displayTicketNos)
            {
                DisplayTicketNos = displayTicketNos;
            }

            [JsonConstructor]
            public TicketResult(string displayTicketNo, string[] displayTicketNos, Difference[] differences)
            {
                DisplayTicketNos = !string.IsNullOrWhiteSpace(displayTicketNo) ? [displayTicketNo] : displayTicketNos;
                // Unlike TicketResultV2, null differences stay null here. Each difference needs a
                // non-null Coupon for the sort.
                Differences = differences?
                    .OrderBy(x => x.Coupon.CouponNo)
                    .ToArray();
            }
            
            public string[] DisplayTicketNos { get; set; }
            public Difference[] Differences { get; set; }

            public bool ForTicket(string displayTicketNo)
            {
                return DisplayTicketNos?.Any(x => x == displayTicketNo) == true;
            }
        }

        /// <summary>
        /// Immutable bundle pairing a coupon with a compact flight segment and that segment's UTC
        /// creation time.
        /// </summary>
        private class CouponCreationDescriptor
        {
            public CouponCreationDescriptor(GdsTicketCoupon coupon, GdsTinyFlightSegment originalSegment, DateTime originalSegmentCreatedUtc)
            {
                Coupon = coupon;
                OriginalSegment = originalSegment;
                OriginalSegmentCreatedUtc = originalSegmentCreatedUtc;
            }

            public GdsTicketCoupon Coupon { get; }
            public GdsTinyFlightSegment OriginalSegment { get; }
            public DateTime OriginalSegmentCreatedUtc { get; }
        }
    }
}
