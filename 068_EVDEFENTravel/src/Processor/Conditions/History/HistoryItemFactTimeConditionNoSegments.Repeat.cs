/*
 * Records that a FactTimeCondition found no segments to work with. The event stores only the
 * condition id under the Trace class with no session descriptor, and both title and details are
 * fixed texts.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionNoSegments : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7040; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionNoSegments"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionNoSegments() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// Only ConditionId is stored; nothing about the reservation is kept, so the history shows
    /// which condition hit the case but not why.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, FactTimeCondition condition)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
            });
    }
    #endregion

    #region Визуализация
    /// <summary>
    /// Neither display method reads the stored Data, so the output is the same for every event of
    /// this class.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "No segments.";
    }
    /// <summary>
    /// Same fixed details text as the other FactTimeCondition events that could not run.
    /// </summary>
    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "The condition cannot be verified.";
    }
    #endregion
}
