/*
 * Defines a fixed set of notification events and sends each one by email to its stored
 * subscriptions and, optionally, to an external set of recipients. Events are looked up in a
 * static set whose equality rests only on the event enum value, so GetNotificationEvent finds an
 * instance by value. Notify and NotifyAsync both load the enabled subscriptions for the event and
 * send one subscription email for each subscription with the Email flag. They then send the
 * external copy through SystemEmailMethod. The same NotificationData is read by every send in a
 * call, so defaults that Notify writes into it also reach the external copy.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.Notifications;



public sealed class NotificationEvent
{
   /// <summary>
   /// Because Equals and GetHashCode compare only Event, a second entry with an enum value already
   /// present would be dropped from the set. An enum value not listed here makes
   /// GetNotificationEvent return null.
   /// </summary>
   public static readonly HashSet<NotificationEvent> Events =
   [
      new (NotificationsEnum.WriteDataToTransferFieldActionEmail, "Can't update Db fields in Transfer", NotificationMethodTypeEnum.Email, NotificationCategoryEnum.System, ApplicationUserRoleEnum.Developer),
      new (NotificationsEnum.AgentNotFound, "Agent not found", NotificationMethodTypeEnum.Email, NotificationCategoryEnum.System, ApplicationUserRoleEnum.Developer),
      new (NotificationsEnum.TaskInstanceStoppedSystemEmail,"Processing of Task has been stopped.", NotificationMethodTypeEnum.Email, NotificationCategoryEnum.System, ApplicationUserRoleEnum.SchemeEditor),
      new (NotificationsEnum.SchemeInstanceStopped,"Scheme instance stopped", NotificationMethodTypeEnum.Email, NotificationCategoryEnum.System, ApplicationUserRoleEnum.SchemeEditor)
   ];

   private NotificationEvent(NotificationsEnum evnt, string name, NotificationMethodTypeEnum supportedMethodTypes, NotificationCategoryEnum category, ApplicationUserRoleEnum userRoles, NotificationLevelEnum level = NotificationLevelEnum.Info)
   {
      Event = evnt;
      Name = name;
      Category = category;
      Level = level;
      SupportedMethodTypes = supportedMethodTypes;
      UserRoles = userRoles;
   }

   public NotificationsEnum Event { get; }

   public string Name { get; }

   public NotificationCategoryEnum Category { get; }

   public NotificationLevelEnum Level { get; }

   public NotificationMethodTypeEnum SupportedMethodTypes { get; }

   public ApplicationUserRoleEnum UserRoles { get; set; }

   public List<NotificationMethodBase> Notify(DataContext context,
      Dictionary<string, string> values,
      NotificationData data,
      bool sendOnlyToSubscription)
   {
      List<NotificationMethodBase> notificationMethods = new ();

      //System email send
      var subs = NotificationSubscription.GetSubscriptionsForNotification(context, Event);

      // These assignments change the caller's NotificationData, so the defaults remain after the
      // call. The template name falls back to the enum name, for example AgentNotFound.
      if (string.IsNullOrWhiteSpace(data.TemplateName)) data.TemplateName = Event.ToString();
      if (string.IsNullOrWhiteSpace(data.To)) data.To = EmailSettings.SystemEmailAddressTo;
      if (string.IsNullOrWhiteSpace(data.Cc)) data.Cc = EmailSettings.SystemEmailAddressCc;
      if (string.IsNullOrWhiteSpace(data.Bcc)) data.Bcc = EmailSettings.SystemEmailAddressBcc;
      if (string.IsNullOrWhiteSpace(data.Creator)) data.Creator = DiagnosticHelper.AppName;

      foreach (var sub in subs)
      {
         // MethodType is tested as flags. A subscription with both Email and Sms therefore sends
         // its email and then throws NotImplementedException, which ends the loop after the
         // earlier sends are already done.
         if ((sub.MethodType & NotificationMethodTypeEnum.Email) == NotificationMethodTypeEnum.Email)
         {
            SubscriptionSystemEmailMethod method = new (sub);
            method.Send(context, values, data);
            notificationMethods.Add(method);
         }
         if ((sub.MethodType & NotificationMethodTypeEnum.Sms) == NotificationMethodTypeEnum.Sms)
         {
            throw new NotImplementedException();
         }
      }

      //External email send
      if (!sendOnlyToSubscription)
      {
         // Sent after all subscriptions. With two email subscriptions and sendOnlyToSubscription
         // false, the returned list holds three methods, with the external one last.
         var systemEmailMethod = new SystemEmailMethod();
         systemEmailMethod.Send(context, values, data);
         notificationMethods.Add(systemEmailMethod);
      }

      return notificationMethods;
   }

   /// <summary>
   /// Unlike Notify, this fills in no defaults, sends the external copy only when data.To is set,
   /// and returns only that method. Like Notify, it leaves out disabled subscriptions.
   /// </summary>
   public async Task<NotificationMethodBase?> NotifyAsync(DataContext context,
      Dictionary<string, string> values,
      NotificationData data,
      CancellationToken ct)
   {
      // A null values argument throws here, before any query or send.
      ArgumentNullException.ThrowIfNull(values
         , $"{nameof(values)} can't be null");

      //System email send
      var subs = await NotificationSubscription.GetSubscriptionsForNotificationAsync(context, Event, ct);

      foreach (var sub in subs)
      {
         if ((sub.MethodType & NotificationMethodTypeEnum.Email) == NotificationMethodTypeEnum.Email)
         {
            // Each subscription send is awaited in turn, so an exception stops the remaining
            // subscriptions and the external copy.
            var method = new SubscriptionSystemEmailMethod(sub);
            await method.SendAsync(context, values, data, ct);
         }
         if ((sub.MethodType & NotificationMethodTypeEnum.Sms) == NotificationMethodTypeEnum.Sms)
         {
            throw new NotImplementedException();
         }
      }

      //External email send
      if (!string.IsNullOrWhiteSpace(data.To))
      {
         var externalMethod = new SystemEmailMethod();
         await externalMethod.SendAsync(context, values, data, ct);
         return externalMethod;
      }

      return null;
   }

   public static NotificationEvent? GetNotificationEvent(NotificationsEnum evnt)
   {
      return Events.FirstOrDefault((x) => x.Event == evnt);
   }

   [SuppressMessage("Critical Code Smell", "S1206:\"Equals(object)\" and \"GetHashCode()\" should be overridden in pairs", Justification = "That is obsolete suggestion")]
   public override bool Equals(object obj)
   {
      var ev = obj as NotificationEvent;
      return ev != null && ev.Event == Event;
   }

   public bool Equals(NotificationEvent other)
   {
      // When other is null, other?.Event is a null nullable and the lifted comparison gives false.
      return Event == other?.Event;
   }

   public override int GetHashCode()
   {
      // The enum value itself is the hash, which matches Equals comparing only Event.
      return (int)Event;
   }

}
