/*
 * A workflow condition that is true when rental voucher numbers are present on a booking's car
 * segments. The booking's segments are narrowed to car segments and, when OnlyFuture is set, to
 * those not in the past. If none remain, the result is false and a no-segments history entry is
 * recorded. CarSegmentsCheckType then decides the outcome. In one mode a single confirmed segment
 * with a voucher is enough. In the other, every remaining segment must be confirmed and carry a
 * voucher. Every exit records a history item that says which case was hit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.I18n;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Data;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class CarVoucherCondition : GdsBookingCondition
    {
        public CarVoucherCondition()
            : base("PNR_Props", false)
        {
            // A new condition defaults to checking all segments of the future route.
            OnlyFuture = true;
            CarSegmentsCheckType = CarSegmentsCheckEnum.AllSegments;
        }

        public override string NameOfBlock => "Rental voucher issued";

        /// <summary>
        /// For example, with the defaults this gives "Rental voucher issued on all car segments of
        /// the future route", using the lowercased text from SegmentsCheckEnumHelper.
        /// </summary>
        public override string DisplayName => 
            OnlyFuture
            ? "Rental voucher issued on " + CarSegmentsCheckType.ToHumanString().ToLower() + " of the future route"
            : "Rental voucher issued on " + CarSegmentsCheckType.ToHumanString().ToLower() + " of the route";

        public override bool HasProperties => true;

        [Similar]
        public CarSegmentsCheckEnum CarSegmentsCheckType { get; set; }

        [Similar]
        public bool OnlyFuture { get; set; }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var segments = book.GetSegments(context).OfType<GdsCarSegment>().ToArray();
            if (segments.Length == 0)
            {
                HistoryItemCarVoucherConditionNoSegments.Record(context, this, book);
                return Task.FromResult(False);
            }
            if (OnlyFuture)
            {
                // Drops segments already in the past; the same no-segments history item as above
                // is recorded if this leaves nothing.
                segments = segments.Where(x => x.InPast == false).ToArray();
                if (segments.Length == 0)
                {
                    HistoryItemCarVoucherConditionNoSegments.Record(context, this, book);
                    return Task.FromResult(False);
                }
            }
            switch (CarSegmentsCheckType)
            {
                case CarSegmentsCheckEnum.AtLeastOneSegment:
                    // A segment counts only when its status is "HK" and its voucher number is not
                    // blank; segments with other statuses are simply ignored in this mode.
                    if (segments.Any(x => x.Status == "HK" && string.IsNullOrWhiteSpace(x.VoucherNumber) == false))
                    {
                        HistoryItemCarVoucherConditionSegmentsTrue.Record(context, this, book, segments);
                        return Task.FromResult(True);
                    }
                    break;
                case CarSegmentsCheckEnum.AllSegments:
                    // In this mode any segment whose status is not "HK" fails at once; the true
                    // flag marks the history entry as a status failure rather than a missing
                    // voucher.
                    if (segments.Any(x => x.Status != "HK"))
                    {
                        HistoryItemCarVoucherConditionSegmentsFalse.Record(context, this, book, segments, true);
                        return Task.FromResult(False);
                    }
                    // Reached only when every segment is "HK", so this effectively requires a
                    // non-blank voucher number on each one.
                    if (segments.All(x => x.Status == "HK" && string.IsNullOrWhiteSpace(x.VoucherNumber) == false))
                    {
                        HistoryItemCarVoucherConditionSegmentsTrue.Record(context, this, book, segments);
                        return Task.FromResult(True);
                    }
                    break;
            }

            // Shared false exit for both modes when their test does not pass, and for any other
            // enum value.
            HistoryItemCarVoucherConditionSegmentsFalse.Record(context, this, book, segments, false);
            return Task.FromResult(False);
        }
    }
}
