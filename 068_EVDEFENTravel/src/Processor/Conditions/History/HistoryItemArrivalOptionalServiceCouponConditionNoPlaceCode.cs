/*
 * Records and renders the history event written when no arrival place code is obtained for an EMD
 * coupon. RecordAsync copies the coupon text from ToString(false) and the EMD number into Data
 * under this event number and the Info class. ShowTitle names the EMD, and ShowDetails shows the
 * coupon text.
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

public class HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode: HistoryItemConditionBase
{
    private const int Id = 5459;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, ArrivalCouponCondition condition,
        GdsOptionalServiceCoupon coupon, 
        CancellationToken ct)
    {
        // No code field is stored, since this event reports that the code itself is missing.
        return FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass,
            data: new Data
            {
                ConditionId = condition.Id,
                Coupon = coupon.ToString(false),
                EmdNo = coupon.EmdNo
            }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // An unreadable payload yields an empty EMD number in the title.
        return $"Cannot obtain arrival place code for coupon of EMD {data?.EmdNo}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null when the payload is missing.
        return data?.Coupon;
    }

    public class Data : DataBase
    {
        public string EmdNo { get; set; }
        public string Coupon { get; set; }
    }
}
