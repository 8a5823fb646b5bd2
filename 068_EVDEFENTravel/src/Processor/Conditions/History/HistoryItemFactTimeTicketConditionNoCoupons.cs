/*
 * Records, for one ticket number, the case that a ticket condition found no coupons, and renders
 * it as a short title. Record and RecordAsync store the same Data (condition id and TicketNo)
 * under the Trace class with no session descriptor; the async form awaits FastRecordAsync with the
 * given token. ShowTitle reads TicketNo back to name the ticket.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemFactTimeTicketConditionNoCoupons : HistoryItemConditionBase
{
    #region ВАЖНО!!
    //Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
    //создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
    //Это позволит избежать проблем во время разбора истории!
    #endregion

    private const int Id = 5273; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemFactTimeTicketConditionNoCoupons"
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    #region Данные этого события
    public class Data: DataBase
    {
        public string TicketNo { get; set; }
    }
    #endregion

    #region Создание и сохранение обекта истории
    public HistoryItemFactTimeTicketConditionNoCoupons() 
        : base(Id, ItemClass) {}

    /// <summary>
    /// Takes the general TicketCondition, so any ticket condition can log this case for a ticketNo.
    /// </summary>
    public static void Record(BrivoLio.DataContext context, TicketCondition condition, string ticketNo)
    {
        FastRecord(
            context, 
            Id, 
            ItemClass, 
            null,
            new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo
            });
    }

    /// <summary>
    /// Same payload as Record; only the write is awaited and cancellable.
    /// </summary>
    public static async Task RecordAsync(BrivoLio.DataContext context, TicketCondition condition, string ticketNo, CancellationToken ct)
    {
        await FastRecordAsync(
            context, 
            Id, 
            ItemClass, 
            null,
            new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo
            }, ct);
    }
    #endregion

    #region Визуализация
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data= GetData<Data>(historyEvent);

        // Missing Data gives the text without a ticket number; otherwise TicketNo is appended
        // directly, and a null TicketNo adds nothing.
        return data == null
            ? "No return date."
            : "No return date for " + data.TicketNo;
    }
    #endregion
}
