/*
 * Records and renders the history event for comparing a booking's current TTL with the previously
 * known one. Record stores both nullable TTLs, a free-text info string for each, and the boolean
 * outcome in a Data object passed to FastRecord, and ShowTitle and ShowDetails read it back
 * through GetData<Data>.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionCheckPreviousResult : HistoryItemConditionBase
{
    private const int Id = 7026;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemBookingTTLConditionCheckPreviousResult() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, BookingTTLCondition condition,
        DateTime? ttl, DateTime? prevTtl, string ttlInfo, string prevTtlInfo, bool result)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Ttl = ttl,
            PrevTtl = prevTtl,
            TtlInfo = ttlInfo,
            PrevTtlInfo = prevTtlInfo,
            Result = result
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return "TTL compared.";

        // The stored Result is shown as it is; this class compares nothing itself, so "changed"
        // reflects whatever the caller decided.
        return data.Result ? "TTL has changed." : "TTL has not changed.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // A null Ttl or PrevTtl formats as an empty string, leaving only the colon and its info
        // text, and a null info string also renders empty.
        return data == null
            ? null
            : $"Reservation TTL: {data.Ttl:u} : {data.TtlInfo}\n" +
              $"Previous TTL:    {data.PrevTtl:u} : {data.PrevTtlInfo}";
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        public DateTime? Ttl { get; set; }
        public DateTime? PrevTtl { get; set; }
        public string TtlInfo { get; set; }
        public string PrevTtlInfo { get; set; }
        public bool Result { get; set; }
    }
}
