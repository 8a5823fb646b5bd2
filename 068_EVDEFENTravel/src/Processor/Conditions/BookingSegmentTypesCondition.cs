/*
 * Evaluates a GDS booking by the types of its segments. OnCheckAsync validates the settings ahead
 * of time, and OnIsAcceptAsync does the evaluation. OnIsAcceptAsync loads the segments and drops
 * those flagged IsMissed. It then splits them into matching and, for OnlySelected only,
 * non-matching lists according to CheckType. Both lists and the outcome are recorded as a history
 * event before the boolean result is returned through TrueFalse. DisplayName builds the label
 * shown for the configured condition from the same two properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Checks the types of the booking's segments (flight, hotel, car, ...): at least one segment of
    /// the selected types, only segments of the selected types, or any segment at all. Deleted
    /// segments are not counted.
    /// </summary>
    [ConditionGroup(Group = "PnrProperties", Order = 13)]
    public class BookingSegmentTypesCondition : GdsBookingCondition
    {
        public BookingSegmentTypesCondition() : base("Reservation", false)
        {
        }

        [Similar]
        [Description("How the segment types are checked.")]
        public SegmentTypesCheckType CheckType { get; set; }

        [Similar]
        [Description("The segment types to look for.")]
        public SegmentTypeEnum[] SegmentTypes { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// The type list is appended only when the mode filters by type and at least one type is
        /// selected. With two selected types, the label ends with ": " and their human-readable
        /// names joined by ", ".
        /// </summary>
        public override string DisplayName
            => "PNR contains " + CheckType.ToHumanString()
               + (CheckType != SegmentTypesCheckType.AnyType && SegmentTypes?.Length > 0
                   ? ": " + string.Join(", ", SegmentTypes.Select(x => x.ToHumanString()))
                   : "");

        public override string Description => "Allows to check the types of the segments of the PNR.";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // The base validation runs first, so its errors come before this one.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // AnyType ignores SegmentTypes, so only the type-filtering modes need a selection.
            if (CheckType != SegmentTypesCheckType.AnyType && (SegmentTypes == null || SegmentTypes.Length == 0))
                Error.AddError("No segment types are selected.");
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // A null segment list becomes empty. With no remaining segments, every mode yields
            // false because each needs at least one matching segment.
            var segments = (await book.GetSegmentsAsync(context, ct).ConfigureAwait(false) ?? [])
                .Where(x => !x.IsMissed).ToList();
            // Null is treated as an empty selection, so the type-filtering modes then match
            // nothing and return false.
            var types = SegmentTypes ?? [];

            List<GdsSegment> ok;
            // Stays null in every mode except OnlySelected, and the history record receives that
            // null.
            List<GdsSegment> wrong = null;
            bool result;
            switch (CheckType)
            {
                case SegmentTypesCheckType.AnyType:
                    ok = segments;
                    result = ok.Count > 0;
                    break;
                case SegmentTypesCheckType.OnlySelected:
                    ok = segments.Where(x => types.Contains(x.SegmentType)).ToList();
                    wrong = segments.Where(x => !types.Contains(x.SegmentType)).ToList();
                    // Needs at least one match and no outsider. For example, segments typed A, A,
                    // B with only A selected give ok 2 and wrong 1, so the result is false.
                    result = ok.Count > 0 && wrong.Count == 0;
                    break;
                // Covers the at-least-one mode and any CheckType value not named above.
                default:
                    ok = segments.Where(x => types.Contains(x.SegmentType)).ToList();
                    result = ok.Count > 0;
                    break;
            }

            // Recorded for every mode before returning, with the same lists used to decide the
            // result.
            HistoryEventBookingSegmentTypesConditionResult.Record(context, this, result, ok, wrong);
            return TrueFalse(result);
        }
    }
}
