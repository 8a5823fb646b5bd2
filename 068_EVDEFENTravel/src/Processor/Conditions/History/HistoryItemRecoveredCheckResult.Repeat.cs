/*
 * Records and displays the result of a check on whether a booking's HX segments were restored to
 * HK. Record copies two settings from the condition (CurrentExecutionOnly and LastXHours), the
 * booking's HxRecovered time and the boolean result into a Data object, and hands it to the base
 * FastRecord helper. ShowTitle and ShowDetails later read that Data back from a HistoryEvent with
 * GetData and turn it into text.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.BookingConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemRecoveredCheckResult : HistoryItemConditionBase
{
    #region Поля и свойства

    /// <summary>
    /// The same Id and ItemClass pair goes to the base constructor and to FastRecord, so this item
    /// and the events it writes carry matching values.
    /// </summary>
    private const int Id = 7156;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemRecoveredCheckResult() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    public static void Record(DataContext context, RecoveredCondition condition, GdsBooking booking, bool result)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            CurrentExecutionOnly = condition.CurrentExecutionOnly,
            LastXHours = condition.LastXHours,
            LastRecovered = booking.HxRecovered,
            Result = result
        });
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // If GetData returns null, the comparison with true is false, so a missing payload shows
        // the negative message.
        return data?.Result == true
            ? "Segments with status HX have been restored to status HK."
            : "No segments with status HX have been restored.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Each optional line starts with a newline and is an empty string when its value is null.
        // For example, LastXHours = 24 adds a second line reading "Check only for last 24 hours".
        var lastXHours = data?.LastXHours == null ? "" : $"\nCheck only for last {data.LastXHours} hours";
        // The "g" pattern gives a general short date and time, formatted in the back-office
        // culture rather than the thread culture.
        var recovered = data?.LastRecovered == null ? "" : $"\nBooking last recovered: {data.LastRecovered.Value.ToString("g", GlobalSettings.BackofficeCulture)}";
        // When data is null, the flag interpolates as an empty string after the colon.
        return $"Check only current session: {data?.CurrentExecutionOnly}{lastXHours}{recovered}";
    }

    #endregion

    public class Data : HistoryItemConditionBase.DataBase
    {
        public bool CurrentExecutionOnly { get; set; }
        public int? LastXHours { get; set; }
        public System.DateTime? LastRecovered { get; set; }
        public bool Result { get; set; }
    }
}
