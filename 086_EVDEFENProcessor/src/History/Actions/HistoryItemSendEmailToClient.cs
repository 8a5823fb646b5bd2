/*
 * Info-class history entry, id 5015, marked with the SendEmail special indicator, that records a
 * queued e-mail by title and e-mail id. Its record and display methods work like
 * HistoryItemSendEmailToAddress, differing only in the id and in wording that refers to the client
 * address.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail;

namespace EVDEFEN.Processor.History.Actions;

/// <summary>
/// History item that represents the act of sending an email to a client defined in the work item.
/// </summary>
public class HistoryItemSendEmailToClient : HistoryItemBase
{
    #region Definition

    private const int Id                                  = 5015;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Info;

    public HistoryItemSendEmailToClient() : base(Id, ItemClass, SpecialIndicatorEnum.SendEmail)
    {
    }

    #endregion Definition

    #region Data

    /// <summary>
    /// EmailId is 0 when not set; Title is required.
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
    /// Synchronous form of RecordAsync. It uses FastRecord with null passed before the payload and
    /// returns no event.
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
        // With no payload the title prefix is empty.
        return $"{data?.Title}: E-mail placed to queue.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The e-mail is looked up by the stored id as a string. Details are null when either the
        // payload or the e-mail is missing; otherwise they list To, Subject, CC, BCC and sender.
        Email? email = ObjectFabric.GetObject<Mail.Email>(data.EmailId.ToString(), context, false);
        if (email == null)
            return null;

        return $"E-mail placed to queue for sending to client address '{email.To}'.\n" +
               $"Subject: {email.Subject}\n" +
               $"CC:      {email.CC}\n" +
               $"BCC:     {email.BCC}\n" +
               $"Sender:  {email.FromEmail}({email.FromEmail})";
    }

    #endregion Display
}
