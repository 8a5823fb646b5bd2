namespace EVDEFEN.Mail.Notifications;

/// <summary>
/// Kind of subscriber behind NotificationSubscription.Data; Undefined when no data is set.
/// </summary>
public enum SubscribtionTypeEnum
{
   Undefined,
   Client
}
