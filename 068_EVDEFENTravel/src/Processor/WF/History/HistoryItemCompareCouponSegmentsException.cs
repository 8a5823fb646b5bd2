/*
 * Records event 3159 as an error when segments cannot be compared with ticket coupons, storing
 * only the error text. RecordAsync hands back the created HistoryEvent, and ShowDetails puts the
 * stored error after a fixed line.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemCompareCouponSegmentsException : HistoryItemBase
{
    private const int Id = 3159;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    public HistoryItemCompareCouponSegmentsException() : base(Id, ItemClass)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, string error, CancellationToken ct)
    {
        var data = new Data { Error = error };
        // The task from the base RecordAsync is returned without awaiting, so the caller receives
        // the created HistoryEvent.
        return RecordAsync(context, eventNumber: Id, eventClass: ItemClass, null, data, ct);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot compare segments with ticket coupons.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With missing data, only the fixed first line remains, because a null string concatenates
        // as empty.
        return "One or more tickets may contain invalid data.\n" + data?.Error;
    }
    public class Data
    {
        public string? Error { get; set; }
    }
}
