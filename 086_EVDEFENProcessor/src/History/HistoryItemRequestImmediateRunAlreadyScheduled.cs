/*
 * Records that a start request for another scheme's instance was not needed because that instance
 * already exists. It keeps the instance's id, main item id, scheme name, current state and next
 * scheduled run, with the state passed by the caller separately from the instance. Title and
 * details read the stored Data back, and the title names the main item only when one was stored.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestImmediateRunAlreadyScheduled : HistoryItemBase
{
    public HistoryItemRequestImmediateRunAlreadyScheduled()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 46;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static Task RecordAsync(DataContext context, SchemeInstance instance, WorkItemStateEnum instanceState, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass,null, new Data
        {
            InstanceId = instance.GuidId,
            MainItemId = instance.MainItemId,
            SchemeName = instance.GetScheme(context)?.Name,
            InstanceState = instanceState,
            NextInstanceRun = instance.NextRun
        }, ct);
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.MainItemId != null 
            ? "No need to request to start processing " + data.MainItemId + " according to other scheme."
            : "No need to request an instance processing start on other scheme.";
    }
    
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        
        if(data == null)
            return null;
        
        var str = new System.Text.StringBuilder();

        // A null MainItemId or SchemeName is formatted as empty text inside this sentence.
        str.AppendFormat("Instance for processing {0} under schema \"{1}\" already exists but should not be started.", data.MainItemId, data.SchemeName)
            .AppendLine();
        
        // The next-run line is written only when the instance had a NextRun at record time, and it
        // is formatted with ToSmartStringUtc.
        if(data.NextInstanceRun != null)
            str.Append("The next run of the existing instance is scheduled for ").Append(data.NextInstanceRun.Value.ToSmartStringUtc()).AppendLine(".");
        
        // The id and state lines are always written, with the state shown as its enum member name.
        str.Append("Exists instance Id: ").AppendLine(data.InstanceId.ToString());
        
        str.Append("Exists instance state: ").AppendLine(data.InstanceState.ToString());
        
        return str.ToString();
    }

    public class Data
    {
        public Guid InstanceId { get; set; }
        public string? MainItemId { get; set; }
        public string? SchemeName { get; set; }
        public WorkItemStateEnum InstanceState { get; set; }
        public DateTime? NextInstanceRun { get; set; }
    }
}
