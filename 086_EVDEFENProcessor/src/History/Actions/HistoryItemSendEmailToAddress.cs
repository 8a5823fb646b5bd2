/*
 * Info-class history entry, id 5014, flagged with the SendEmail special indicator. It stores only
 * a title and the id of the queued e-mail. Record and RecordAsync use the fast recording path and
 * return no event, and ShowDetails loads the e-mail by that id to show its recipients, subject and
 * sender.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail;

namespace EVDEFEN.Processor.History.Actions;

/// <summary>
/// History item that represents the act of sending an email to a specific, predefined, address.
/// This is used when the email destination is determined by the email template, and not a parameter given for
/// sending the email.
/// </summary>
public class HistoryItemSendEmailToAddress : HistoryItemBase
{
    #region Definition

    private const int Id                                  = 5014;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Info;

    public HistoryItemSendEmailToAddress() : base(Id, ItemClass, SpecialIndicatorEnum.SendEmail)
    {
    }

    #endregion Definition

    #region Data

    /// <summary>
    /// Only the e-mail id is kept, so the details depend on the e-mail still being loadable.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
        public long EmailId { get; set; }
    }

    #endregion Data

    #region Record

    public static Task RecordAsync(DataContext context, string title, long emailId, CancellationToken ct)
    {
        Data data = new()
        {
            Title        = title,
            EmailId      = emailId,
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    #endregion Record

    #region Display

    /// <summary>
    /// Synchronous form of RecordAsync. It goes through FastRecord and returns nothing.
    /// </summary>
    public static void Record(DataContext context, string title, long emailId)
    {
        Data data = new Data
        {
            Title = title,
            EmailId = emailId,
        };
        FastRecord(context, Id, ItemClass, null, data);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload yields ": E-mail placed to queue."
        return $"{data?.Title}: E-mail placed to queue.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The numeric id is converted to its string form for the lookup. If no e-mail is found, no
        // details are shown rather than partial ones.
        Email? email = ObjectFabric.GetObject<Mail.Email>(data.EmailId.ToString(), context, false);
        if (email == null)
            return null;

        return $"E-mail placed to queue for sending to predefined address '{email.To}'.\n" +
               $"Subject: {email.Subject}\n" +
               $"CC:      {email.CC}\n" +
               $"BCC:     {email.BCC}\n" +
               $"Sender:  {email.FromEmail}({email.FromEmail})";
    }

    #endregion Display
}
