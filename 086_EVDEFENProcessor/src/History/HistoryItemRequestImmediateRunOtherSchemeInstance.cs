/*
 * Records that processing of a main item was handed to another scheme's instance, keeping that
 * instance's id, main item id, scheme name and the delay before it starts. A zero StartDelay means
 * the item was queued to run now; any other value means it was scheduled. Both title and details
 * switch on that.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestImmediateRunOtherSchemeInstance : HistoryItemBase
{
    public HistoryItemRequestImmediateRunOtherSchemeInstance()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.First + 4;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static Task RecordAsync(DataContext context, SchemeInstance otherInstance, TimeSpan startDelay, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass,null, new Data
        {
            OtherSchemeInstanceGuid = otherInstance.GuidId,
            MainItemId = otherInstance.MainItemId,
            SchemeName = otherInstance.GetScheme(context)?.Name,
            StartDelay = startDelay
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        
        if(data == null)
            return "Started processing on other scheme.";

        // For example, a zero delay gives "X is queued for processing according to the scheme",
        // while a 5-minute delay gives "X is scheduled for processing according to the scheme".
        return data.StartDelay == TimeSpan.Zero 
            ? data.MainItemId + " is queued for processing according to the scheme \"" + data.SchemeName + "\"." 
            : data.MainItemId + " is scheduled for processing according to the scheme \"" + data.SchemeName + "\".";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        
        if(data == null)
            return null;

        // Details always show the instance id, and add the delay on a new line, formatted by
        // ToHumanString, only when it is non-zero.
        return data.StartDelay == TimeSpan.Zero
            ? $"Instance id: {data.OtherSchemeInstanceGuid}"
            : $"Instance id: {data.OtherSchemeInstanceGuid}\nStart delay: {data.StartDelay.ToHumanString()}";
    }

    public class Data
    {
        public Guid OtherSchemeInstanceGuid { get; set; }
        public string? MainItemId { get; set; }
        public string? SchemeName { get; set; }
        public TimeSpan StartDelay { get; set; }
    }
}
