/*
 * Holds the result types of the mismatched-coupon check: a version-two difference that can clean,
 * sort and dump its candidate flight segments, a history-only single-coupon difference, and
 * per-ticket wrappers for each. CleanCandidateSegments rebuilds CandidateSegments from segments in
 * a normal status plus older-status segments that the current route does not already cover.
 * SortCouponsAndSegments puts coupons in coupon-number order and segments in UTC departure order,
 * and ToDump copies counts and summaries into a value record. The ticket wrappers accept either a
 * single ticket number or an array, and keep their differences ordered by lowest coupon number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoreLinq.Extensions;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Navitaire;
using EVDEFEN.Travel.DataFabric.Gds.Sabre;
using FSEnum = EVDEFEN.Travel.DataFabric.Gds.SegmentStatus.FlightsSegmentStatusEnum;
using OSEnum = EVDEFEN.Travel.DataFabric.Gds.SegmentStatus.OpenSegmentStatusEnum;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public partial class HasMismatchedCouponsCondition : GdsBookingCondition
    {
        public partial class DifferenceV2
        {
        #region Methods

            /// <summary>
            /// Rebuilds CandidateSegments as the current segments followed by each older-status
            /// segment that survives the checks. The result is not in overall departure order,
            /// because kept older segments come after every current one.
            /// </summary>
            public void CleanCandidateSegments(DataContext context, string[] normalStatuses, bool finalClean)
            {
                // If either array is null or empty, CandidateSegments is left as it is.
                if (CandidateSegments is { Length: not 0 } && normalStatuses is { Length: not 0 })
                {
                    // Current segments are those whose Status equals one of normalStatuses,
                    // ordered by UTC departure so the route walk below runs forward in time.
                    var currentSegments =
                        CandidateSegments
                           .Where(x => normalStatuses.Any(s => x.Status == s))
                           .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                           .ToArray(); //always working with latests status
                    // With no current segments the array is not replaced, so older-status segments
                    // stay in it.
                    if (currentSegments.Length != 0)
                    {
                        // Only proceed of the segments are in the right status.
                        //scan for closed segments and transform them in virtual ones bypassing them.
                        List<IFlightSegment> tempVirtual = new(currentSegments);
                        // Older segments are the exact complement of the current ones, in
                        // departure order.
                        var oldStatuses = CandidateSegments
                           .Where(x => normalStatuses.All(s => x.Status != s))
                           .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                           .ToArray();
                        // With finalClean, an older segment is dropped when any current segment
                        // shares its departure code or its arrival code.
                        foreach (var segment in oldStatuses)
                        {
                            // Check if we need to turn this segment to a virtual one.
                            if (finalClean && currentSegments.Any(x => x.DepartureCode == segment.DepartureCode || x.ArrivalCode == segment.ArrivalCode))
                            {
                                // if no more cleaning is needed and city pair is still in the list then no need to turn old statuses to virtuals.
                                continue;
                            }

                            // Walks the current route from the first segment leaving the older
                            // segment's departure point up to and including the first one reaching
                            // its arrival point. With current A-B and B-C, an older A-C gives
                            // [A-B, B-C], which ends at C and is dropped. An older A-D runs to the
                            // end, ends at C and is kept.
                            var stack = currentSegments
                               .SkipWhile(x => x.DepartureCode != segment.DepartureCode)
                               .TakeUntil(x => x.ArrivalCode == segment.ArrivalCode)
                               .ToArray();
                            // An empty stack, where no current segment departs from that point,
                            // also keeps the segment.
                            if (stack.Length != 0 && stack.Last().ArrivalCode == segment.ArrivalCode)
                            {
                                //there is a fit, no need to make it virtual.
                                continue;
                            }

                            // if all checks pass then we can mark the segment as a virtual segment.
                            tempVirtual.Add(segment);
                        }

                        // Set new array.
                        CandidateSegments = tempVirtual.ToArray();
                    }
                }
            }

            /// <summary>
            /// Sort things.
            /// </summary>
            /// <param name="context"></param>
            public void SortCouponsAndSegments(DataContext context)
            {
                // Coupons is read without a null check here.
                Coupons = Coupons.OrderBy(x => x.CouponNo).ToArray();
                // A null CandidateSegments becomes an empty array.
                CandidateSegments = (CandidateSegments ?? []).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            }

            /// <summary>
            /// Null CandidateSegments or DetailedResults give counts of zero and an empty segment
            /// array. Coupons is read directly.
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
            /// Record struct equality compares the two arrays by reference, not by content.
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

        #endregion
        }

        /// <summary>
        /// Legacy difference tied to one coupon, kept so stored history can still be deserialized.
        /// </summary>
        [Obsolete("Use in history only")]
        public class Difference
        {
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
            /// Only defined when exactly one candidate exists. Zero, several or null candidates
            /// give null.
            /// </summary>
            public IFlightSegment CompareSegment => CandidateSegments?.Length == 1 ? CandidateSegments[0] : null;

            public ComparedCouponParametersEnum DifferenceFilter { get; set; }
            public ComparedCouponParametersEnum DifferenceType { get; set; }

            /// <summary>
            /// A filter of 0 or All passes DifferenceType through. Otherwise only shared flags
            /// remain: a filter X|Y and a type Y|Z give Y.
            /// </summary>
            public ComparedCouponParametersEnum FilteredDifferenceType =>
                DifferenceFilter is not (0 or ComparedCouponParametersEnum.All)
                    ? DifferenceFilter & DifferenceType  // Only return parameters that are both in DifferenceType and DifferenceFilter.
                    : DifferenceType;
        }

        /// <summary>
        /// Groups version-two differences under the ticket numbers they apply to.
        /// </summary>
        public class TicketResultV2
        {
            public TicketResultV2(string[] displayTicketNos)
            {
                DisplayTicketNos = displayTicketNos;
            }

            [JsonConstructor]
            public TicketResultV2(string displayTicketNo, string[] displayTicketNos, DifferenceV2[] differences)
            {
                // A non-blank single ticket number overrides the array and becomes its only entry.
                DisplayTicketNos = !string.IsNullOrWhiteSpace(displayTicketNo) ? [displayTicketNo] : displayTicketNos;
                // Null differences become an empty array, ordered by each difference's lowest
                // coupon number.
                Differences = differences?.OrderBy(x => x.MinCouponNo).ToArray() ?? Array.Empty<DifferenceV2>();
            }

            public string[] DisplayTicketNos { get; set; }

            public DifferenceV2[] Differences { get; set; } = Array.Empty<DifferenceV2>();

            /// <summary>
            /// Uses exact string matching. A null DisplayTicketNos matches nothing.
            /// </summary>
            public bool ForTicket(string displayTicketNo)
                => DisplayTicketNos?.Any(x => x == displayTicketNo) ?? false;
        }

        [Obsolete("Use in history only")]
        public class TicketResult
        {
            [JsonConstructor]
            public TicketResult(string displayTicketNo, string[] displayTicketNos, Difference[] differences)
            {
                DisplayTicketNos = !string.IsNullOrWhiteSpace(displayTicketNo) ? [displayTicketNo] : displayTicketNos;
                // Unlike the version-two wrapper, null differences stay null, and ordering is by
                // each difference's own coupon number.
                Differences = differences?.OrderBy(x => x.Coupon.CouponNo).ToArray();
            }

            public string[] DisplayTicketNos { get; set; }
            public Difference[] Differences { get; set; }

            public bool ForTicket(string displayTicketNo)
                => DisplayTicketNos?.Any(x => x == displayTicketNo) ?? false;
        }
    }
}
