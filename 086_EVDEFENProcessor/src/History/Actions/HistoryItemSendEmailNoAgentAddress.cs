/*
 * History entry of class Error, id 5055, recorded when a template must be sent to an agent whose
 * e-mail address cannot be found. The payload keeps the template, the work item's full id and the
 * agent id. ShowDetails later uses the stored work item id to load the item again and name its
 * main item in the message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailNoAgentAddress : HistoryItemBase
{
    #region Definition

    private const int Id                                  = 5055;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Error;

    public HistoryItemSendEmailNoAgentAddress() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    #region Data

    /// <summary>
    /// AgentId is nullable because RecordAsync accepts a null agent id, although Record takes a
    /// non-nullable string.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
        public required string TemplateId { get; set; }

        public string? TemplateName { get; set; }
        public required string WorkItemFullId { get; set; }
        public string? AgentId { get; set; }
    }

    #endregion Data

    #region Record

    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, EmailTemplate template, WorkItem workItem, string? agentId, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title        = title,
            TemplateId   = template.Id,
            TemplateName = template.Name,
            WorkItemFullId = workItem.FullId,
            AgentId      = agentId
        };
        return RecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    #endregion Record

    #region Display

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        => "No agent email";
    /// <summary>
    /// Synchronous counterpart of RecordAsync. It stores the same fields and passes null ahead of
    /// the payload.
    /// </summary>
    public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, WorkItem workItem, string agentId)
    {
    	var data = new Data
    	{
    		Title = title,
    		TemplateId = template.Id,
    		TemplateName = template.Name,
    		WorkItemFullId = workItem.FullId,
    		AgentId = agentId
    	};
    	return Record(context, Id, ItemClass, null, data);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload leaves the title prefix empty.
        return $"{data?.Title}: Cannot determine agent e-mail address.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // The work item is reloaded by id at display time. If it cannot be obtained or is not a
        // WorkItem, the processing item part of the message is left blank.
        WorkItem? workItem = ObjectFabric.GetObject(data.WorkItemFullId, context, false) as WorkItem;

        return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] requires to send e-mail to agent '{data.AgentId}' which cannot be determined for processing item: {workItem?.MainItemFullId}.";
    }

    #endregion Display
}
