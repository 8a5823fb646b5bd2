/*
 * Workflow condition that accepts a GDS booking or ticket based on the status codes of its flight
 * segments. Statuses holds tokens, and the nested StatusTest parses each into an optional carrier
 * filter plus a two-letter status, where "!" negates either part. Both accept paths collect
 * segments through GetFlightSegmentsAsync, optionally drop past departures, and hand them to
 * CheckSegmentsAsync, which evaluates the tests and records a history item. OnCheckAsync validates
 * and rewrites Statuses when the condition is configured, and TraceCheck warns when an earlier
 * cancel step would leave nothing to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Itinerary (air)", Order = 1)]
public class SegmentStatusCondition : GdsBookingCondition
{
    /// <summary>
    /// A new instance accepts when at least one future segment matches, rather than requiring every
    /// segment to match.
    /// </summary>
    public SegmentStatusCondition() : base("PNR_Props", false)
    {
        OnlyThisStatuses = false;
        OnlyFutureSegments = true;
    }

    /// <summary>
    /// Raw configuration text, parsed again on every GetStatusTests call, so a change is picked up
    /// immediately.
    /// </summary>
    [Similar] public string Statuses { get; set; }

    /// <summary>
    /// Returns one StatusTest per token. Tokens that fail to parse are kept with UnparsedValue set.
    /// Empty or whitespace-only Statuses gives an empty array.
    /// </summary>
    private StatusTest[] GetStatusTests()
    {
        if (string.IsNullOrWhiteSpace(Statuses)) return Array.Empty<StatusTest>();
        var tests = new List<StatusTest>();
        var values = Statuses.SplitToArray();
        foreach (var value in values)
        {
            var test = StatusTest.Parse(value);
            if (test != null) tests.Add(test);
        }

        return tests.ToArray();
    }

    /// <summary>
    /// When true, every checked segment must pass some test, not just one of them.
    /// </summary>
    [Similar] public bool OnlyThisStatuses { get; set; }

    /// <summary>
    /// When true, segments departing at or before the current UTC time are left out.
    /// </summary>
    [Similar] public bool OnlyFutureSegments { get; set; }

    /// <summary>
    /// Uses the booking's current flight segments and falls back to the snapshot segments only when
    /// there are none, recording that the fallback was used. Never returns null.
    /// </summary>
    private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book,
        CancellationToken ct)
    {
        var segments = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();
        if (segments.Length == 0)
        {
            // Snapshot or its Segments may be null, which leaves segments null until the final
            // coalesce.
            segments = book.Snapshot?.Segments?.ToArray<IFlightSegment>();

            if (book.Snapshot?.Segments?.Length > 0)
            {
                await HistoryItemSegmentStatusConditionSnapshotSegments.RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
            }
        }

        return segments ?? Array.Empty<IFlightSegment>();
    }

    /// <summary>
    /// The current UTC time is read once, so every segment is compared with the same instant. The
    /// third argument tells the history whether the future filter removed any segment.
    /// </summary>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
        Travel.DataFabric.Gds.GdsSession session,
        DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        var now = DateTime.UtcNow;
        var allSegments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
        var segments = OnlyFutureSegments
            ? allSegments.Where(s => s.GetDepartureDateTimeUtc(context) > now).ToArray()
            : allSegments;
        return await CheckSegmentsAsync(context, segments, allSegments.Length > segments.Length, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
        Travel.DataFabric.Gds.GdsSession session, DataContext context,
        List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(book);
        var now = DateTime.UtcNow;
        // Keeps only booking segments that match one of the ticket's coupons, then applies the
        // same future filter as OnIsAcceptAsync.
        var allSegments = (await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false))
            .Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s)))
            .ToArray();
        var segments = OnlyFutureSegments
            ? allSegments.Where(s => s.GetDepartureDateTimeUtc(context) > now).ToArray()
            : allSegments;
        return await CheckSegmentsAsync(context, segments, allSegments.Length > segments.Length, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, IFlightSegment[] segments, bool futureSegmentsFiltered, CancellationToken ct)
    {
        // An empty list, including one where every segment was in the past, records a no-segments
        // history item and returns False without running any test.
        if (!segments.Any())
        {
            await HistoryItemSegmentStatusConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
            return False;
        }

        var tests = GetStatusTests();

        // A segment passes when any test accepts it, so tests combine with OR. For example, "HK
        // UN" against segments HK and XX gives filtered = [HK] and result true, but false with
        // OnlyThisStatuses because 1 < 2.
        var filtered = segments.Where(x => tests.Any(t => t.IsOk(x))).ToArray();
        var result = filtered.Length != 0;
        if (OnlyThisStatuses && filtered.Length < segments.Length)
        {
            result = false;
        }

        // History receives the checked segments, whether the future filter removed any, the
        // passing segments and the final result.
        await HistoryItemSegmentStatusConditionSegments.RecordAsync(context, this, segments, futureSegmentsFiltered, filtered, result, ct).ConfigureAwait(false);
        return TrueFalse(result);
    }

    public override bool HasProperties => true;

    public override string DisplayName
    {
        get
        {
            // Only parsed tests are listed. With none, the base localized title is shown.
            var words = GetStatusTests().Where(x => x.UnparsedValue == null).ToArray();
            if (words.Length == 0) return GlobalStrings.ConditionTitle_SegmentStatus_Base;
            if (words.Length == 1)
            {
                return OnlyThisStatuses ? $"All segments with status code: {words[0]}" : $"Has at least one segment with status code: {words[0]}";
            }

            // Uses StatusTest.ToString, so negations and carriers appear in canonical form, such
            // as "!AA-HK".
            var list = words.Select(x => x.ToString()).JoinLiterary(" and ");
            return OnlyThisStatuses ? $"All segments with only following status codes: {list}" : $"Has at least one segment with one of following status codes: {list}";
        }
    }

    public override string Description =>
        "Allows to check if one or all segments of the reservation have the specified status.";

    #region Check

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData,
        CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        if (string.IsNullOrWhiteSpace(Statuses)) Error.AddError(GlobalStrings.ConditionError_Segment_NotSpecified);
        var tests = GetStatusTests();
        if (tests.Length == 0)
            Error.AddError(GlobalStrings.ConditionError_Segment_NotSpecified);
        // Any unparsed token produces a syntax error and leaves Statuses unchanged. Otherwise
        // Statuses is rewritten from the parsed tests, joined by single spaces.
        var failed = tests.Where(x => x.UnparsedValue != null).ToArray();
        if (failed.Length != 0)
        {
            Error.AddError(failed.Length == 1
                ? $"Wrong syntax in status description: {failed[0]}"
                : "Wrong syntax in status descriptions: " +
                  failed.Select(x => x.ToString()).JoinLiterary(" and "));
        }
        else
        {
            Statuses = string.Join(" ", tests.Select(x => x.ToString()));
        }
    }

    /// <summary>
    /// Scans the trace for successful smart-cancel itinerary steps and warns when such a step would
    /// leave this condition with nothing to match.
    /// </summary>
    public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
    {
        base.TraceCheck(context, traceCheckData, tracingStep);
        var acceptedItineraryChanges =
            traceCheckData.Trace.Where(x => x.Step is StepGdsSmartCancelItinerary && x.StepExit.IsOk).ToArray();
        if (acceptedItineraryChanges.Length != 0)
            foreach (var item in acceptedItineraryChanges)
            {
                // The trace was filtered with "is" on this type, so the cast result is not null
                // here.
                var smartCancelItineraryItem = item.Step as StepGdsSmartCancelItinerary;
                // Whole-itinerary mode removes every segment, so it always triggers the warning.
                if (smartCancelItineraryItem.Mode ==
                    Actions.GdsCancelItineraryMode.WholeItinerary)
                {
                    Error.AddWarning($"The \"{item.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check.");
                }
                else
                {
                    // Otherwise the warning appears only when every test's status is among the
                    // statuses that step cancels. Negation and carrier parts are ignored, an
                    // unparsed test compares as an empty status, and with no tests All is true, so
                    // the warning is added.
                    var statuses = GetStatusTests();
                    if (statuses.All(x => smartCancelItineraryItem.SegmentStatuses.Contains(x.Status ?? "")))
                        Error.AddWarning($"The \"{item.Title}\" stage of the scheme removes all segments from the reservation, which will result in a negative condition check.");
                }
            }
    }

    #endregion

    public override string ToString()
    {
        return $"\"{DisplayName}\" Statuses={Statuses}";
    }

    #region StatusTest

    /// <summary>
    /// Parsed form of one token. It holds either Status with optional Carrier and negation flags,
    /// or only UnparsedValue.
    /// </summary>
    class StatusTest
    {
        /// <summary>
        /// Throws on a blank status, which Parse never passes because the regex has captured two
        /// letters. A blank carrier becomes null, which IsOk treats as no carrier filter.
        /// </summary>
        private StatusTest(string status, bool notStatus, string carrier, bool notCarrier)
        {
            if (string.IsNullOrWhiteSpace(status))
                throw new ArgumentException("Status should be specified", nameof(status));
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

        public readonly string Carrier;
        public readonly bool NotCarrier;

        /// <summary>
        /// Produces "[!]carrier-[!]status", or just "[!]status" without a carrier, or the raw token
        /// when parsing failed.
        /// </summary>
        public override string ToString()
        {
            if (UnparsedValue == null)
            {
                var statustxt = NotStatus ? "!" + Status : Status;
                return string.IsNullOrWhiteSpace(Carrier)
                    ? statustxt
                    : NotCarrier
                        ? "!" + Carrier + "-" + statustxt
                        : Carrier + "-" + statustxt;
            }

            return UnparsedValue;
        }

        /// <summary>
        /// The pattern allows an optional "!" and two word characters followed by "-" as a carrier,
        /// then an optional "!" and two letters, ignoring case, with a 5-second timeout. It is not
        /// anchored, so surrounding characters are dropped: "HK1" parses as status "HK" and is
        /// later written back as "HK".
        /// </summary>
        public static StatusTest Parse(string value)
        {
            var match =
                Regex.Match(value, @"((?<notcarrier>!)?(?<carrier>\w\w)-)?(?<notstatus>!)?(?<status>[A-Z][A-Z])",
                    RegexOptions.IgnoreCase | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
            return !match.Success ? new StatusTest(value) : new StatusTest(match.Groups["status"].Value, match.Groups["notstatus"].Success,
                match.Groups["carrier"].Value, match.Groups["notcarrier"].Success);
        }

        public readonly string Status;
        public readonly bool NotStatus;
        public readonly string UnparsedValue;

        /// <summary>
        /// A test that failed to parse never accepts. The carrier filter is checked first: with "!"
        /// the marketing carrier must differ from Carrier, otherwise it must equal it. The status
        /// is then checked the same way, ignoring case throughout. For example, "!AA-HK" accepts a
        /// BA segment in HK and rejects an AA one.
        /// </summary>
        public bool IsOk(IFlightSegment flightSegment)
        {
            if (UnparsedValue != null) return false;
            if (Carrier != null)
            {
                if ((NotCarrier && string.Equals(flightSegment.MarketingCarrierCode, Carrier, StringComparison.OrdinalIgnoreCase))
                    || (!NotCarrier &&
                        !string.Equals(flightSegment.MarketingCarrierCode, Carrier, StringComparison.OrdinalIgnoreCase)))
                    return false;
            }

            if ((NotStatus && string.Equals(flightSegment.Status, Status, StringComparison.OrdinalIgnoreCase))
                || (!NotStatus &&
                    !string.Equals(flightSegment.Status, Status, StringComparison.OrdinalIgnoreCase)))
                return false;
            return true;
        }
    }

    #endregion
}
