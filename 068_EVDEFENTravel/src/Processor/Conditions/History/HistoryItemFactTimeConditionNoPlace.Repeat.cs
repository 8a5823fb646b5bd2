/*
 * Records that a FactTimeCondition could not get a time zone for a given Gds and Pcc, and renders
 * that as a title plus a fixed detail line. Record stores the condition id, Gds and Pcc with no
 * session descriptor under the Trace class. ShowTitle builds its text with GdsSession.PccName for
 * the Gds value.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeConditionNoPlace : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 7039; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeConditionNoPlace"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeConditionNoPlace() 
        : base(Id, ItemClass) {}

    public static void Record(BrivoLio.DataContext context, GdsEnum gds, FactTimeCondition condition, string pcc)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null, 
            new Data
            {
                ConditionId = condition.Id,
                Gds = gds,
                Pcc = pcc
            });
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
            
        // With missing Data, Gds falls back to enum value 0 and Pcc to "/unknown/", so a title is
        // produced even for an unreadable event.
        return $"Cannot obtain time zone for {GdsSession.PccName(data?.Gds ?? 0)} \"{data?.Pcc ?? "/unknown/"}\"";
    }
    /// <summary>
    /// The details text is fixed and does not read the stored Data.
    /// </summary>
    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "The condition cannot be verified.";
    }
    #endregion
}
