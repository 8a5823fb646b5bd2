/*
 * Records that a same-segments condition had no segments left to check, which the title reports as
 * a negative result. Only the condition id, plus a truncated display name when the scheme lookup
 * fails, is saved through FastRecord. There is no ShowDetails override, so this item renders only
 * its title.
 */
using System.Text.Json;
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

public class HistoryItemSameSegmentsConditionNoSegments : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7131;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemSameSegmentsConditionNoSegments() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, SameSegmentsCondition condition)
    {
        // No segment data is recorded. The event exists only to say that the segment list was
        // empty.
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75, true)
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // The name is limited to 50 characters. A null payload gives an empty name before the
        // colon.
        var conditionDisplayName = dataItem?.GetTitle(historyEvent.GetScheme(context), 50);
        return $"{conditionDisplayName}: No segments to check. Result of check is negative.";
    }

    #endregion

    /// <summary>
    /// Adds no members to DataBase, so the payload is just the condition id and the optional title.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        
    }
}
