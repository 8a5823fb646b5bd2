/*
 * Writes a history entry saying the reservation holds no tickets at all when the ticket-validity
 * condition was checked. Record and RecordAsync store the same payload, just the condition id,
 * through FastRecord or its awaited form, and ShowTitle returns fixed text without reading it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionNoTickets : HistoryItemConditionBase
    {
        /// <summary>
        /// Used by the base constructor and both record methods, tying stored events to this
        /// renderer.
        /// </summary>
        private const int Id    = 0x1b62;       // 7010
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemTicketValidForFlightConditionNoTickets() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous twin of RecordAsync; both write a Data that holds only the id of the
        /// condition being evaluated.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition)
        {
            Data            data    = new Data
            {
                ConditionId     = condition.Id,
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, CancellationToken ct)
        {
            Data            data    = new Data
            {
                ConditionId     = condition.Id,
            };
            await HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no tickets in the reservation.";
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data : DataBase
        {
        }
    }
}
