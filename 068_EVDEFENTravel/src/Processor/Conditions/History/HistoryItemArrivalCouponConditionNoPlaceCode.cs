/*
 * Records and renders the history event written when no arrival place code is obtained for a
 * ticket coupon. RecordAsync copies the coupon's text from ToString(false) and its ticket number
 * into Data under this event number and the Info class. ShowTitle names the ticket, and
 * ShowDetails shows the coupon text.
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

public class HistoryItemArrivalCouponConditionNoPlaceCode: HistoryItemConditionBase
{
    private const int Id = 5293;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalCouponConditionNoPlaceCode() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalCouponCondition condition,
        GdsTicketCoupon coupon, 
        CancellationToken ct)
    {
        // No code field here, unlike the no-place event, because this event reports that the code
        // itself is missing.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                Coupon = coupon.ToString(false),
                TicketNo = coupon.TicketNo
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null-conditional access renders an empty ticket number when the payload cannot be read.
        return $"Cannot obtain arrival place code for coupon of ticket {data?.TicketNo}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Gives null for a missing payload, otherwise the coupon text captured at record time.
        return data?.Coupon;
    }

    public class Data : DataBase
    {
        public string TicketNo { get; set; }
        public string Coupon { get; set; }
    }
}
