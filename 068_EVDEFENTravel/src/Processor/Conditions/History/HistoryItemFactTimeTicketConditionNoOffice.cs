/*
 * Records, as an Error-class event, that a condition could not get office info for a Pcc on a Gds,
 * and renders that as a title. Record accepts any ICondition and writes nothing when the condition
 * is null; otherwise it stores the condition id, Gds and Pcc with no session descriptor. ShowTitle
 * prints both stored values.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeTicketConditionNoOffice : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 5370; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeTicketConditionNoOffice"
    /// <summary>
    /// Error, where the other condition events in this folder use Trace or Info.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    #region Данные этого события
    public class Data: DataBase
    {
        public string Pcc { get; set; }
        public GdsEnum Gds { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeTicketConditionNoOffice() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// A null condition returns early, before condition.Id would be read.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, ICondition condition, GdsEnum gds, string pcc)
    {
        if (condition == null) return;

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

        // With missing Data both values interpolate as empty text; Gds is printed through the
        // enum's ToString.
        return $"Cannot obtain office info for {data?.Pcc} {data?.Gds}";
    }
    #endregion
}
