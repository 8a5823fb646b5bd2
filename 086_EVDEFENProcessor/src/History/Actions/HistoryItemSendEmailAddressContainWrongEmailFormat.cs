/*
 * Records an Error entry, Id 5128, saying an email template contains an address in the wrong
 * format. It stores the title, the template id and name, and the To, Cc and Bcc strings.
 * RecordAsync and Record build the same Data, and both return the created event. ShowTitle shows
 * the title, and ShowDetails names the template and lists the recipients.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailAddressContainWrongEmailFormat : HistoryItemBase
{
    private const int Id = 5128;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemSendEmailAddressContainWrongEmailFormat()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// template must not be null, since its Id and Name are read. The address strings are stored as
    /// given.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, string title, EmailTemplate template, string to, string cc,
        string bcc, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title = title,
            TemplateId = template.Id,
            TemplateName = template.Name,
            To = to,
            Cc = cc,
            Bcc = bcc
        };

        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, string to, string cc, string bcc)
    {
    	var res = new Data
    	{
    		Title = title,
    		TemplateId = template.Id,
    		TemplateName = template.Name,
    		To = to,
    		Cc = cc,
    		Bcc = bcc
    	};
    	return Record(context, Id, ItemClass, null, res);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"{data?.Title}: Wrong email address";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // To is always printed, even when blank, while the Cc and Bcc lines appear only when they
        // hold non-whitespace text. Example: To "a", Cc "", Bcc "b" gives "To: a" and "Bcc: b"
        // after the template line.
        return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] contains the wrong email format address.\n" +
               $"To: {data.To}\n" +
               (string.IsNullOrWhiteSpace(data.Cc) ? "" : $"Cc: {data.Cc}\n") +
               (string.IsNullOrWhiteSpace(data.Bcc) ? "" : $"Bcc: {data.Bcc}\n");
    }

    public class Data
    {
        /// <summary>
        /// Every field here is optional, so an event can be stored with any of them left null.
        /// </summary>
        public string? Title { get; set; }
        public string? TemplateId { get; set; }
        public string? TemplateName { get; set; }
        public string? To { get; set; }
        public string? Cc { get; set; }
        public string? Bcc { get; set; }
    }
}
