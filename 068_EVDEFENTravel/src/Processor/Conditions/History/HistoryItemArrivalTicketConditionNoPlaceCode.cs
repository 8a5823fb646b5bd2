/*
 * Records and renders the history event written when no arrival place code is obtained for a
 * ticket. RecordAsync stores only the condition's Id and the ticket number under this event number
 * and the Info class. ShowTitle reads the ticket number back into its sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemArrivalTicketConditionNoPlaceCode: HistoryItemConditionBase
{
    private const int Id = 5279;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalTicketConditionNoPlaceCode() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalTicketCondition condition,
        string ticketNo, 
        CancellationToken ct)
    {
        // Stores no code, since this event reports that the code is absent.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The ticket number is read without null-conditional access.
        return $"Cannot obtain arrival place code for ticket {data.TicketNo}.";
    }

    public class Data : DataBase
    {
        public string TicketNo { get; set; }
    }
}
