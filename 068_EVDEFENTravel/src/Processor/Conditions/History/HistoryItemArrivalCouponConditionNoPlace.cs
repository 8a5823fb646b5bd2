/*
 * Records and renders the history event written when an arrival coupon condition has a place code
 * for a ticket coupon but no arrival place is obtained for it. RecordAsync copies the ticket
 * number, the coupon text from ToString(false) and the code into Data. ShowTitle later quotes the
 * code and ticket number, and ShowDetails returns the stored coupon text.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemArrivalCouponConditionNoPlace: HistoryItemConditionBase
{
    private const int Id = 5294;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalCouponConditionNoPlace() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalCouponCondition condition,
        GdsTicketCoupon coupon, string code, 
        CancellationToken ct)
    {
        // The coupon is stored as a string when the event is recorded, so later display needs only
        // the payload, not the coupon object.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                TicketNo = coupon.TicketNo, 
                Coupon = coupon.ToString(false),
                Code = code
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null-conditional access lets a missing payload render empty code and ticket values
        // instead of throwing.
        return $"Cannot obtain arrival place by code {data?.Code} for ticket {data?.TicketNo}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no payload is available.
        return data?.Coupon;
    }

    public class Data : DataBase
    {
        public string TicketNo { get; set; }
        public string Coupon { get; set; }

        public string Code { get; set; }
    }
}
