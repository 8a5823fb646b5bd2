/*
 * Sends a notification email to the address stored in one subscription instead of the To, Cc and
 * Bcc of the notification data. Both constructors reject a null subscription or one whose
 * MethodType lacks the Email flag, so OnSend can rely on having an email subscription.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Mail.Notifications;

public class SubscriptionSystemEmailMethod : SystemEmailMethod
{
   public NotificationSubscription Subscription { get; set; }


   public SubscriptionSystemEmailMethod(NotificationSubscription subscription)
      : base()
   {
      ArgumentNullException.ThrowIfNull(subscription
         , $"'{nameof(subscription)}' parameter can't be null");

      if ((subscription.MethodType & NotificationMethodTypeEnum.Email) != NotificationMethodTypeEnum.Email)
         throw new ArgumentException($"{nameof(subscription)} parameter have to have Email Method");

      Subscription = subscription;
   }

   public SubscriptionSystemEmailMethod(string sendFromName, string sendFromAddress, MailPriority priority
      , NotificationSubscription subscription) : base()
   {
      ArgumentNullException.ThrowIfNull(subscription
         , $"'{nameof(subscription)}' parameter can't be null");

      if ((subscription.MethodType & NotificationMethodTypeEnum.Email) != NotificationMethodTypeEnum.Email)
         throw new ArgumentException($"{nameof(subscription)} parameter have to have Email Method");

      Subscription = subscription;
   }

   protected override bool OnSend(DataContext context, Dictionary<string, string> values, NotificationData data)
   {
      // Reading Data loads and parses the subscriber JSON. With no subscriber data the address is
      // null, and it is passed on as the recipient.
      string email = Subscription.Data?.Email;

      var te = new EmailNotificationSystemEmail();
      // Cc and Bcc are sent blank. Result keeps the returned Email for the caller, and a null
      // result makes the send report false.
      Result = te.Send(context, values, data.Subject, data.Creator, email, "", "", data.SafeInterval, data.TemplateName, data.Priority, data.SendFromName, data.SendFromAddress);

      return Result != null;
   }

   protected override async Task<bool> OnSendAsync(DataContext context, Dictionary<string, string> values, NotificationData data, CancellationToken ct)
   {
      string email = Subscription.Data?.Email;

      var sender = new EmailNotificationSystemEmail();
      // The send runs synchronously before the completed task is awaited, and ct is not passed on.
      Result = await Task.FromResult(sender.Send(context, values, data.Subject, data.Creator, email, "", "", data.SafeInterval,
          data.TemplateName, data.Priority, data.SendFromName, data.SendFromAddress)).ConfigureAwait(false);

      return Result != null;

   }
}
