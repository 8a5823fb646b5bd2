/*
 * Records that a same-segments condition dropped segments because it checks only future segments,
 * and shows which segments remain. Record turns the remaining IFlightSegment array into a
 * FlightSegmentVisualizer. It stores that with the condition id and an optional fallback title.
 * ShowTitle prefixes the condition name to a fixed message. ShowDetails prints the stored
 * visualizer under a header.
 */
using System.IO;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.BookingConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Мы отфильтровали сегменты по условию проверять только будущие сегменты
/// </summary>
public class HistoryItemSameSegmentsConditionFilteredSegments : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7130;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemSameSegmentsConditionFilteredSegments() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, SameSegmentsCondition condition, IFlightSegment[] segments)
    {
        // Title holds the truncated display name only when CanFindConditionInScheme is false.
        // Segments is built with FlightSegmentVisualizer.Create(segments, true), so the stored
        // payload keeps the visualizer rather than the raw interface array.
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75, true),
            Segments = FlightSegmentVisualizer.Create(segments, true)
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // The name is limited to 50 characters. If data is null, the title starts with an empty
        // name followed by the colon.
        var conditionDisplayName = dataItem?.GetTitle(historyEvent.GetScheme(context), 50);
        return $"{conditionDisplayName}: Segments were filtered due to the requirement to check only future segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // If the payload or its visualizer is missing, there are no details rather than a bare
        // header.
        if (dataItem?.Segments == null)
            return null;
        var sb = new StringBuilder();
        sb.AppendLine("Segments to check:");
        // The visualizer writes its own lines into the same builder after the header. The
        // arguments 0 and false are passed through as given.
        dataItem.Segments.Print(sb, 0, false);
        return sb.ToString();
    }

    #endregion

    public class Data : HistoryItemConditionBase.DataBase
    {
        public FlightSegmentVisualizer Segments { get; set; }
    }
}
