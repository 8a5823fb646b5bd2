/*
 * Records that no departure place code could be taken from a ticket coupon, as an Error-class
 * history event with id 5291, and shows that event back. Record and RecordAsync store the
 * condition id, the coupon text and the ticket number, with no session descriptor. ShowTitle names
 * the ticket, and ShowDetails returns the coupon text.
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
    public class HistoryItemDepartureCouponConditionNoPlaceCode : HistoryItemConditionBase
    {
        private const int Id = 5291;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureCouponConditionNoPlaceCode() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Unlike the NoPlace item, there is no code to store here, so the coupon text is the only
        /// detail.
        /// </summary>
        public static void Record(DataContext context, DepartureCouponCondition condition, GdsTicketCoupon coupon)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Coupon = coupon.ToString(false),
                TicketNo = coupon.TicketNo,
            });
        }

        /// <summary>
        /// Stores the same payload as Record and passes the cancellation token to FastRecordAsync.
        /// </summary>
        public static async Task RecordAsync(DataContext context, DepartureCouponCondition condition, GdsTicketCoupon coupon, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Coupon = coupon.ToString(false),
                TicketNo = coupon.TicketNo,
            }, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, the ticket number interpolates as empty.
            return $"Cannot obtain departure place code for coupon of ticket {data?.TicketNo}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event carries no data.
            return data?.Coupon;
        }

        /// <summary>
        /// Holds only the ticket number and the ToString(false) coupon text.
        /// </summary>
        public class Data : DataBase
        {
            public string TicketNo { get; set; }
            public string Coupon { get; set; }
        }
    }
}
