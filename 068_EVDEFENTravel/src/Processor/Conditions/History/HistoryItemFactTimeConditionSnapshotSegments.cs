/*
 * Records the flight segments a FactTimeCondition took from a historical snapshot, and renders
 * them as a title plus one line per segment. Record and RecordAsync store the same Data (condition
 * id, an optional Title and Segments) under the Info class with no session descriptor; RecordAsync
 * awaits FastRecordAsync with the caller's token. The title names the condition through GetTitle
 * with the event's scheme.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionSnapshotSegments : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7041; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionSnapshotSegments"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Данные этого события
    public class Data: DataBase
    {
        public EVDEFEN.Travel.DataFabric.Gds.SnapshotFlightSegment[] Segments { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionSnapshotSegments() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// Title is stored, cut to 75 characters, only when CanFindConditionInScheme fails; otherwise
    /// the scheme supplies it when shown.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, FactTimeCondition condition, EVDEFEN.Travel.DataFabric.Gds.SnapshotFlightSegment[] segments)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id)
                    ? null
                    : condition.DisplayName.Truncate(75),
                Segments = segments
            });
    }

    /// <summary>
    /// Builds the same Data as Record, including the scheme lookup for Title, before the awaited
    /// write.
    /// </summary>
    public static async Task RecordAsync(BrivoLio.DataContext context, FactTimeCondition condition, EVDEFEN.Travel.DataFabric.Gds.SnapshotFlightSegment[] segments, CancellationToken ct)
    {
        await FastRecordAsync(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id)
                    ? null
                    : condition.DisplayName.Truncate(75),
                Segments = segments
            }, ct);
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With missing Data the title is null, and string concatenation turns null into empty
        // text, giving a title ending in "for \"\".".
        var title = data?.GetTitle(historyEvent.GetScheme(context));

        return "Segments data from historical snapshot for \"" + title + "\".";
    }

    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Segments are joined with a bare "\n", one ToHumanString line each; null Data, a null
        // array or an empty array give null details.
        return (data?.Segments?.Length ?? 0) > 0
            ? string.Join("\n", data.Segments.Select(x => x.ToHumanString()))
            : default(string);
    }
    #endregion
}
