/*
 * Records that no departure place was found for a code taken from a ticket coupon, as an
 * Error-class history event with id 5292, and shows that event back. Record and RecordAsync store
 * the condition id, the ticket number, the coupon text and the code, with no session descriptor.
 * ShowTitle names the code and ticket, and ShowDetails returns the stored coupon text.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemDepartureCouponConditionNoPlace : HistoryItemConditionBase
    {
        private const int Id = 5292;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureCouponConditionNoPlace() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, DepartureCouponCondition condition, GdsTicketCoupon coupon, string code)
        {
            // The coupon is kept as its ToString(false) text, so ShowDetails can return it
            // directly without rebuilding a coupon object.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                TicketNo = coupon.TicketNo,
                Coupon = coupon.ToString(false),
                Code = code,
            });
        }

        /// <summary>
        /// Stores the same payload as Record and passes the cancellation token to FastRecordAsync.
        /// </summary>
        public static async Task RecordAsync(DataContext context, DepartureCouponCondition condition, GdsTicketCoupon coupon, string code, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                TicketNo = coupon.TicketNo,
                Coupon = coupon.ToString(false),
                Code = code,
            }, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, both placeholders are empty, giving: Cannot obtain departure place by
            // code  for ticket .
            return $"Cannot obtain departure place by code {data?.Code} for ticket {data?.TicketNo}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event carries no data.
            return data?.Coupon;
        }

        public class Data : DataBase
        {
            public string TicketNo { get; set; }
            public string Coupon { get; set; }
            /// <summary>
            /// The place code that could not be resolved to a departure place.
            /// </summary>
            public string Code { get; set; }
        }
    }
}
