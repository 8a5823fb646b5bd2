/*
 * Records and renders the history event written when an arrival ticket condition has a place code
 * for a ticket but no arrival place is obtained for it. RecordAsync stores the condition's Id, the
 * ticket number and the code as given by the caller. ShowTitle quotes both, and there is no
 * details text.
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

public class HistoryItemArrivalTicketConditionNoPlace: HistoryItemConditionBase
{
    private const int Id = 5278;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalTicketConditionNoPlace() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalTicketCondition condition,
        string ticketNo, string code,
        CancellationToken ct)
    {
        // Takes the ticket number as a plain string instead of a coupon, so no coupon text is
        // stored for details.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                TicketNo = ticketNo,
                Code = code
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null-conditional access renders empty values when the payload cannot be read.
        return $"Cannot obtain arrival place by code {data?.Code} for ticket {data?.TicketNo}.";
    }

    public class Data : DataBase
    {
        public string TicketNo { get; set; }

        public string Code { get; set; }
    }
}
