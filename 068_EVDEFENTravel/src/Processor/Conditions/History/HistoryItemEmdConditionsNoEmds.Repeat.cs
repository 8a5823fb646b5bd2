using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// History entry written when an EMD-conditions check finds no EMDs in the reservation; it stores
/// only the condition id.
/// </summary>
public class HistoryItemEmdConditionsNoEmds : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 5452; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemEmdConditionsNoEmds"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Данные этого события
    public class Data: DataBase
    {
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemEmdConditionsNoEmds() 
        : base(Id, ItemClass) {}

    public static void Record(BrivoLio.DataContext context, EmdConditionsCondition condition)
    {
        // default is passed as the GDS session descriptor, because no GDS session context is tied
        // to this notice.
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            default, 
            new Data
            {
                ConditionId = condition.Id,
            });
    }
    #endregion

    #region Визуализация
    /// <summary>
    /// The title is constant and never reads the payload, so an unreadable entry still displays.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "There are no EMDs in the reservation.";
    }
    #endregion
}
