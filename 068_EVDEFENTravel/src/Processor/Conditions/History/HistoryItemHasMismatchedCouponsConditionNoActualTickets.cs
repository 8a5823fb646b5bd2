/*
 * Records and renders an error entry saying the reservation has no actual tickets for the
 * mismatched-coupons condition. The sync and async record methods store only the condition id. The
 * title and the details are fixed strings, and the details name the option "Use only active
 * tickets to check coupon mismatch" as enabled.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionNoActualTickets : HistoryItemConditionBase
    {
        private const int Id = 7123;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemHasMismatchedCouponsConditionNoActualTickets() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id
            });
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id
            }, ct);
        }

        /// <summary>
        /// This class adds no members, so the entry holds only the ConditionId inherited from
        /// DataBase.
        /// </summary>
        public class Data : DataBase
        {
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no actual tickets in the reservation.";
        }

        /// <summary>
        /// Ignores the stored data and returns the same text for every entry.
        /// </summary>
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            return "Option \"Use only active tickets to check coupon mismatch\" enabled.";
        }
    }
}
