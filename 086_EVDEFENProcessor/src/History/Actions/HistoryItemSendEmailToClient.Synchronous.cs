/*
 * History entry written when an email addressed to the client is queued, under event id 5015. Only
 * the title and the email id are stored. The recipients, subject and sender are read from the
 * Email reloaded when the details are shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemSendEmailToClient : HistoryItemBase
    {
        private const int Id = 5015;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.EmailQueueManager;

        public HistoryItemSendEmailToClient() : base(Id, ItemClass, SpecialIndicatorEnum.Additional) { }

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
            // The title text matches the predefined-address entry, so the two entries differ only
            // in their id and details.
            return $"{data?.Title}: E-mail placed to queue.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // The details are empty when the Email can no longer be loaded, even though the
            // payload exists.
            Email? email = ObjectFabric.GetObject<Email>(data.EmailId.ToString(), context);
            if (email == null) return null;

            return $"E-mail placed to queue for sending to client address '{email.To}'.\nSubject: {email.Subject}\nCC:      {email.CC}\nBCC:     {email.BCC}\nSender:  {email.FromEmail}({email.FromEmail})";
        }

        public class Data
        {
            public required string Title { get; set; }
            public long EmailId { get; set; }
        }
    }
}
