/*
 * History entry of class Error, id 5017, recorded when an e-mail template yields no 'To' address.
 * Record and RecordAsync store the title and the template's id and name as a Data payload.
 * ShowTitle and ShowDetails read that payload back to build the displayed text, and
 * OnGetShortError supplies a fixed short label.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailNoAddress : HistoryItemBase
{
    #region Definition

    private const int Id                                  = 5017;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Error;

    public HistoryItemSendEmailNoAddress() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    #region Data

    /// <summary>
    /// Payload stored with the event. Title and TemplateId must be set on creation, while
    /// TemplateName may be null.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
        public required string TemplateId { get; set; }

        public string? TemplateName { get; set; }
    }

    #endregion Data

    #region Record

    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, EmailTemplate template,
                                                 CancellationToken ct = default)
    {
        Data data = new()
        {
            Title        = title,
            TemplateId   = template.Id,
            TemplateName = template.Name
        };
        return RecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    #endregion Record

    #region Display

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        => "No TO email";
    /// <summary>
    /// Synchronous counterpart of RecordAsync. It builds the same payload and passes null in the
    /// argument before it.
    /// </summary>
    public static HistoryEvent Record(DataContext context, string title, EmailTemplate template)
    {
       var data = new Data
       {
          Title = title,
          TemplateId = template.Id,
          TemplateName = template.Name,
       };
       return Record(context, Id, ItemClass, null, data);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // If the payload cannot be read, data is null and the title starts with an empty prefix,
        // giving ": Cannot determine 'To' e-mail address."
        Data? data = GetData<Data>(historyEvent);
        return $"{data?.Title}: Cannot determine 'To' e-mail address.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Without a payload no details are shown.
        if (data == null)
            return null;
        return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] does not contain the address 'To'.";
    }

    #endregion Display
}
