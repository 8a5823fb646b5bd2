/*
 * Records the case where a booking has no TTL at all. The condition's NoTtlBehaviour is copied
 * into the event data when it is recorded, so the title later shows the setting that applied at
 * that moment, even if the condition is changed afterwards.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionNoTtl : HistoryItemConditionBase
{
    private const int Id = 7024;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingTTLConditionNoTtl() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, BookingTTLCondition condition)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            NoTtlBehaviour = condition.NoTtlBehaviour
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Without Data the title drops the behaviour part; otherwise NoTtlBehaviourEnumHelper
        // turns the stored enum value into readable text.
        return data != null
            ? $"Booking has not TTL. Behaviour: {NoTtlBehaviourEnumHelper.ToHumanString(data.NoTtlBehaviour)}"
            : "Booking has not TTL.";
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public NoTtlBehaviourEnum NoTtlBehaviour { get; set; }
    }
}
