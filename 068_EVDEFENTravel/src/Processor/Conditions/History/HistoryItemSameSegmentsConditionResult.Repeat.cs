/*
 * Records and displays the outcome of a same-segments condition, namely which segments were found
 * to be similar. Record flattens the list of SimilarPair objects into one ordered set of segments
 * and wraps it in a FlightSegmentVisualizer. A null Segments value is what marks "nothing found".
 * ShowTitle uses that null to pick between the positive and negative headings, and ShowDetails
 * uses it to decide whether anything is printed.
 */
using System.Collections.Generic;
using System.Linq;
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
/// Результат выполнения условия проверки похожих сегментов
/// </summary>
public class HistoryItemSameSegmentsConditionResult : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7132;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemSameSegmentsConditionResult() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, SameSegmentsCondition condition, List<SameSegmentsCondition.SimilarPair> similarPairs)
    {
        // Each pair adds S1 then S2. Duplicates by SegmentNumber are removed, keeping the first
        // occurrence, and the rest are sorted by number. For example, pairs (2,5) and (5,7) give
        // 2,5,5,7, which becomes 2,5,7. A null or empty list leaves Segments null instead of an
        // empty visualizer.
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75, true),
            Segments = similarPairs?.Count > 0
                ? FlightSegmentVisualizer.Create(
                    similarPairs.SelectMany(p => new[] { p.S1, p.S2 })
                        .DistinctBy(x => x.SegmentNumber)
                        .OrderBy(x => x.SegmentNumber),
                    true)
                : null
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        var conditionDisplayName = dataItem?.GetTitle(historyEvent.GetScheme(context), 50);
        // This relies on Record storing null when no pairs exist, so a non-null visualizer always
        // means at least one similar segment. A null payload also takes the negative branch.
        return dataItem?.Segments != null
            ? $"{conditionDisplayName}: Similar segments have been found:"
            : $"{conditionDisplayName}: No similar segments found.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // This is the same null check as in the title, so the negative case has no details.
        if (dataItem?.Segments == null)
            return null;
        var sb = new StringBuilder();
        sb.AppendLine("Similar segments:");
        dataItem.Segments.Print(sb, 0, false);
        return sb.ToString();
    }

    #endregion

    public class Data : HistoryItemConditionBase.DataBase
    {
        public FlightSegmentVisualizer Segments { get; set; }
    }
}
