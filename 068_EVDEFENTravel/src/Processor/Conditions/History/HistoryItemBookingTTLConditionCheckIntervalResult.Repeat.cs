/*
 * Records and renders one history event for the result of comparing a booking TTL against a time
 * threshold. Record copies the condition's compare operation and threshold, along with the TTL,
 * the comparison time and the boolean outcome, into a Data object and hands it to FastRecord under
 * this class's Id and Info item class. ShowTitle and ShowDetails read that Data back through
 * GetData<Data> and turn it into text, each with its own fallback when no data is found.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionCheckIntervalResult : HistoryItemConditionBase
{
    /// <summary>
    /// The same Id and ItemClass go to the base constructor and to FastRecord, which keeps the
    /// recorded events paired with this class's display code.
    /// </summary>
    private const int Id = 7025;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingTTLConditionCheckIntervalResult() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, BookingTTLCondition condition,
        DateTime ttl, DateTime now, bool result)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Ttl = ttl,
            Now = now,
            Operation = condition.CompareOp,
            Threshold = condition.CompareValue,
            Result = result
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return "TTL compared.";

        // Each operation picks one of two sentences by Result, so the title restates the outcome
        // rather than the raw values; for example Later with Result false gives "Not more than " +
        // the threshold's ToHumanString() + " are left before the TTL."
        switch (data.Operation)
        {
            case TTLCompareOperationEnum.Later:
                return data.Result ? "More than " + data.Threshold.ToHumanString() + " are left before the TTL." : "Not more than " + data.Threshold.ToHumanString() + " are left before the TTL.";
            case TTLCompareOperationEnum.Earlier:
                return data.Result ? "Less than " + data.Threshold.ToHumanString() + " are left before the TTL." : "Not less than " + data.Threshold.ToHumanString() + " are left before the TTL.";
            case TTLCompareOperationEnum.Expired:
                return data.Result ? "TTL has already expired." : "TTL has not already expired.";
            case TTLCompareOperationEnum.Today:
                return data.Result ? "TTL is coming today." : "TTL is not coming today.";
            default:
                // An Operation value outside the four handled cases makes ShowTitle throw instead
                // of returning text.
                throw new ArgumentOutOfRangeException();
        }
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // With no data the details are null; otherwise both times use the "u" pattern (date, time
        // and a trailing Z), which formats the stored value as it is without converting it to UTC.
        return data == null
            ? null
            : $"Reservation TTL: {data.Ttl:u}\n" +
              $"Comparison time: {data.Now:u}";
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public DateTime Ttl { get; set; }
        public DateTime Now { get; set; }
        public TTLCompareOperationEnum Operation { get; set; }
        public TimeSpan Threshold { get; set; }
        public bool Result { get; set; }
    }
}
