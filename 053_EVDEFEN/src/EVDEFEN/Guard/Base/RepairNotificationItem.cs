namespace EVDEFEN.Guard.Base;

/// <summary>
/// Queue item carrying one repair step.
/// </summary>
public class RepairNotificationItem : INotificationItem
{
    public RepairNotificationItem(RepairNotification notification)
    {
        Notification = notification;
    }

    public RepairNotification Notification { get; }

    public long ProblemId => Notification.ProblemId;
}
