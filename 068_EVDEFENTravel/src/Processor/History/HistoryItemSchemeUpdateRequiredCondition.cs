using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие - Изменено поведение условия и требуется обновление сценария.
/// </summary>
public class HistoryItemSchemeUpdateRequiredCondition : HistoryItemConditionBase
{
    /// <summary>
    /// Id события - Изменено поведение условия и требуется обновление сценария.
    /// </summary>
    private const int Id = 7080;

    /// <summary>
    /// Категория события - Изменено поведение условия и требуется обновление сценария.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemSchemeUpdateRequiredCondition() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static HistoryEvent Record(DataContext context, Condition condition, Scheme scheme, string message)
    {
        // The title is stored only when the condition cannot be found in the scheme; otherwise it
        // stays null so the display can take the current name from the scheme. The stored copy is
        // truncated to 75 characters.
        var data = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
            Message = message
        };

        // No instance is passed, so the event is recorded against the context alone rather than a
        // scheme instance.
        return Record(context, Id, ItemClass, null, data);
    }

    /// <summary>
    /// Title is stored only when the condition cannot be found in the scheme. It is cut to 75
    /// characters.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, Condition condition, Scheme scheme, string message, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Message = message,
        }, ct);

    /// <summary>
    /// Собирает заголовок для отображения.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // Events written without data, or with data that does not read back as this type, fall
        // through to the generic title.
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return "The condition has been changed. Scheme update required.";

        // The scheme may not resolve; the title then shows an empty scheme name instead of
        // failing.
        Scheme scheme = historyEvent.GetScheme(context);

        // Title length is capped at 80 for display, a little above the 75 used when storing.
        return $"The behavior of the \"{data.GetTitle(scheme, 80)}\" condition has been changed. An update of the \"{scheme?.Name}\" scheme is required.";
    }

    /// <summary>
    /// Собирает подробности.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return data?.Message;
    }

    /// <summary>
    /// Детали события - Условие.
    /// </summary>
    public class Data : DataBase
    {
        /// <summary>
        /// Детали.
        /// </summary>
        public string Message { get; set; }
    }
}
