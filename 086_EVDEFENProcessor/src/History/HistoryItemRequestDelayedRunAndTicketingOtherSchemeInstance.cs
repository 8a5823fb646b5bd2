/*
 * Records that another scheme instance already handles the same main item and that a delayed
 * launch with ticketing was requested for it. It keeps that instance's id, main item id, scheme
 * name and optional processing time. Scheme name is null when the scheme cannot be resolved.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance : HistoryItemBase
{
    public HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 20;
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
        // With a processing time, the title gives it in the "u" format (yyyy-MM-dd HH:mm:ssZ).
        // Otherwise it names the item and scheme, and null values, including a missing payload,
        // are concatenated as empty text.
        return data?.ProcessingTime != null
            ? $"Delayed launch and ticketing are scheduled for {data.ProcessingTime:u} (UTC)."
            : data?.MainItemId +
              " reservations are currently being processed according to the scheme '" +
              data?.SchemeName + "'. Delayed launch and ticketing requested.";
    }

    public class Data
    {
        public Guid OtherSchemeInstanceGuid { get; set; }
        public string? MainItemId { get; set; }
        public string? SchemeName { get; set; }
        public DateTime? ProcessingTime { get; set; }
    }
}
