/*
 * Records that a FactTimeCondition had no tickets to check. Record writes a Trace event holding
 * only the condition id and no session descriptor. ShowTitle and ShowDetails return fixed texts
 * without reading the stored Data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionNoTickets : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7037; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionNoTickets"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionNoTickets() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// No ticket data is passed in, so only ConditionId is stored with this event.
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
    /// The title comes from the event class alone; the condition id is not used here.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets.";
    }
    /// <summary>
    /// The same fixed details text marks the condition as not verifiable.
    /// </summary>
    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "The condition cannot be verified.";
    }
    #endregion
}
