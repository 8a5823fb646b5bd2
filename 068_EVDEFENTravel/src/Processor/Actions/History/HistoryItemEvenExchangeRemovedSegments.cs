/*
 * Records and renders a warning history event that lists coupons whose flight segments were
 * deleted. Record and RecordAsync key the differences of each comparison result by its display
 * ticket numbers. ShowDetails prints each entry's tickets, then only the coupons from differences
 * marked as a removed segment.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangeRemovedSegments : HistoryItemBase
    {
        private const int Id = 5530;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;


        public HistoryItemEvenExchangeRemovedSegments() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession,
            TicketResultV2[] removedSegmentsDifferences)
        {
            // ToDictionary throws if two results share a key. The keys are string arrays, which
            // compare by reference, so separate arrays holding the same ticket numbers become
            // separate entries.
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                RemovedSegmentsDifferences = removedSegmentsDifferences.ToDictionary(
                    x => x.DisplayTicketNos, x => x.Differences),

            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            TicketResultV2[] removedSegmentsDifferences, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                RemovedSegmentsDifferences = removedSegmentsDifferences.ToDictionary(
                    x => x.DisplayTicketNos, x => x.Differences),

            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Segments matching the ticket's coupons were deleted";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.RemovedSegmentsDifferences == null)
                return null;

            StringBuilder sb = new StringBuilder();
            // Each dictionary entry yields a Ticket(s) line with the ticket numbers joined by
            // commas, then a Coupon(s) line.
            foreach (var kvp in data.RemovedSegmentsDifferences)
            {
                sb.AppendLine("Ticket(s):");
                sb.AppendLine(String.Join(", ", kvp.Key));

                sb.AppendLine("Coupon(s) with deleted segment(s):");
                // The flag test masks the difference type, so a difference carrying SegmentRemoved
                // together with other flags still counts. The coupons of one difference are joined
                // with commas, and those groups are joined again with commas, so each ticket group
                // gets one coupon line.
                sb.AppendLine(String.Join(", ", kvp.Value
                    .Where(x => (x.DifferenceType & ComparedCouponParametersEnum.SegmentRemoved)
                                == ComparedCouponParametersEnum.SegmentRemoved)
                    .Select(x => String.Join(", ", x.Coupons.Select(cpn => cpn.ToString(false))))));
            }

            return sb.ToString();
        }
        #region Public classes

        public class Data
        {
            /// <summary>
            /// Maps a group of ticket numbers to the coupon differences found for them.
            /// </summary>
            public Dictionary<string[], HasMismatchedCouponsCondition.DifferenceV2[]> RemovedSegmentsDifferences { get; set; }
        }

        #endregion
    }
}
