/*
 * Stores one subscription to a notification and the delivery methods it uses, and offers static
 * queries over the stored subscriptions. The subscriber details live in a lazily loaded JSON
 * column. The Data property loads that column on first read and turns it into a SubscriberDataBase
 * of the concrete type named in the JSON. Queries go through ObjectFabric with BackendParameter
 * filters, and three of the four queries leave out disabled subscriptions by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail.Notifications;

[DbBackendTable("NotificationSubscription")]
[DataContract]
public class NotificationSubscription : PersistentObject
{
   public NotificationSubscription(bool editMode) : base(editMode)
   { }

   public NotificationSubscription() : base(true)
   { }

   public override string Id
   {
      get => SubscriptionId.ToString();
      // Convert.ToInt64 throws for text that is not a whole number, and a null string gives 0.
      protected set => SubscriptionId = Convert.ToInt64(value);
   }

   public override List<BackendParameter> GetSelectParameters(string tableName)
   {
      // Loads the row by its key, which is SubscriptionId under the column name Id.
      var prms = new List<BackendParameter>
      {
         new BackendParameter("Id", SubscriptionId)
      };
      return prms;
   }


   [DbBackendColumn("Id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
   [DataMember]
   public long SubscriptionId { get; set; }

   [DbBackendColumn("Notification", ConvertTo = typeof(string), Order = 2, MaxLength = 100)]
   [DataMember]
   public NotificationsEnum Notification { get; set; }

   [DbBackendColumn("Method", Order = 10, ConvertTo = typeof(string), MaxLength = 30)]
   [DataMember]
   public NotificationMethodTypeEnum MethodType { get; set; }


   [DbBackendColumn("Type", ConvertTo = typeof(string), Order = 15, MaxLength = 30)]
   [DataMember]
   public SubscribtionTypeEnum Type { get; protected set; }


   [DbBackendColumn("Data", Order = 20, LazyLoadImplemented = true)]
   private string data { get; set; }
   public bool IsdataLoaded { get; private set; }

   [DataMember]
   public SubscriberDataBase Data
   {
      get
      {
         if (!IsdataLoaded)
         {
            // Runs once per instance. After this IsdataLoaded stays true, so later reads use the
            // loaded string without loading it again.
            ObjectFabric.FillLazyLoadProperty(this, nameof(data), null);
            IsdataLoaded = true;
         }

         if (!string.IsNullOrWhiteSpace(data))
         {

            // The JSON is parsed again on every read, with type names honoured. A change to the
            // returned object is stored only by assigning that object back to Data, which
            // serializes it again.
            return (SubscriberDataBase)JsonHelper.JsonToObject(data, new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects });
         }

         return null;
      }
      set
      {
         // Type follows the subscriber's SubscriptionType, or Undefined for null. Marking the data
         // as loaded keeps a later read from lazy-loading over the value just set.
         Type = value == null ? SubscribtionTypeEnum.Undefined : value.SubscriptionType;
         if (value != null) data = JsonHelper.ObjectToJson(value, new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects });
         IsdataLoaded = true;
      }
   }


   [DbBackendColumn("Disabled", Order = 30)]
   [DataMember]
   public bool IsDisabled { get; set; }

   /// <summary>
   /// Disabled subscriptions are left out.
   /// </summary>
   public static async Task<List<NotificationSubscription>> GetSubscriptionsForNotificationAsync(DataContext context, NotificationsEnum notification, CancellationToken ct)
   {
      var searchParams = new List<BackendParameter>
      {
         new BackendParameter("Notification", notification),
         new BackendParameter("disabled", false)
      };
      return (await ObjectFabric.SearchObjectsAsync<NotificationSubscription>(searchParams, context, false, ct).ConfigureAwait(false)).ToList();
   }

   public static List<NotificationSubscription> GetSubscriptionsForNotification(DataContext context, NotificationsEnum notification, bool returnDisabled = false)
   {
      var searchParams = new List<BackendParameter>
      {
         new BackendParameter("Notification", notification)
      };

      if (!returnDisabled)
      {
         // With returnDisabled true, no disabled filter is added, so enabled and disabled
         // subscriptions come back together.
         searchParams.Add(new BackendParameter("disabled", false));
      }

      return ObjectFabric.SearchObjects<NotificationSubscription>(searchParams, context, false).ToList();
   }

   public static async Task<List<NotificationsEnum>> GetAvailableNotificationsAsync(DataContext context, bool returnDisabled = false)
   {
      var searchParams = new List<BackendParameter>();

      if (!returnDisabled)
      {
         searchParams.Add(new BackendParameter("disabled", false));
      }
      var cc = await ObjectFabric.SearchObjectsAsync<NotificationSubscription>(searchParams, context, false, CancellationToken.None).ConfigureAwait(false);
      // The result has one entry per subscription, so a notification with three subscriptions
      // appears three times.
      return cc.Select(x => x.Notification).ToList();
   }

   public static async Task<List<(NotificationsEnum eventName, NotificationMethodTypeEnum methodType)>> GetSubscribedNotificationForEmail(DataContext context, string appUserId)
   {
      // No disabled filter is added here, so the user's disabled subscriptions are included.
      var searchParams = new List<BackendParameter>
      {
         new BackendParameter("appUserId", appUserId)
      };
      var cc = await ObjectFabric.SearchObjectsAsync<NotificationSubscription>(searchParams, context, false, CancellationToken.None).ConfigureAwait(false);
      return cc.Select(x => (x.Notification, x.MethodType)).ToList();
   }
}
