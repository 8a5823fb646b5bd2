/*
 * Stores and displays the flight segments that a same-segments condition read from a historical
 * snapshot. Record saves the condition id, the raw SnapshotFlightSegment array and, only when the
 * condition is missing from the scheme, a truncated display name. ShowTitle quotes the condition
 * name, limited to 80 characters. ShowDetails prints one ToHumanString line per segment.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.BookingConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemSameSegmentsConditionSnapshotSegments : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7047;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemSameSegmentsConditionSnapshotSegments() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, SameSegmentsCondition condition, SnapshotFlightSegment[] segments)
    {
        // Title stays null whenever CanFindConditionInScheme succeeds. The array is stored as
        // given, with no filtering or ordering.
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75, true),
            Segments = segments
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        var conditionDisplayName = dataItem?.GetTitle(historyEvent.GetScheme(context), 80);
        return $"Segments data from historical snapshot for \"{conditionDisplayName}\".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // Null and empty arrays both give null, because a null Length makes the lifted >
        // comparison false. Otherwise the lines are joined with a newline character.
        return dataItem?.Segments?.Length > 0
            ? string.Join("\n", dataItem.Segments.Select(x => x.ToHumanString()))
            : null;
    }

    #endregion

    public class Data : HistoryItemConditionBase.DataBase
    {
        public SnapshotFlightSegment[] Segments { get; set; }
    }
}
