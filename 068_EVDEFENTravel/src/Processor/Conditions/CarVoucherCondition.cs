/*
 * Implements a booking condition that is true when rental vouchers are present on the booking's
 * car segments, on at least one or on all of them, optionally counting only segments not in the
 * past. OnIsAcceptAsync loads the car segments, narrows them by OnlyFuture, then applies the
 * CarSegmentsCheckType rule. Every exit path records a history item describing why it returned
 * true or false. DisplayName builds its text from both settings through the ToHumanString helper.
 */
using System.ComponentModel.DataAnnotations;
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
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class CarVoucherCondition : GdsBookingCondition
    {
        /// <summary>
        /// New instances default to the strictest setup: all car segments, future ones only.
        /// </summary>
        public CarVoucherCondition() : base("PNR_Props", false)
        {
            OnlyFuture = true;
            CarSegmentsCheckType = CarSegmentsCheckEnum.AllSegments;
        }

        public override string NameOfBlock => "Rental voucher issued";

        public override string DisplayName
            => OnlyFuture ? $"Rental voucher issued on {CarSegmentsCheckType.ToHumanString().ToLower()} of the future route" : $"Rental voucher issued on {CarSegmentsCheckType.ToHumanString().ToLower()} of the route";

        public override bool HasProperties => true;

        [Similar]
        public CarSegmentsCheckEnum CarSegmentsCheckType { get; set; }

        [Similar]
        public bool OnlyFuture { get; set; }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // The third argument to GetSegmentsAsync is true. The result is turned into an array
            // so it can be counted, filtered and handed to the history records.
            var carSegments = (await book.GetSegmentsAsync(context, ct, true).ConfigureAwait(false)).OfType<GdsCarSegment>().ToArray();
            // No car segments at all gives a false result with its own history entry, and the
            // check type is never evaluated.
            if (carSegments.Length == 0)
            {
                await HistoryItemCarVoucherConditionNoSegments.RecordAsync(context, this, book, ct).ConfigureAwait(false);
                return False;
            }

            if (OnlyFuture)
            {
                // Segments with InPast set are dropped. If that leaves none, the same no-segments
                // history is recorded.
                carSegments = carSegments.Where(x => x.InPast == false).ToArray();
                if (carSegments.Length == 0)
                {
                    await HistoryItemCarVoucherConditionNoSegments.RecordAsync(context, this, book, ct).ConfigureAwait(false);
                    return False;
                }
            }

            switch (CarSegmentsCheckType)
            {
                case CarSegmentsCheckEnum.AtLeastOneSegment:
                    // A segment qualifies only when its status is "HK" and it carries a non-blank
                    // voucher number.
                    if (carSegments.Any(x => x.Status == "HK" && !string.IsNullOrWhiteSpace(x.VoucherNumber)))
                    {
                        await HistoryItemCarVoucherConditionSegmentsTrue.RecordAsync(context, this, book, carSegments, ct).ConfigureAwait(false);
                        return True;
                    }
                    break;
                case CarSegmentsCheckEnum.AllSegments:
                    // Any segment whose status is not "HK" fails the whole check up front. The
                    // true flag passed to the history separates this status failure from the
                    // missing-voucher failure below.
                    if (carSegments.Any(x => x.Status != "HK"))
                    {
                        await HistoryItemCarVoucherConditionSegmentsFalse.RecordAsync(context, this, book, carSegments, true, ct).ConfigureAwait(false);
                        return False;
                    }
                    // Example: two "HK" segments, one with voucher "123" and one with a blank
                    // voucher, fail here and fall through to the final false record.
                    if (carSegments.All(x => x.Status == "HK" && !string.IsNullOrWhiteSpace(x.VoucherNumber)))
                    {
                        await HistoryItemCarVoucherConditionSegmentsTrue.RecordAsync(context, this, book, carSegments, ct).ConfigureAwait(false);
                        return True;
                    }
                    break;

            }
            // Reached when no case returned true, including any CarSegmentsCheckType value not
            // handled above. The false flag marks this as a failure that is not a status failure.
            await HistoryItemCarVoucherConditionSegmentsFalse.RecordAsync(context, this, book, carSegments, false, ct).ConfigureAwait(false);
            return False;
        }
    }
}
