/*
 * Records and renders an error entry saying the reservation has no tickets for the
 * mismatched-coupons condition. Its sync and async record methods store only the condition id.
 * Unlike the no-actual-tickets entry, it overrides only ShowTitle, which returns a fixed string.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionNoTickets : HistoryItemConditionBase
    {
        private const int Id = 7003;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemHasMismatchedCouponsConditionNoTickets() : base(Id, ItemClass) { }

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
        /// This class adds no members and carries only the ConditionId inherited from DataBase.
        /// </summary>
        public class Data : DataBase
        {
        }

        /// <summary>
        /// The title never reads the stored data.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no tickets in the reservation.";
        }
    }
}
