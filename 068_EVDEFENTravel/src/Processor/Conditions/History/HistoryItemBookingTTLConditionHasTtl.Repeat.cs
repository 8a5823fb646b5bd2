/*
 * Records whether a booking carries TTL information for a given TTL condition, storing only the
 * condition Id and the boolean result, and shows it as a one-line title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionHasTtl : HistoryItemConditionBase
{
    private const int Id = 7027;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingTTLConditionHasTtl() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, BookingTTLCondition condition, bool result)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Result = result
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // A missing Data object and a false Result both produce the negative title, so an event
        // whose data cannot be read shows as having no TTL info.
        return data?.Result == true ? "Booking has TTL info." : "Booking has not TTL info.";
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public bool Result { get; set; }
    }
}
