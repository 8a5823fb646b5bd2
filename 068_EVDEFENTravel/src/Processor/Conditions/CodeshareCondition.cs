/*
 * Implements a condition that detects codeshare flights, meaning segments where an operating
 * carrier code differs from the marketing carrier code. It can optionally restrict them by lists
 * of marketing and operating carriers. OnIsAcceptAsync and OnIsAcceptTktAsync both get segments
 * from GetFlightSegmentsAsync, which falls back to the booking snapshot when the live booking has
 * none; the ticket variant keeps only segments matched by the ticket's coupons. CheckSegmentsAsync
 * then filters future segments, finds the codeshare ones, narrows them with TestSegmentCodes and
 * applies CheckOption, writing a history item for each outcome. DisplayName renders the same
 * settings as a sentence, and OnCheckAsync requires a carrier filter for AllCodeShareSegments.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Itinerary (air)", Order = 3)]
    public class CodeshareCondition : GdsBookingCondition
    {

        public CodeshareCondition() : base("Itinerary", false)
        {
        }

        public override bool HasProperties => true;

        [Similar]
        public CheckOptionEnum CheckOption { get; set; }

        [Similar]
        public bool OnlyFutureSegments { get; set; }

        /// <summary>
        /// Null and empty arrays both mean there is no marketing-carrier filter.
        /// </summary>
        [Similar]
        public string[] MarketingCarrierCodes { get; set; }

        /// <summary>
        /// Null and empty arrays both mean there is no operating-carrier filter. A non-empty list
        /// matches when any of its codes appears among a segment's operating codes.
        /// </summary>
        [Similar]
        public string[] OperatingCarrierCodes { get; set; }

        public override string DisplayName
        {
            get
            {
                // Example: AnyFlightSegment, future only, marketing ["XX"] and no operating codes
                // gives "At least one of the future flight segments is a codeshare flight with
                // marketing carrier XX."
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
                        sb.Append("codeshare segments, all of which");
                        break;
                    default:
                        // Any CheckOption outside the three handled values throws here, so the
                        // display text cannot be built for it.
                        throw new ArgumentOutOfRangeException();
                }
                // The four branches cover no list, only operating codes, only marketing codes, and
                // both. The phrase "one of the following:" is added only when a list has more than
                // one code.
                if ((MarketingCarrierCodes == null || MarketingCarrierCodes.Length == 0) && (OperatingCarrierCodes == null || OperatingCarrierCodes.Length == 0))
                {
                    sb.Append('.');
                }
               else if (MarketingCarrierCodes == null || MarketingCarrierCodes.Length == 0)
                {
                    sb.Append(" operated by ");
                    if (OperatingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                    sb.AppendJoin(", ", OperatingCarrierCodes).Append('.');
                } else if (OperatingCarrierCodes == null || OperatingCarrierCodes.Length == 0)
                {
                    sb.Append(" with marketing carrier ");
                    if (MarketingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                    sb.AppendJoin(", ", MarketingCarrierCodes).Append('.');
                }
                else
                {
                    sb.Append(" with marketing carrier ");
                    if (MarketingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                    sb.AppendJoin(", ", MarketingCarrierCodes);
                    sb.Append(" and operated by ");
                    if (OperatingCarrierCodes.Length > 1) sb.Append("one of the following: ");
                    sb.AppendJoin(", ", OperatingCarrierCodes).Append('.');
                }
                return sb.ToString();
            }
        }

        public override string NameOfBlock => "Codeshare";

        private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // GetAllFlightSegments is called with false as its second argument. When it yields
            // nothing, the snapshot's segments are used instead.
            var bookingSegments = book.GetAllFlightSegments(context, false).ToArray();
            if (bookingSegments.Length > 0) return bookingSegments;

            var snapshotSegments = book.Snapshot?.Segments?.ToArray();
            // History is recorded only when the snapshot actually supplies segments. A missing
            // snapshot or segment list leads to an empty array.
            if (book.Snapshot?.Segments?.Length > 0)
                await HistoryItemCodeshareConditionSnapshotSegments
                    .RecordAsync(context, this, book.Snapshot.Segments, ct)
                    .ConfigureAwait(false);

            return snapshotSegments ?? Array.Empty<IFlightSegment>();
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var allSegments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
            return await CheckSegmentsAsync(context, allSegments, ct).ConfigureAwait(false);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // A segment is kept only when some coupon of the ticket matches it through
            // SameSegment, so only the ticket's own flights are judged.
            var allSegments = (await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false))
                .Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
            return await CheckSegmentsAsync(context, allSegments, ct).ConfigureAwait(false);
        }



        private async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, IFlightSegment[] allSegments, CancellationToken ct)
        {
            // A single UtcNow reading is compared with each segment's UTC departure, so a
            // departure exactly at that instant counts as past.
            var now = DateTime.UtcNow;
            var segments = OnlyFutureSegments ? allSegments.Where(s=>s.GetDepartureDateTimeUtc(context) > now).ToArray(): allSegments;
            if (segments.Length == 0)
            {
                // The flag tells the history whether segments existed but were all in the past, as
                // opposed to there being none at all.
                await HistoryItemCodeshareConditionNoSegments
                    .RecordAsync(context, this, allSegments.Length > 0, ct)
                    .ConfigureAwait(false);
                return False;
            }

            // A segment is codeshare when at least one non-blank operating carrier code differs
            // from its marketing code. Segments without operating codes are never codeshare.
            var codeshareSegments = segments
                .Where(x => x.OperatedByCarrierCodes?.Length>0 && x.OperatedByCarrierCodes.Any(op => !string.IsNullOrWhiteSpace(op) && op != x.MarketingCarrierCode)).ToArray();

            if (codeshareSegments.Length == 0)
            {
                await HistoryItemCodeshareConditionNoCodeshareSegments
                    .RecordAsync(context, this, ct)
                    .ConfigureAwait(false);
                return False;
            }

            // Only codeshare segments reach the carrier filter, so non-codeshare segments never
            // count toward okSegments.
            var okSegments = TestSegmentCodes(codeshareSegments);
            var result = false;
            switch (CheckOption)
            {
                case CheckOptionEnum.AllFlightSegments:
                    // The count is compared with all segments considered, so any non-codeshare
                    // segment makes this false. Example: 3 segments with 2 matching codeshares
                    // gives 2 != 3, which is false.
                    result = okSegments.Length == segments.Length;
                    break;
                case CheckOptionEnum.AnyFlightSegment:
                    result = okSegments.Length > 0;
                    break;
                case CheckOptionEnum.AllCodeShareSegments:
                    // The count is compared with codeshare segments only. With no carrier lists
                    // every codeshare segment passes, and OnCheckAsync reports an error for this
                    // option when both lists are empty.
                    result = okSegments.Length == codeshareSegments.Length;
                    break;
            }

            // The fourth argument tells the history whether any past segments were excluded.
            await HistoryItemCodeshareConditionSegments
                .RecordAsync(context, this, segments, allSegments.Length>segments.Length, okSegments, codeshareSegments, result, ct)
                .ConfigureAwait(false);

            return TrueFalse(result);
        }


        private IFlightSegment[] TestSegmentCodes(IFlightSegment[] codeshareSegments)
        {
            var result = new List<IFlightSegment>();

            foreach (var segment in codeshareSegments)
            {
                // A segment is skipped when a marketing list is given and none of its codes equals
                // the segment's marketing carrier.
                if (MarketingCarrierCodes?.Length > 0 && 
                    MarketingCarrierCodes.All(x => segment.MarketingCarrierCode != x)) continue;

                // With an operating list, a segment is skipped if it has no operating codes or
                // shares none with the list. Example: list [X1] and segment operating codes [X2,
                // X1] passes.
                if (OperatingCarrierCodes?.Length > 0 &&
                    ((segment.OperatedByCarrierCodes?.Length ?? 0) == 0 ||
                    OperatingCarrierCodes.All(x => segment.OperatedByCarrierCodes.All(y => x != y)))) continue;

                result.Add(segment);
            }

            return result.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (CheckOption == CheckOptionEnum.AllCodeShareSegments && (MarketingCarrierCodes?.Length??0) == 0 && (OperatingCarrierCodes?.Length ?? 0) == 0)
            {
                Error.AddError(
                    "When checking all codeshare segments, you must specify the criterion for checking them. Specify the code of the marketing or operating carrier, at least one of them.");
            }
        }
    }
}
