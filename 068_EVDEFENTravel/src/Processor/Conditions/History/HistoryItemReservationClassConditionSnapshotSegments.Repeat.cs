/*
 * Stores and displays the flight segments that a reservation-class condition read from a
 * historical snapshot. Record saves the condition id and the raw segments array. It also saves a
 * title, but only when CanFindConditionInScheme returns false. ShowTitle builds its heading from
 * GetTitle with the event's scheme, and ShowDetails prints one ToHumanString line per segment.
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

public class HistoryItemReservationClassConditionSnapshotSegments : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7044;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemReservationClassConditionSnapshotSegments() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, ReservationClassCondition condition, SnapshotFlightSegment[] segments)
    {
        // The display name is stored, shortened with Truncate(75, true), only when the condition
        // cannot be found in the scheme. Otherwise Title stays null and only ConditionId is kept.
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
        // A limit of 80 is used here, while the same-segments result items use 50. When data is
        // null, the name in the quotes is empty.
        var conditionDisplayName = dataItem?.GetTitle(historyEvent.GetScheme(context), 80);
        return $"Segments data from historical snapshot for \"{conditionDisplayName}\".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // A null array makes ?.Length null, and the lifted > comparison is then false. So both a
        // null and an empty array give null details. Otherwise the lines are joined with a newline
        // character.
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
