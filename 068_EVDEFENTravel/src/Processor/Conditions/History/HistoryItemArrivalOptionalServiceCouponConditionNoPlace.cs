/*
 * Records and renders the history event written when an arrival coupon condition has a place code
 * for an EMD coupon but no arrival place is obtained for it. RecordAsync copies the EMD number,
 * the coupon text from ToString(false) and the code into Data. ShowTitle later quotes the code and
 * EMD number, and ShowDetails returns the coupon text.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemArrivalOptionalServiceCouponConditionNoPlace: HistoryItemConditionBase
{
    private const int Id = 5460;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalOptionalServiceCouponConditionNoPlace() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalCouponCondition condition,
        GdsOptionalServiceCoupon coupon, string code, 
        CancellationToken ct)
    {
        // Mirrors the ticket coupon variant but keys the event by EmdNo instead of a ticket
        // number.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                EmdNo = coupon.EmdNo,
                Coupon = coupon.ToString(false),
                Code = code
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null-conditional access leaves code and EMD number empty rather than throwing when no
        // payload is stored.
        return $"Cannot obtain arrival place by code {data?.Code} for EMD {data?.EmdNo}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null for a missing payload, otherwise the coupon text captured when recording.
        return data?.Coupon;
    }

    public class Data : DataBase
    {
        public string EmdNo { get; set; }
        public string Coupon { get; set; }

        public string Code { get; set; }
    }
}
