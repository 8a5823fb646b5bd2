/*
 * Records that another scheme instance already covers the same main item and that a delayed launch
 * was requested for it, storing that instance's id, main item id, scheme name and optional
 * processing time. The title shows the UTC processing time in "u" format when present; otherwise
 * it names the item and scheme, with null values concatenated as empty text.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestDelayedRunOtherSchemeInstance : HistoryItemBase
{
    public HistoryItemRequestDelayedRunOtherSchemeInstance()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 47;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static Task RecordAsync(DataContext context, SchemeInstance otherInstance, DateTime? processingTime, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass,null, new Data
        {
            OtherSchemeInstanceGuid = otherInstance.GuidId,
            MainItemId = otherInstance.MainItemId,
            SchemeName = otherInstance.GetScheme(context)?.Name,
            ProcessingTime = processingTime
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null payload also takes the second branch, giving a title that starts with the bare
        // text " reservations are currently being processed".
        return data?.ProcessingTime != null
            ? $"Delayed launch are scheduled for {data.ProcessingTime:u} (UTC)."
            : data?.MainItemId +
              " reservations are currently being processed according to the scheme '" +
              data?.SchemeName + "'. Delayed launch requested.";
    }

    public class Data
    {
        public Guid OtherSchemeInstanceGuid { get; set; }
        public string? MainItemId { get; set; }
        public string? SchemeName { get; set; }
        public DateTime? ProcessingTime { get; set; }
    }
}
