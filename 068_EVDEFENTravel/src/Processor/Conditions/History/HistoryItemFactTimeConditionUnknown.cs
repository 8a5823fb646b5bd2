using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Fallback notice recorded when the event time cannot be processed for a reason not covered by the
/// other notices.
/// </summary>
public class HistoryItemFactTimeConditionUnknown : HistoryItemConditionBase
{
    //Этот класс в последствии можно будет исправить классом, содержащим больше информацию!
    //Этот класс не исправляется, если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory
    //Это позволит избежать проблем во время разбора истории!

    private const int Id = 7028; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionUnknown"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionUnknown() 
        : base(Id, ItemClass) {}

    public static void Record(BrivoLio.DataContext context, FactTimeCondition condition)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id
            });
    }

    public static async Task RecordAsync(BrivoLio.DataContext context, FactTimeCondition condition, CancellationToken ct)
    {
        await FastRecordAsync(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id
            }, ct);
    }
    #endregion

    #region Визуализация
    /// <summary>
    /// The text is fixed and needs no payload, so it displays even when the stored data cannot be
    /// read.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "The date and time of the event cannot be processed.";
    }
    #endregion
}
