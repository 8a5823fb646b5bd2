/*
 * Records the unresolved schedule changes a FactTimeCondition worked with, and whether they came
 * from a history snapshot, then renders them. Record and RecordAsync build identical Data
 * (condition id, ScheduleChanges, FromSnapshot) and store it under the Info class with no session
 * descriptor; the async path goes through FastRecordAsync and passes the cancellation token on.
 * ShowTitle chooses a heading from FromSnapshot and whether any changes are present, and
 * ShowDetails lists the changes themselves.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionScheduleChanges : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7048; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionScheduleChanges"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Данные этого события
    public class Data: DataBase
    {
        /// <summary>
        /// May be null or empty; both are treated as no changes when displaying.
        /// </summary>
        public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        /// <summary>
        /// Only changes the title wording; the details list is built the same way either way.
        /// </summary>
        public bool FromSnapshot { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionScheduleChanges() 
        : base(Id, ItemClass) {}

    public static void Record(BrivoLio.DataContext context, FactTimeCondition condition, GdsScheduleChangeEx[] scheduleChanges, bool fromSnapshot)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                ScheduleChanges = scheduleChanges,
                FromSnapshot = fromSnapshot
            });
    }

    /// <summary>
    /// Stores the same payload as Record; only the write is awaited and can be cancelled through
    /// ct.
    /// </summary>
    public static async Task RecordAsync(BrivoLio.DataContext context, FactTimeCondition condition, GdsScheduleChangeEx[] scheduleChanges, bool fromSnapshot, CancellationToken ct)
    {
        await FastRecordAsync(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                ScheduleChanges = scheduleChanges,
                FromSnapshot = fromSnapshot
            }, ct);
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Four titles are possible: snapshot with or without changes, and non-snapshot with or
        // without changes. Missing Data counts as not from a snapshot with no changes, so it gets
        // "Unresolved schedule changes not found.".
        if (data?.FromSnapshot ?? false)
            return (data.ScheduleChanges?.Length ?? 0) == 0
                ? "Schedule changes data got from history snapshot. Unresolved schedule changes not found ."
                : "Schedule changes data got from history snapshot. Unresolved schedule changes:";
        else if ((data?.ScheduleChanges?.Length ?? 0) == 0)
            return "Unresolved schedule changes not found.";
        

        return "Unresolved schedule changes:";
    }

    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Null Data, a null array and an empty array all give no details.
        if ((data?.ScheduleChanges?.Length ?? 0) == 0)
            return null;

        // Changes are listed one per line with CRLF, sorted ascending by NewDepartureTime, so the
        // order of the stored array does not matter.
        return string.Join("\r\n",
            data.ScheduleChanges
                .OrderBy(x => x.NewDepartureTime)
                .Select(ch => ch.ToHumanString(false,false)));
    }
    #endregion
}
