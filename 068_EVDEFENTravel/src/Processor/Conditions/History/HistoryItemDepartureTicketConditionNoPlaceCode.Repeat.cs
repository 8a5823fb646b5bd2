/*
 * Records that no departure place code could be obtained for a ticket, as an Error-class history
 * event with id 5277, and shows a title naming that ticket. Record stores the condition id and
 * ticket number with no session descriptor.
 */
using BrivoLio;
using BrivoLio.CheckScheme;
using BrivoLio.History;
using BrivoLio.Query;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemDepartureTicketConditionNoPlaceCode : HistoryItemConditionBase
    {
        private const int Id = 5277;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureTicketConditionNoPlaceCode() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The ticket number is passed as a string; there is no code to keep because none was
        /// obtained.
        /// </summary>
        public static void Record(DataContext context, DepartureTicketCondition condition, string ticketNo)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, the ticket number interpolates as empty.
            return $"Cannot obtain departure place code for ticket {data?.TicketNo}.";
        }

        public class Data : DataBase
        {
            public string TicketNo { get; set; }
        }
    }
}
