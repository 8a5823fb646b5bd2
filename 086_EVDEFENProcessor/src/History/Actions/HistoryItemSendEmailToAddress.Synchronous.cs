/*
 * History entry written when an email to a predefined address is queued, under event id 5014. Only
 * the title and the email id are stored. ShowDetails reloads the Email by that id at display time
 * to list the recipients, subject and sender.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemSendEmailToAddress : HistoryItemBase
    {
        private const int Id = 5014;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.EmailQueueManager;

        public HistoryItemSendEmailToAddress() : base(Id, ItemClass, SpecialIndicatorEnum.Additional) { }

        public static void Record(DataContext context, string title, long emailId)
        {
            Data data = new Data
            {
                Title = title,
                EmailId = emailId,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // A missing payload still yields a title, starting with ": ".
            return $"{data?.Title}: E-mail placed to queue.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // Returns no details when the stored email id no longer resolves to an Email.
            Email? email = ObjectFabric.GetObject<Email>(data.EmailId.ToString(), context);
            if (email == null) return null;

            return $"E-mail placed to queue for sending to predefined address '{email.To}'.\nSubject: {email.Subject}\nCC:      {email.CC}\nBCC:     {email.BCC}\nSender:  {email.FromEmail}({email.FromEmail})";
        }

        public class Data
        {
            public required string Title { get; set; }
            public long EmailId { get; set; }
        }
    }
}
