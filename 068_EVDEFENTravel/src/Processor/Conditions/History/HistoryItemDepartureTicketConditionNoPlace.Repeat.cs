/*
 * Records that no departure place was found for a code at ticket level, as an Error-class history
 * event with id 5276, and shows a title naming the code and the ticket. Record takes the ticket
 * number as a plain string and uses no session descriptor.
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
    public class HistoryItemDepartureTicketConditionNoPlace : HistoryItemConditionBase
    {
        private const int Id = 5276;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureTicketConditionNoPlace() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Stores only the condition id, the ticket number and the code; there is no coupon text,
        /// so no details are shown.
        /// </summary>
        public static void Record(DataContext context, DepartureTicketCondition condition, string ticketNo, string code)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo,
                Code = code,
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, the code and ticket placeholders interpolate as empty.
            return $"Cannot obtain departure place by code {data?.Code} for ticket {data?.TicketNo}.";
        }

        /// <summary>
        /// Both fields are read back only by ShowTitle.
        /// </summary>
        public class Data : DataBase
        {
            public string TicketNo { get; set; }
            public string Code { get; set; }
        }
    }
}
