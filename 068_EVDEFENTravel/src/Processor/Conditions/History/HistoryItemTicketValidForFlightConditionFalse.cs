/*
 * Writes a history entry, with a fixed title, stating that the ticket-validity condition failed
 * for the reservation; the stored payload carries only the condition id. Record and RecordAsync
 * build the same Data and differ only in calling FastRecord or its awaited form, and ShowTitle
 * returns its text without reading the stored data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionFalse : HistoryItemConditionBase
    {
        /// <summary>
        /// Shared by the base constructor and both record methods so that stored events map back to
        /// this class.
        /// </summary>
        private const int Id    = 0x1b66;       // 7014
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemTicketValidForFlightConditionFalse() : base(Id, ItemClass) { }

        /// <summary>
        /// For synchronous callers; RecordAsync below stores an identical payload and also honours
        /// a cancellation token.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition)
        {
            Data            data    = new Data
            {
                ConditionId = condition.Id
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition, CancellationToken ct)
        {
            Data            data    = new Data
            {
                ConditionId = condition.Id
            };
            await HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has not tickets ready for flights.";
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data : DataBase
        {
        }
    }
}
