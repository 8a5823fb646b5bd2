namespace BrivoLio.Diagnostic
{
    /// <summary>
    /// Record of one notification sent about a discovered problem: through which channel, when,
    /// to whom, and a note (e-mail id and subject, or why nothing could be sent).
    /// </summary>
    public class NotificationSent
    {
        public NotificationSent()
        {
        }

        public NotificationSent(NotificationTypeEnum type, DateTime sent, string recipients, string note)
        {
            Type = type;
            Sent = sent;
            Recipients = recipients;
            Note = note;
        }

        public NotificationTypeEnum Type { get; set; }
        public DateTime Sent { get; set; }
        public string Recipients { get; set; }
        public string Note { get; set; }
    }
}
