/*
 * Decides whether a GDS booking, or the part of it that one ticket covers, has flight segments
 * with given status codes. The Statuses text is split into tokens, and each token is parsed into a
 * StatusTest holding a two-letter status, an optional two-character marketing carrier and optional
 * negations; a token that does not parse is kept as a test that never matches. Segments come from
 * the booking or, failing that, from its latest snapshot, may be narrowed to future departures,
 * and are then matched against the tests. OnCheckAsync validates and normalizes Statuses, and
 * TraceCheck warns when a cancelling step of the scheme would leave nothing to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Extensions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The condition that process a flight segments status as a key condition.
    /// </summary>
    [ConditionGroup(Group = "Itinerary (air)", Order = 1)]
    public class SegmentStatusCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SegmentStatusCondition"/> class.
        /// </summary>
        public SegmentStatusCondition() : base("PNR_Props", false)
        {
            // By default one matching segment is enough, and segments that have already departed
            // are ignored.
            OnlyThisStatuses = false;
            OnlyFutureSegments = true;
        }

        /// <summary>
        /// Holds the status tests as tokens, for example HK, !UN, XY-HK or !XY-!HK, where ! negates
        /// the carrier or the status that follows it; this text is parsed again on every
        /// evaluation.
        /// </summary>
        [Similar]
        public string Statuses { get; set; }

        /// <summary>
        /// Returns one test per token, including tokens that failed to parse, and an empty array
        /// for blank Statuses, in which case no segment can match.
        /// </summary>
        private StatusTest[] GetStatusTests()
        {
            if (string.IsNullOrWhiteSpace(Statuses)) return Array.Empty<StatusTest>();
            var res = new List<StatusTest>();
            var codes = Statuses.SplitToArray();
            foreach (var code in codes)
            {
                var test = StatusTest.Parse(code);
                if (test != null) res.Add(test);
            }
            return res.ToArray();
        }

        [Similar]
        public bool OnlyThisStatuses { get; set; }

        [Similar]
        public bool OnlyFutureSegments { get; set; }

        /// <summary>
        /// Prefers the booking's own flight segments; only when there are none does it fall back to
        /// the latest snapshot, and it returns an empty array when the snapshot has none either.
        /// </summary>
        private IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
        {
            var segments = book.GetAllFlightSegments(context).ToArray();
            if (segments.Length > 0) return segments;

            // if we cannot found segments on the 0d000 try to found it at the latest snapshot
            segments = book.Snapshot?.Segments?.ToArray();

            // The history item is written only when the snapshot fallback actually supplies
            // segments.
            if(book.Snapshot?.Segments?.Length>0) HistoryItemSegmentStatusConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);

            return segments ?? Array.Empty<IFlightSegment>();
        }


        /// <summary>
        /// With OnlyFutureSegments, a segment counts only if its UTC departure is strictly after
        /// now, so a segment leaving this instant is dropped; the last argument tells the history
        /// record whether the filter removed anything.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var now = DateTime.UtcNow;
            var segments = GetFlightSegments(context, book);
            var futureSegments = OnlyFutureSegments ? segments.Where(s => s.GetDepartureDateTimeUtc(context) > now).ToArray() : segments;
            return Task.FromResult(CheckSegments(context, futureSegments, segments.Length > futureSegments.Length));
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // The ticket check first keeps only the segments matched by at least one coupon of the
            // ticket, then applies the same future filter and comparison as the booking check.
            var now = DateTime.UtcNow;
            // Get a set of segments for the ticket
            var allSegments = GetFlightSegments(context, book)
                .Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
            // Apply a future segments filter
            var segments = OnlyFutureSegments ? allSegments.Where(s => s.GetDepartureDateTimeUtc(context) > now).ToArray() : allSegments;
            return Task.FromResult(CheckSegments(context, segments, allSegments.Length > segments.Length));
        }

        private ConditionResultEx CheckSegments(DataContext context, IFlightSegment[] segments, bool futureSegmentsFiltered)
        {
            // An empty set of segments, for instance when all of them have departed, gives a
            // negative result with its own history record, whatever OnlyThisStatuses says.
            if (!segments.Any())
            {
                HistoryItemSegmentStatusConditionNoSegments.Record(context, this);
                return False;
            }

            // Evaluate all segment
            var tests = GetStatusTests();
            // Tests are combined with OR: a segment matches when any single test accepts it.
            var matchingSegments = segments.Where(x => tests.Any(t => t.IsOk(x))).ToArray();

            // if we need only matching segments, so all segments should match conditions
            var condictionResult = matchingSegments.Length > 0;
            // OnlyThisStatuses makes every segment have to match: with 3 segments of which 2
            // match, the result is false, while without this flag the same input is true because
            // at least one segment matches.
            if (OnlyThisStatuses && matchingSegments.Length < segments.Length)
            {
                condictionResult = false;
            }

            HistoryItemSegmentStatusConditionSegments.Record(context, this, segments, futureSegmentsFiltered, matchingSegments, condictionResult);

            return TrueFalse(condictionResult);
        }

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                // Only parsed tests appear in the title; with none the base title is used, and
                // with several they are joined with "and".
                var fullTests = GetStatusTests().Where(x => x.UnparsedValue == null).ToArray();
                if (fullTests.Length == 0)
                    return GlobalStrings.ConditionTitle_SegmentStatus_Base;
                if (fullTests.Length == 1)
                {
                    return OnlyThisStatuses
                        ? $"All segments with status code: {fullTests[0]}"
                        : $"Has at least one segment with status code: {fullTests[0]}";
                }

                var txt = fullTests.Select(x => x.ToString()).JoinLiterary(" and ");

                return OnlyThisStatuses
                    ? $"All segments with only following status codes: {txt}"
                    : $"Has at least one segment with one of following status codes: {txt}";
            }
        }

        public override string Description => "Allows to check if one or all segments of the reservation have the specified status.";


        /// <summary>
        /// Holds either one parsed token or, when UnparsedValue is set, a token that failed to
        /// parse, in which case its other fields stay empty.
        /// </summary>
        class StatusTest
        {
            public readonly string Carrier;
            public readonly bool NotCarrier;
            public readonly string Status;
            public readonly bool NotStatus;
            public readonly string UnparsedValue;

            private StatusTest(string status, bool notStatus, string carrier, bool notCarrier)
            {
                if (string.IsNullOrWhiteSpace(status)) throw new ArgumentException("Status should be specified", nameof(status));
                Status = status;
                NotStatus = notStatus;
                Carrier = string.IsNullOrWhiteSpace(carrier) ? null : carrier;
                NotCarrier = notCarrier;
                UnparsedValue = null;
            }

            private StatusTest(string value)
            {
                UnparsedValue = value;
            }

            /// <summary>
            /// Rebuilds the token in canonical form; for example, carrier XY negated with status HK
            /// gives !XY-HK, while an unparsed token is returned exactly as typed.
            /// </summary>
            public override string ToString()
            {
                if (UnparsedValue != null)
                    return UnparsedValue;

                var sta = NotStatus ? "!" + Status : Status;
                if (string.IsNullOrWhiteSpace(Carrier)) return sta;
                return NotCarrier ? "!" + Carrier + "-" + sta : Carrier + "-" + sta;
            }

            public static StatusTest Parse(string value)
            {
                // Matching ignores case, but the captured carrier and status keep the case as
                // typed; for example, xy-!hk yields carrier xy, a negated status hk and no carrier
                // negation.
                var match = Regex.Match(value, "((?<notcarrier>!)?(?<carrier>\\w\\w)-)?(?<notstatus>!)?(?<status>[A-Z][A-Z])",
                    RegexOptions.IgnoreCase | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                // A token with no recognizable status becomes an unparsed test, which IsOk rejects
                // and OnCheckAsync reports.
                if (!match.Success)
                    return new StatusTest(value);
                return new StatusTest(match.Groups["status"].Value, match.Groups["notstatus"].Success,
                    match.Groups["carrier"].Value, match.Groups["notcarrier"].Success);
            }

            /// <summary>
            /// Carrier and status are each compared case-insensitively and must both pass; for
            /// example, !XY-HK accepts an HK segment marketed by any carrier except XY and rejects
            /// HK segments marketed by XY.
            /// </summary>
            public bool IsOk(IFlightSegment flightSegment)
            {
                if (UnparsedValue != null) return false;

                // Test carrier
                if (Carrier != null)
                {
                    if (NotCarrier && string.Equals(flightSegment.MarketingCarrierCode, Carrier, StringComparison.OrdinalIgnoreCase)
                        || !NotCarrier && !string.Equals(flightSegment.MarketingCarrierCode, Carrier, StringComparison.OrdinalIgnoreCase))
                        return false;
                }

                // Test status
                if (NotStatus && string.Equals(flightSegment.Status, Status, StringComparison.OrdinalIgnoreCase)
                    || !NotStatus && !string.Equals(flightSegment.Status, Status, StringComparison.OrdinalIgnoreCase))
                    return false;

                return true;
            }
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Awaiting the base check first puts its errors ahead of the ones added here.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (string.IsNullOrWhiteSpace(Statuses))
                Error.AddError(GlobalStrings.ConditionError_Segment_NotSpecified);

            var tests = GetStatusTests();
            if (tests.Length == 0)
                Error.AddError(GlobalStrings.ConditionError_Segment_NotSpecified);

            var failed = tests.Where(x => x.UnparsedValue != null).ToArray();
            // Statuses is rewritten as the canonical tokens joined by single spaces only when
            // every token parses, so input with a syntax error is left unchanged.
            if (failed.Length > 0)
            {
                Error.AddError(failed.Length == 1
                    ? $"Wrong syntax in status description: {failed[0]}"
                    : "Wrong syntax in status descriptions: " + failed.Select(x => x.ToString()).JoinLiterary(" and "));
            }
            else
            {
                // Fixing
                Statuses = string.Join(" ", tests.Select(x => x.ToString()));
            }
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);

            // Looks at every smart-cancel step in the trace that finished OK, since each one may
            // remove segments this condition would later look for.
            var removeTraces = traceCheckData.Trace.Where(x => x.Step is Travel.Processor.WF.StepGdsSmartCancelItinerary && x.StepExit.IsOk).ToArray();
            if (removeTraces.Length > 0)
            {
                foreach (var removeTrace in removeTraces)
                {
                    var smarCancel = (Travel.Processor.WF.StepGdsSmartCancelItinerary)removeTrace.Step;
                    // Cancelling the whole itinerary leaves no segments, so the condition can only
                    // come out false.
                    if (smarCancel.Mode == Actions.GdsCancelItineraryMode.WholeItinerary) // whole itinerary removed by this step, the check faild
                    {
                        Error.AddWarning($"The \"{removeTrace.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check.");
                    }
                    else
                    {
                        var tests = GetStatusTests();
                        // Otherwise the warning is raised when every tested status is among the
                        // statuses that step cancels; with no tests at all, All returns true and
                        // the warning is raised as well.
                        if (tests.All(x => smarCancel.SegmentStatuses.Contains(x.Status))) // all testing statuses will be removed
                            Error.AddWarning($"The \"{removeTrace.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check.");
                    }
                }
            }
        }

        public override string ToString()
        {
            return $"\"{DisplayName}\" Statuses={Statuses}";
        }
    }
}
