/*
 * A workflow condition that looks for codeshare flights, meaning segments where an operating
 * carrier differs from the marketing carrier. Segments come from the booking's flight segments;
 * the booking's snapshot is used only when that list is empty. The ticket variant keeps only the
 * segments that the ticket's coupons match. CheckSegments optionally limits the segments to future
 * departures, picks out the codeshare ones, filters those by the configured carrier codes in
 * TestSegmentCodes, and lets CheckOption turn the counts into a result. A history item is recorded
 * at each exit. DisplayName builds a sentence from the same settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Itinerary (air)", Order = 3)]
    public class CodeshareCondition : GdsBookingCondition
    {
        public CodeshareCondition()
            : base("Itinerary", false)
        {
        }

        public override bool HasProperties => true;

        [Similar]
        public CheckOptionEnum CheckOption { get; set; }

        [Similar]
        public bool OnlyFutureSegments { get; set; }

        [Similar]
        public string[] MarketingCarrierCodes { get; set; }

        [Similar]
        public string[] OperatingCarrierCodes { get; set; }

        public override string DisplayName
        {
            get
            {
                // For example, AllFlightSegments, not future-only, with operating code BA gives
                // "All flight segments are codeshare flights operated by BA.".
                var sb = new StringBuilder();
                switch (CheckOption)
                {
                    case CheckOptionEnum.AnyFlightSegment:
                        sb.Append("At least one of the ");
                        if (OnlyFutureSegments) sb.Append("future ");
                        sb.Append("flight segments is a codeshare flight");
                        break;
                    case CheckOptionEnum.AllFlightSegments:
                        sb.Append("All ");
                        if (OnlyFutureSegments) sb.Append("future ");
                        sb.Append("flight segments are codeshare flights");
                        break;
                    case CheckOptionEnum.AllCodeShareSegments:
                        sb.Append("There are ");
                        if (OnlyFutureSegments) sb.Append("future ");
                        sb.Append("codeshare segments, all of which ");
                        break;
                    default:
                        // Any CheckOption outside the three known values makes DisplayName throw.
                        throw new ArgumentOutOfRangeException();
                }

                // Null and empty code arrays are treated alike here and in the filtering below.
                if ((MarketingCarrierCodes?.Length ?? 0) == 0 && (OperatingCarrierCodes?.Length ?? 0) == 0)
                {
                    sb.Append('.');
                }
                else
                {
                    if ((MarketingCarrierCodes?.Length ?? 0) == 0)
                    {
                        sb.Append(" operated by ");
                        if (OperatingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                        sb.AppendJoin(", ", OperatingCarrierCodes).Append('.');
                    }
                    else if ((OperatingCarrierCodes?.Length ?? 0) == 0)
                    {
                        sb.Append("with marketing carrier ");
                        if (MarketingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                        sb.AppendJoin(", ", MarketingCarrierCodes).Append('.');
                    }
                    else
                    {
                        sb.Append("with marketing carrier ");
                        if (MarketingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                        sb.AppendJoin(", ", MarketingCarrierCodes);
                        sb.Append(" and operated by ");
                        if (OperatingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                        sb.AppendJoin(", ", OperatingCarrierCodes).Append('.');
                    }
                }

                return sb.ToString();
            }
        }
        public override string NameOfBlock => "Codeshare";

        private IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
        {
            // The booking's own flight segments take priority; the snapshot is read only when this
            // returns none.
            var segments = book.GetAllFlightSegments(context, false).ToArray();
            if (segments.Length > 0) return segments;

            // Either Snapshot or its Segments may be null, and the result is then an empty array.
            // History is recorded only when the snapshot actually supplies segments.
            segments = book.Snapshot?.Segments?.ToArray();
            if (book.Snapshot?.Segments?.Length > 0) HistoryItemCodeshareConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);
            return segments ?? Array.Empty<IFlightSegment>();
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = GetFlightSegments(context, book);

            ConditionResultEx cr = CheckSegments(context, segments);
            return Task.FromResult(cr);
        }

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var allSegments = GetFlightSegments(context, book);

            // Keeps the segments matched by at least one of the ticket's coupons through
            // SameSegment, so the check covers only the flights on this ticket.
            var segs = allSegments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

            var cr = CheckSegments(context, segs);
            return Task.FromResult(cr);
        }

        private ConditionResultEx CheckSegments(DataContext context, IFlightSegment[] allSegments)
        {
            // Captured once so every segment is compared with the same instant; departures are
            // converted to UTC before comparing.
            var now = DateTime.UtcNow;

            // A segment departing exactly at now counts as past and is dropped.
            var segs = OnlyFutureSegments ? allSegments.Where(s => s.GetDepartureDateTimeUtc(context) > now).ToArray() : allSegments;
            if (segs.Length == 0) // no segments or no future segments
            {
                // The flag tells the history whether there were segments that were simply not in
                // the future.
                HistoryItemCodeshareConditionNoSegments.Record(context, this, allSegments.Length > 0);
                return False;
            }

            // A segment is a codeshare when at least one non-blank operated-by code differs from
            // its marketing code; for example, marketing AF operated by KL qualifies, but operated
            // by AF does not.
            var codeshareSegments = segs.Where(x => x.OperatedByCarrierCodes?.Length > 0 && x.OperatedByCarrierCodes.Any(op => !string.IsNullOrWhiteSpace(op) && op != x.MarketingCarrierCode)).ToArray();
            if (codeshareSegments.Length == 0) // no codeshare segments
            {
                HistoryItemCodeshareConditionNoCodeshareSegments.Record(context, this);
                return False;
            }

            var testedSegments = TestSegmentCodes(codeshareSegments);

            var result = false;
            switch (CheckOption)
            {
                case CheckOptionEnum.AllFlightSegments:
                    // Compares with all the remaining segments, so a single non-codeshare segment,
                    // or one that fails the code filter, makes the result false. For example, 3
                    // segments of which 2 are codeshares that both pass gives false.
                    result = testedSegments.Length == segs.Length;
                    break;
                case CheckOptionEnum.AnyFlightSegment:
                    result = testedSegments.Length > 0;
                    break;
                case CheckOptionEnum.AllCodeShareSegments:
                    // Ignores segments that are not codeshares; in the same example, both
                    // codeshares pass, so the result is true.
                    result = testedSegments.Length == codeshareSegments.Length;
                    break;
            }

            // The flag says whether past segments were excluded before testing.
            HistoryItemCodeshareConditionSegments.Record(context, this, segs, allSegments.Length > segs.Length, testedSegments, codeshareSegments, result);
            return TrueFalse(result);
        }

        private IFlightSegment[] TestSegmentCodes(IFlightSegment[] codeshareSegments)
        {
            var res = new List<IFlightSegment>();

            foreach (var segment in codeshareSegments)
            {
                // Marketing filter: the segment is skipped when no configured code equals its
                // marketing carrier; with no codes configured, nothing is filtered.
                if ((MarketingCarrierCodes?.Length ?? 0) > 0 && MarketingCarrierCodes.All(x => segment.MarketingCarrierCode != x))
                {
                    continue;
                }

                // Operating filter: the segment passes if any configured code equals any of its
                // operated-by codes. When this filter is set, a segment with no operated-by codes
                // fails. For example, configured [KL, DL] and operated by [DL] passes.
                if ((OperatingCarrierCodes?.Length ?? 0) > 0 && ((segment.OperatedByCarrierCodes?.Length ?? 0) == 0 || OperatingCarrierCodes.All(x => segment.OperatedByCarrierCodes.All(y => x != y))))
                {
                    continue;
                }

                res.Add(segment);
            }
            return res.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct);
            // With neither list set, every codeshare segment passes TestSegmentCodes, so this
            // option would be true whenever any codeshare exists; that is why a criterion is
            // required.
            if (CheckOption == CheckOptionEnum.AllCodeShareSegments && (MarketingCarrierCodes?.Length ?? 0) == 0 && (OperatingCarrierCodes?.Length ?? 0) == 0)
            {
                Error.AddError("When checking all codeshare segments, you must specify the criterion for checking them. Specify the code of the marketing or operating carrier, at least one of them.");
            }
        }
    }
}
