/*
 * Decides whether a GDS booking, or just the segments one ticket covers, holds at least two
 * distinct flight segments that match each other on every feature selected in SegmentSimilarity.
 * Segments come from the booking's flight segments, falling back to its snapshot, and may be cut
 * down to future departures. CheckSegmentsAsync then builds ordered segment pairs from the first
 * selected feature and narrows them with each later one. Notable steps are recorded as history
 * items in the DataContext. OnCheckAsync reports a configuration error when no feature is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.I18n;
using BelbeRix.Similar;
using System.Threading;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Schedule changes", Order = 7)]
    public class SameSegmentsCondition : GdsBookingCondition
    {
        public SameSegmentsCondition() : base("Schedule changes", false)
        {
        }

        /// <summary>
        /// Holds one ordered match. Every seeding loop visits both orders, so a symmetric test such
        /// as equal flight numbers yields both (A,B) and (B,A).
        /// </summary>
        public class SimilarPair
        {
            public SimilarPair(IFlightSegment s1, IFlightSegment s2)
            {
                S1 = s1;
                S2 = s2;
            }

            public IFlightSegment S1
            {
                get;
            }

            public IFlightSegment S2
            {
                get;
            }
        }

        /// <summary>
        /// Flag set of the features to compare. All selected features must agree for a pair to
        /// survive, and they are applied in the fixed order of CheckSegmentsAsync, not in flag
        /// order.
        /// </summary>
        [SimilarAttribute]
        public SegmentSimilarFeatureEnum SegmentSimilarity { get; set; }

        /// <summary>
        /// When true, segments whose UTC departure is not later than the current time are dropped
        /// before pairing.
        /// </summary>
        [SimilarAttribute]
        public bool OnlyFutureSegments { get; set; }

        public override bool HasProperties
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Uses the booking's flight segments first and reads the snapshot only when that list is
        /// empty. History is written only if the snapshot actually supplied segments. The result is
        /// never null.
        /// </summary>
        private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var result = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();
            if (result.Length == 0)
            {
                // Snapshot or its Segments may be null here, which leaves result null until the
                // final coalesce.
                result = book.Snapshot?.Segments?.ToArray();
                if (book.Snapshot?.Segments?.Length > 0)
                {
                    await HistoryItemSameSegmentsConditionSnapshotSegments.RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
                }
            }
            return result ?? Array.Empty<IFlightSegment>();
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
            return await CheckSegmentsAsync(context, segments, ct).ConfigureAwait(false);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
            // Keeps only segments matched by some coupon of this ticket. A ticket with no matching
            // coupons gives an empty array, and CheckSegmentsAsync then returns False.
            segments = segments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
            return await CheckSegmentsAsync(context, segments, ct).ConfigureAwait(false);
        }

        public async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, IFlightSegment[] segments, CancellationToken ct = default)
        {
            // The clock comes from UnitTestHelpers.UtcNow. Filter history is recorded only when at
            // least one segment was removed, so an unchanged list leaves no trace.
            if(OnlyFutureSegments && segments.Length>0)
            {
                var futureSegments = segments.Where(x => x.GetDepartureDateTimeUtc(context) > UnitTestHelpers.UtcNow).ToArray();
                if(futureSegments.Length < segments.Length)
                {
                    await HistoryItemSameSegmentsConditionFilteredSegments.RecordAsync(context, this, futureSegments, ct).ConfigureAwait(false);
                    segments = futureSegments;
                }
            }
            // Reached both with no input segments and when every segment was in the past. A single
            // segment also ends up False further on, because a segment is never paired with
            // itself.
            if(segments.Length == 0)
            {
                await HistoryItemSameSegmentsConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                return False;
            }
            var similarPairs = new List<SimilarPair>();
            // False until the first selected feature seeds the pair list. After that, later
            // features can only remove pairs. Example: flags OriginDestination|FlightNumber and
            // segments A(PAR-NYC, AF1), B(PAR-NYC, AF1), C(NYC-PAR, AF2) seed (A,B) and (B,A), and
            // the flight number filter keeps both, so the result is True.
            var flagged = false;
            if (SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.OriginDestination))
            {
                flagged = true;
                foreach (var s1 in segments)
                {
                    // ReferenceEquals only excludes the same object. Two separate segment objects
                    // with identical values still pair. The nested loops are quadratic in the
                    // segment count.
                    foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureCode == s2.DepartureCode && s1.ArrivalCode == s2.ArrivalCode))
                    {
                        similarPairs.Add(new SimilarPair(s1, s2));
                    }
                }
            }
            // Skipped once the list is seeded but empty, since no later filter can add pairs back.
            // Otherwise this feature either seeds the list or filters it, and the same pattern
            // repeats for every feature below.
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Origin))
            {
                if(!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        // The test is directional: s1's departure place is checked against s2's
                        // departure code. (A,B) can therefore be kept while (B,A) is not.
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.GetDeparturePlace(context).IsAssociatedWithCode(context, s2.DepartureCode)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    // Filters existing pairs with the same directional place check used for
                    // seeding.
                    similarPairs.RemoveAll(p => !p.S1.GetDeparturePlace(context).IsAssociatedWithCode(context, p.S2.DepartureCode));
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Destination))
            {
                if(!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.GetArrivalPlace(context).IsAssociatedWithCode(context, s2.ArrivalCode)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    // Same directional check as in seeding, applied to arrival place against the
                    // other segment's arrival code.
                    similarPairs.RemoveAll(p => !p.S1.GetArrivalPlace(context).IsAssociatedWithCode(context, p.S2.ArrivalCode));
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.FlightNumber))
            {
                if(!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        // Flight numbers are compared through FlightNumberComparer.Default rather
                        // than plain equality.
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && FlightNumberComparer.Default.Equals(s1.FlightNumber, s2.FlightNumber)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    similarPairs.RemoveAll(p => !FlightNumberComparer.Default.Equals(p.S1.FlightNumber, p.S2.FlightNumber));
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.BookingClass))
            {
                if(!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.ReservationClassCode == s2.ReservationClassCode))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    // Reservation class codes are compared with plain equality.
                    similarPairs.RemoveAll(p => p.S1.ReservationClassCode != p.S2.ReservationClassCode);
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Date))
            {
                if (!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        // Compares the calendar date of DepartureDateTime as stored, not the UTC
                        // departure used by the future filter.
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureDateTime.Date == s2.DepartureDateTime.Date))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    similarPairs.RemoveAll(p => p.S1.DepartureDateTime.Date != p.S2.DepartureDateTime.Date);
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Time))
            {
                if (!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        // Only the time of day is compared, so 08:00 on two different days counts
                        // as a match.
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureDateTime.TimeOfDay == s2.DepartureDateTime.TimeOfDay))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    similarPairs.RemoveAll(p => p.S1.DepartureDateTime.TimeOfDay != p.S2.DepartureDateTime.TimeOfDay);
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Status))
            {
                if (!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.Status == s2.Status))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    // Segment status values are compared directly with plain equality.
                    similarPairs.RemoveAll(p => p.S1.Status != p.S2.Status);
                }
            }
            if ((!flagged || (similarPairs.Count > 0)) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.MarketingCarrier))
            {
                if (!flagged)
                {
                    flagged = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.MarketingCarrierCode == s2.MarketingCarrierCode))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else
                {
                    // Marketing carrier codes are compared directly, with no association or code
                    // mapping.
                    similarPairs.RemoveAll(p => p.S1.MarketingCarrierCode != p.S2.MarketingCarrierCode);
                }
            }
            // Records the final pair list even when it is empty. With SegmentSimilarity set to
            // None no block runs, so any segment list gives False.
            await HistoryItemSameSegmentsConditionResult.RecordAsync(context, this, similarPairs, ct).ConfigureAwait(false);
            return TrueFalse(similarPairs.Count > 0);
        }

        public override string DisplayName
        {
            get
            {
                // With no feature selected, the base title is shown. Otherwise the selected flags
                // are rendered as text into the format string.
                if (SegmentSimilarity == SegmentSimilarFeatureEnum.None)
                    return GlobalStrings.ConditionTitle_SameSegments_Base;
                else
                    return string.Format(GlobalStrings.ConditionTitle_SameSegments_Format, SegmentSimilarFeatureEnumHelper.ToHumanString(SegmentSimilarity));
            }
        }

        public override string Description
        {
            get => "Allows to check if the reservation contains segments similar to the specified parameters.";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // Runs the base checks first, then adds an error when no similarity feature is
            // selected.
            if (SegmentSimilarity == SegmentSimilarFeatureEnum.None)
                Error.AddError(GlobalStrings.CheckError_SameSegments_NotSpecified);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
            // Passes the check data, the current Error, the display name and the single status
            // code "HK" to the shared segment-cancellation trace check.
            TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, ["HK"]);
        }
    }
}
