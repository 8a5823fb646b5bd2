/*
 * Records that no departure place was found for a code taken from an EMD optional service coupon,
 * as an Error-class history event with id 5458. Record stores the condition id, the EMD number,
 * the coupon text and the code, with no session descriptor. ShowTitle names the code and the EMD,
 * and ShowDetails returns the coupon text.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Query;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemDepartureOptionalServiceCouponConditionNoPlace : HistoryItemConditionBase
    {
        private const int Id = 5458;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureOptionalServiceCouponConditionNoPlace() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Takes a DepartureCouponCondition as the ticket-coupon item does, but reads EmdNo from
        /// the optional service coupon instead of a ticket number.
        /// </summary>
        public static void Record(DataContext context, DepartureCouponCondition condition, GdsOptionalServiceCoupon coupon, string code)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                EmdNo = coupon.EmdNo,
                Coupon = coupon.ToString(false),
                Code = code,
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, both placeholders are empty, giving: Cannot obtain departure place by
            // code  for EMD .
            return $"Cannot obtain departure place by code {data?.Code} for EMD {data?.EmdNo}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event carries no data.
            return data?.Coupon;
        }

        public class Data : DataBase
        {
            /// <summary>
            /// EmdNo takes the place of the ticket number used by the ticket-coupon items.
            /// </summary>
            public string EmdNo { get; set; }
            public string Coupon { get; set; }
            public string Code { get; set; }
        }
    }
}
