/*
 * Decides whether a GDS booking, or just the segments one ticket covers, holds two distinct flight
 * segments that match each other on a configurable set of features. Segments come from the
 * booking's flight segments, or from its snapshot when there are none. They can be narrowed to
 * those departing after the current UTC time. They are then paired and filtered feature by feature
 * in a fixed order. Each stage records a history item so a run can be traced, and the
 * configuration check reports an error when no feature is selected.
 */
using System.Linq;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Schedule changes", Order = 7)]
    public class SameSegmentsCondition : GdsBookingCondition
    {
        public SameSegmentsCondition()
            : base("Schedule changes", false)
        { }
        /// <summary>
        /// Flag set of features. Every flag that is set is a criterion, and a pair of segments
        /// counts only if it passes all of them.
        /// </summary>
        [Similar]
        public SegmentSimilarFeatureEnum SegmentSimilarity { get; set; }
        /// <summary>
        /// When true, CheckSegments drops segments whose UTC departure is not later than
        /// UnitTestHelpers.UtcNow before pairing.
        /// </summary>
        [Similar]
        public bool OnlyFutureSegments { get; set; }

        public override bool HasProperties => true;
        /// <summary>
        /// Prefers the booking's own flight segments. Only when that yields none does it fall back
        /// to the snapshot, and it records a history item only if the snapshot actually has
        /// segments. A missing snapshot or segment list gives an empty array rather than null.
        /// </summary>
        private IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
        {
            var segments = book.GetAllFlightSegments(context, false).ToArray();
            if (segments.Length > 0)
                return segments;
            var snapshotSegments = book.Snapshot?.Segments?.ToArray();
            if (book.Snapshot?.Segments?.Length > 0)
                HistoryItemSameSegmentsConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);
            return snapshotSegments ?? [];
        }
        /// <summary>
        /// Booking-level check: every segment of the booking takes part in the pairing.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = GetFlightSegments(context, book);
            return Task.FromResult(CheckSegments(context, segments));
        }
        /// <summary>
        /// Ticket-level check: keeps only segments that some coupon of the ticket matches through
        /// SameSegment. Pairs can therefore only form between segments this ticket covers.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = GetFlightSegments(context, book);
            segments = segments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
            return Task.FromResult(CheckSegments(context, segments));
        }
        /// <summary>
        /// Returns False when no segments remain. Otherwise it seeds a pair list from the first
        /// selected feature and prunes it with each later selected feature. The result is True only
        /// if at least one pair survives all of them.
        /// </summary>
        public ConditionResultEx CheckSegments(DataContext context, IFlightSegment[] segments)
        {
            if (OnlyFutureSegments && segments.Length > 0)
            {
                var futureSegments = segments.Where(x => x.GetDepartureDateTimeUtc(context) > UnitTestHelpers.UtcNow).ToArray();
                // The filtered list is recorded and used only when at least one segment was
                // actually removed.
                if (futureSegments.Length < segments.Length)
                {
                    HistoryItemSameSegmentsConditionFilteredSegments.Record(context, this, futureSegments);
                    segments = futureSegments;
                }
            }
            // An empty set is recorded separately from a no-match result, so the history shows why
            // the condition failed.
            if (segments.Length == 0)
            {
                HistoryItemSameSegmentsConditionNoSegments.Record(context, this);
                return False;
            }
            var similarPairs = new List<SimilarPair>();
            // Records whether the pair list has been seeded. The first selected feature in this
            // order builds the list and later ones only remove pairs. Once seeded, an empty list
            // makes every later block skip through the Count guard. Example with OriginDestination
            // and Date, for A (X to Y, day 1), B (X to Y, day 2) and C (X to Y, day 1): six
            // ordered pairs are seeded, Date keeps (A,C) and (C,A), and the result is True.
            bool first = false;
            if (SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.OriginDestination)) //Specified the origin and destination of the segments that are equal
            {
                first = true;
                foreach (var s1 in segments)
                {
                    // Pairs are ordered, so each match is added twice, as (s1,s2) and (s2,s1).
                    // ReferenceEquals only stops a segment pairing with itself, so two distinct
                    // objects with identical data still pair.
                    foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureCode == s2.DepartureCode && s1.ArrivalCode == s2.ArrivalCode))
                    {
                        similarPairs.Add(new SimilarPair(s1, s2));
                    }
                }
            }
            // Origin does not compare codes directly. It asks whether s1's departure place is
            // associated with s2's departure code, and each ordered pair is tested on its own.
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Origin))//Specified the origin of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.GetDeparturePlace(context).IsAssociatedWithCode(context, s2.DepartureCode)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => !p.S1.GetDeparturePlace(context).IsAssociatedWithCode(context, p.S2.DepartureCode));
                }
            }
            // Destination applies the same place-association test to arrival places and arrival
            // codes.
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Destination))//Specified the destination of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.GetArrivalPlace(context).IsAssociatedWithCode(context, s2.ArrivalCode)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => !p.S1.GetArrivalPlace(context).IsAssociatedWithCode(context, p.S2.ArrivalCode));
                }
            }
            // Flight numbers are compared through FlightNumberComparer.Default rather than by
            // plain equality.
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.FlightNumber))//Specified the flight number of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && FlightNumberComparer.Default.Equals(s1.FlightNumber, s2.FlightNumber)))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => !FlightNumberComparer.Default.Equals(p.S1.FlightNumber, p.S2.FlightNumber));
                }
            }
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.BookingClass))//Specified the booking class of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.ReservationClassCode == s2.ReservationClassCode))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => p.S1.ReservationClassCode != p.S2.ReservationClassCode);
                }
            }
            // Date compares the calendar date of DepartureDateTime as stored. The future filter
            // above uses GetDepartureDateTimeUtc instead.
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Date))//Specified the date of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureDateTime.Date == s2.DepartureDateTime.Date))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => p.S1.DepartureDateTime.Date != p.S2.DepartureDateTime.Date);
                }
            }
            // Only the time of day is compared, so the same clock time on different days matches
            // unless Date is also selected.
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Time))//Specified the time of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.DepartureDateTime.TimeOfDay == s2.DepartureDateTime.TimeOfDay))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => p.S1.DepartureDateTime.TimeOfDay != p.S2.DepartureDateTime.TimeOfDay);
                }
            }
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.Status))//Specified the status of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.Status == s2.Status))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => p.S1.Status != p.S2.Status);
                }
            }
            if ((first == false || similarPairs.Count > 0) && SegmentSimilarity.HasFlag(SegmentSimilarFeatureEnum.MarketingCarrier))//Specified the marketing carrir of the segments that are equal
            {
                if (first == false)
                {
                    first = true;
                    foreach (var s1 in segments)
                    {
                        foreach (var s2 in segments.Where(s2 => !ReferenceEquals(s2, s1) && s1.MarketingCarrierCode == s2.MarketingCarrierCode))
                        {
                            similarPairs.Add(new SimilarPair(s1, s2));
                        }
                    }
                }
                else//Refine the already existing list
                {
                    similarPairs.RemoveAll(p => p.S1.MarketingCarrierCode != p.S2.MarketingCarrierCode);
                }
            }
            // The final list, possibly empty, is recorded before deciding. With no feature
            // selected, no block runs, the list stays empty and the result is False.
            HistoryItemSameSegmentsConditionResult.Record(context, this, similarPairs);
            return TrueFalse(similarPairs.Count > 0);
        }

        /// <summary>
        /// Ordered pair of matching segments. In the Origin and Destination tests, S1 supplies the
        /// place and S2 supplies the code.
        /// </summary>
        public class SimilarPair(IFlightSegment s1, IFlightSegment s2)
        {
            public IFlightSegment S1 { get; } = s1;
            public IFlightSegment S2 { get; } = s2;
        }

        /// <summary>
        /// Uses the base title when no feature is selected, otherwise formats the title with a
        /// readable form of the selected flags.
        /// </summary>
        public override string DisplayName 
            => SegmentSimilarity == SegmentSimilarFeatureEnum.None
               ? GlobalStrings.ConditionTitle_SameSegments_Base 
               : string.Format(GlobalStrings.ConditionTitle_SameSegments_Format, SegmentSimilarFeatureEnumHelper.ToHumanString(SegmentSimilarity));

        public override string Description => "Allows to check if the reservation contains segments similar to the specified parameters.";

        /// <summary>
        /// Runs the base checks first, then adds an error when no feature is selected, since such a
        /// condition can never return True.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct)
                     .ConfigureAwait(false);

            if (SegmentSimilarity == SegmentSimilarFeatureEnum.None)
                Error.AddError(GlobalStrings.CheckError_SameSegments_NotSpecified);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
            // Passes the error collection, display name and status code "HK" to the shared
            // segment-cancellation trace check.
            TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, "HK");
        }
    }
}
