/*
 * Records an error-class history entry when a departure coupon condition gets no departure place
 * code from an EMD coupon, and renders it back. Record stores the condition id, the EMD number and
 * the coupon text through FastRecord without a GDS session; ShowTitle and ShowDetails read that
 * payload back with GetData and cope with a missing payload.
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
    /// <summary>
    /// EMD counterpart of the missing departure place code entry; recorded when the coupon yields
    /// no code at all.
    /// </summary>
    public class HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode : HistoryItemConditionBase
    {
        /// <summary>
        /// The id and class are passed both to the base constructor and to FastRecord, so a
        /// recorded entry matches this item.
        /// </summary>
        private const int Id = 5457;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The coupon is stored as text at record time, so the details show it as it was then.
        /// </summary>
        public static void Record(DataContext context, DepartureCouponCondition condition, GdsOptionalServiceCoupon coupon)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Coupon = coupon.ToString(false),
                EmdNo = coupon.EmdNo,
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With null data the EMD number is empty but the title is still shown.
            return $"Cannot obtain departure place code for coupon of EMD {data?.EmdNo}.";
        }

        /// <summary>
        /// Returns null when no payload can be read, otherwise the stored coupon text.
        /// </summary>
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Coupon;
        }

        /// <summary>
        /// Unlike the place-not-found entry, no Code field is kept, and the title names only the
        /// EMD number.
        /// </summary>
        public class Data : DataBase
        {
            public string EmdNo { get; set; }
            public string Coupon { get; set; }
        }
    }
}
