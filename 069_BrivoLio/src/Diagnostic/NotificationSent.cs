namespace BrivoLio.Diagnostic
{
    /// <summary>
    /// Record of one notification sent about a discovered problem: when, through which channel and
    /// to whom.
    /// </summary>
    public class NotificationSent
    {
        public DateTime Moment { get; set; }
        public string Channel { get; set; }
        public string Recipient { get; set; }
    }
}
