/*
 * History entry of class Error, id 5018, recorded when a template is to be sent to a client whose
 * e-mail address cannot be determined. Both record methods store the title, the template id and
 * name, and the work item's full id. The display methods read that payload back, and ShowDetails
 * reloads the work item to report its main item id.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailNoClientAddress : HistoryItemBase
{
    #region Definition

    private const int Id                                  = 5018;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Error;

    public HistoryItemSendEmailNoClientAddress() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    #region Data

    /// <summary>
    /// TemplateName is optional; the other three members are required when the payload is created.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
        public required string TemplateId { get; set; }

        public string? TemplateName { get; set; }
        public required string WorkItemFullId { get; set; }
    }

    #endregion Data

    #region Record

    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, EmailTemplate template, WorkItem workItem, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title         = title,
            TemplateId    = template.Id,
            TemplateName  = template.Name,
            WorkItemFullId = workItem.FullId,
        };
        return RecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    #endregion Record

    #region Display

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        => "No client email";
    /// <summary>
    /// Synchronous form of RecordAsync, storing the same payload with null passed before it.
    /// </summary>
    public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, WorkItem workItem)
    {
        Data data = new Data
        {
            Title = title,
            TemplateId = template.Id,
            TemplateName = template.Name,
            WorkItemFullId = workItem.FullId,
        };
        return Record(context, Id, ItemClass, null, data);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // When the payload is missing, the title begins with ": " and has no title text.
        return $"{data?.Title}: Cannot determine client e-mail address.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // The lookup happens at display time. A work item that can no longer be found leaves the
        // main item id empty in the text.
        WorkItem? workItem = ObjectFabric.GetObject(data.WorkItemFullId, context, false) as WorkItem;

        return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] requires to send e-mail to client but it cannot be determined for processing item: {workItem?.MainItemFullId}.";

    }

    #endregion Display
}
