/*
 * Records an Error entry, Id 5039, for the case where a template requires sending the email
 * divided by passengers but no divide objects can be found. RecordAsync stores the template id and
 * name and the work item's FullId. ShowDetails later loads the work item again from that id to
 * print its MainItemFullId.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailCantSendDivided : HistoryItemBase
{
    private const int Id = 5039;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemSendEmailCantSendDivided()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, string title, EmailTemplate template, WorkItem workItem,
        CancellationToken ct)
    {
        Data data = new()
        {
            Title = title,
            TemplateId = template.Id,
            TemplateName = template.Name,
            WorkItemFullId = workItem.FullId
        };

        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);

        return $"{data?.Title}: Cannot send divided email.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The lookup runs each time details are shown, so the text reflects the item as it is at
        // that moment. If the object is not found or is not a WorkItem, the as-cast yields null
        // and the id in the message is blank.
        WorkItem? baseWorkItem = ObjectFabric.GetObject(data.WorkItemFullId, context, false) as WorkItem;

        return
            $"E-mail template '{data.TemplateName}' [{data.TemplateId}] requires to send e-mail as divided by passengers but it cannot find divide objects for processing item: {baseWorkItem?.MainItemFullId}.";
    }

    public class Data
    {
        public required string Title { get; set; }
        public required string TemplateId { get; set; }
        public string? TemplateName { get; set; }
        public required string WorkItemFullId { get; set; }
    }
}
