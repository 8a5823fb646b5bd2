/*
 * Records and displays the final outcome of a schedule change condition for booking or ticket
 * conditions. Both Record overloads copy the condition's DateDifferenceIsSignificant setting and
 * the matched schedule changes into a Data payload. The payload also holds the result, the
 * date-change flag and the optional ambiguous-behaviour outcome. Unlike the detail items, these
 * overloads call the base Record and return the resulting HistoryEvent. ShowTitle reports the
 * match count, and ShowDetails lists the changes and then an explanatory note.
 */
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
using EVDEFEN.Travel.Processor.Conditions.BookingConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Результат выполнения условия EX
/// </summary>
public class HistoryItemScheduleChangeConditionResultEx : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7031;
    /// <summary>
    /// This is a result class, unlike the condition-details class used by the other items in this
    /// folder.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionResult;

    #endregion

    #region Построение

    public HistoryItemScheduleChangeConditionResultEx() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static HistoryEvent Record(
        DataContext context,
        ScheduleChangeConditionEx condition,
        GdsScheduleChangeEx[] scheduleChanges,
        bool result,
        bool dateChange,
        AmbiguousBehaviourEnum? ambiguousBehaviour)
    {
        // DateDifferenceIsSignificant is copied from the condition when recording, so ShowDetails
        // formats the changes with the setting that was in force then, not with the condition's
        // current value.
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant,
            ScheduleChanges = scheduleChanges,
            Result = result,
            DateChange = dateChange,
            AmbiguousBehaviour = ambiguousBehaviour
        };
        return Record(context, Id, ItemClass, null, dataItem);
    }

    /// <summary>
    /// The ticket-condition overload fills the same fields as the booking overload, so display does
    /// not depend on which condition type wrote the event.
    /// </summary>
    public static HistoryEvent Record(
        DataContext context,
        ScheduleChangeTicketCondition condition,
        GdsScheduleChangeEx[] scheduleChanges,
        bool result,
        bool dateChange,
        AmbiguousBehaviourEnum? ambiguousBehaviour)
    {
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant,
            ScheduleChanges = scheduleChanges,
            Result = result,
            DateChange = dateChange,
            AmbiguousBehaviour = ambiguousBehaviour
        };
        return Record(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);

        // With Result true, exactly one change gives the singular heading. Any other count,
        // including a null array, gives the plural one. A false Result or a null payload always
        // gives the negative title.
        if (dataItem?.Result == true)
            return dataItem.ScheduleChanges?.Length == 1
                ? "Found schedule change matching the specified parameters:"
                : "Found schedule changes matching the specified parameters:";
        return "No schedule changes matching the specified parameters were found.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // When there are no changes, nothing is shown, including any ambiguous-behaviour or
        // date-change note.
        if ((dataItem?.ScheduleChanges?.Length ?? 0) == 0)
            return null;

        var sb = new StringBuilder();

        // Changes are sorted by NewDepartureTime. The stored DateDifferenceIsSignificant flag is
        // passed to each line's formatting.
        foreach (var sc in dataItem.ScheduleChanges.OrderBy(x => x.NewDepartureTime))
            sb.AppendLine(sc.ToHumanString(true, dataItem.DateDifferenceIsSignificant));

        // The ambiguous-behaviour note takes precedence, and the date-change note is added only
        // when AmbiguousBehaviour is null. An enum value not listed in the switch adds no note.
        if (dataItem.AmbiguousBehaviour != null)
            switch (dataItem.AmbiguousBehaviour)
            {
                case AmbiguousBehaviourEnum.Ok:
                    sb.AppendLine("Lack of information led to the condition being met according to the setting.");
                    break;
                case AmbiguousBehaviourEnum.Fail:
                    sb.AppendLine("Lack of information led to the condition not being met according to the setting.");
                    break;
                case AmbiguousBehaviourEnum.Fatal:
                    sb.AppendLine("Request to interrupt processing according to condition setting.");
                    break;
            }
        else if (dataItem.DateChange)
            sb
                .AppendLine()
                .AppendLine("The change of date results in the condition being fulfilled due to condition settings.");

        return sb.ToString();
    }

    #endregion

    /// <summary>
    /// This payload is read back by both display methods. AmbiguousBehaviour is null when the
    /// condition did not fall back to its setting for missing information.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        public bool DateDifferenceIsSignificant { get; set; }
        public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        public bool Result { get; set; }
        public bool DateChange { get; set; }
        public AmbiguousBehaviourEnum? AmbiguousBehaviour { get; set; }
    }
}
