/*
 * Records that a coupon condition produced a fixed result, as an Error-class history event with id
 * 5299, and shows a title saying whether that fixed result is true or false. Record stores the
 * condition id, the coupon's ticket number and the result under context.LastGdsSessionDescriptor.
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
    public class HistoryItemCouponConditionForcedResult : HistoryItemConditionBase
    {
        private const int Id = 5299;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemCouponConditionForcedResult() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, CouponCondition condition, GdsTicketCoupon coupon, bool result)
        {
            // Title is stored only when CanFindConditionInScheme returns false. Otherwise it stays
            // null and is resolved later through GetTitle with the event's scheme.
            FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
                TicketNo = coupon.TicketNo,
                Result = result,
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without data, the title still reports a disabled condition but cannot name it.
            if (data == null) return "Condition is disabled.";
            var title = data.GetTitle(scheme: historyEvent.GetScheme(context));
            // Titles over 50 characters are cut with Truncate(50). A null title skips this,
            // because null?.Length > 50 is false.
            if (title?.Length > 50)
            {
                title = title.Truncate(50);
            }
            // Result picks the wording; for example, true gives: "X" condition is disabled and
            // always true.
            return data.Result
                ? $"\"{title}\" condition is disabled and always true."
                : $"\"{title}\" condition is disabled and always false.";
        }

        public class Data : DataBase
        {
            public string TicketNo { get; set; } = null!;
            public bool Result { get; set; }
        }
    }
}
