namespace EVDEFEN.Mail.Notifications;

/// <summary>
/// Subscriber details kept as JSON (with the concrete type name) in NotificationSubscription.Data.
/// </summary>
public abstract class SubscriberDataBase
{
   /// <summary>
   /// Address the subscription's e-mails go to.
   /// </summary>
   public abstract string Email { get; }

   public abstract SubscribtionTypeEnum SubscriptionType { get; }
}
