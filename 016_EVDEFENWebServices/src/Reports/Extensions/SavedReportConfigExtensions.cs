/*
 * Extension methods on a saved report config that read, sync and change its delivery list. Every
 * change goes through FindDeliveryIndex, which compares deliveries by a text key from
 * GetDeliveryHashToCompare rather than by reference, so a delivery built fresh from user data can
 * match a stored one. UpdateDeliveriesAsync reconciles the whole list, while the subscriber
 * methods add, test or remove a single user's SubscriptionDelivery.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using EVDEFEN.Security;
using BrivoLio;
using BelbeRix;

using System;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Web.Services.Reports.Data;
using ReportDelivery = EVDEFEN.Web.Services.Reports.Data.ReportDelivery;
using EVDEFEN.Reports.V2;

namespace EVDEFEN.Web.Services.Reports.Extensions
{
    public static class SavedReportConfigExtensions
    {
        public static async Task<IList<DeliveryBase>> GetDeliveriesAsync(this SavedReportConfig savedReportConfig, DataContext context, CancellationToken ct)
        {
            var deliveries = await savedReportConfig.GetConfigDeliveriesAsync(context, ct).ConfigureAwait(false);

            // ToList gives a fresh mutable list, which UpdateDeliveriesAsync relies on when it
            // removes matched entries.
            return deliveries.Select(n => n.Delivery).ToList();
        }

        public static async Task UpdateDeliveriesAsync(this SavedReportConfig savedReportConfig, ReportDelivery reportDelivery, DataContext context, CancellationToken ct)
        {
            var newDeliveries = reportDelivery.GetDeliveries();
            var oldDeliveries = await GetDeliveriesAsync(savedReportConfig, context, ct).ConfigureAwait(false);

            // Each new delivery that matches an old one consumes that old entry, and unmatched
            // ones are added. For old [A, B] and new [B, C], B removes old B, C is added, and A is
            // deleted below. A duplicate in the new list finds no old entry left and is added
            // again.
            foreach (var newDelivery in newDeliveries)
            {
                int deliveryIndex = FindDeliveryIndex(newDelivery, oldDeliveries);

                if (deliveryIndex != -1)
                    oldDeliveries.RemoveAt(deliveryIndex);
                else
                    await savedReportConfig.AddDeliveryAsync(context, newDelivery, ct).ConfigureAwait(false);
            }

            // Whatever was not matched is no longer wanted and is deleted.
            foreach (var oldDelivery in oldDeliveries)
            {
                await savedReportConfig.DeleteDeliveryAsync(context, oldDelivery, ct).ConfigureAwait(false);
            }
        }

        public static async Task AddSubscriberAsync(this SavedReportConfig savedReportConfig, ApplicationUser user, DataContext context, CancellationToken ct)
        {
            var deliveries = await savedReportConfig.GetDeliveriesAsync(context, ct).ConfigureAwait(false);

            // The key of this delivery is the user id when that id is non-empty, so the email only
            // matters for the stored record.
            var newDelivery = new SubscriptionDelivery(Guid.Parse(user.Id)) { Email = user.Email };
            var deliveryIndex = FindDeliveryIndex(newDelivery, deliveries);
            if (deliveryIndex == -1)
            {
                await savedReportConfig.AddDeliveryAsync(context, newDelivery, ct).ConfigureAwait(false);
            }
        }

        public static async Task<bool> IsSubscribedAsync(this SavedReportConfig savedReportConfig, string currentUserId, DataContext context, CancellationToken ct)
        {
            var deliveries = await savedReportConfig.GetDeliveriesAsync(context, ct).ConfigureAwait(false);

            // Only the user id is set, since the key ignores the email whenever the id is
            // non-empty. Guid.Parse throws if currentUserId is not a GUID.
            var newDelivery = new SubscriptionDelivery(Guid.Parse(currentUserId));

            int deliveryIndex = FindDeliveryIndex(newDelivery, deliveries);
            return deliveryIndex != -1;
        }

        public static async Task RemoveSubscriberAsync(this SavedReportConfig savedReportConfig, ApplicationUser user, DataContext context, CancellationToken ct)
        {
            var deliveries = await savedReportConfig.GetDeliveriesAsync(context, ct).ConfigureAwait(false);

            var delivery = new SubscriptionDelivery(Guid.Parse(user.Id)) { Email = user.Email };
            var deliveryIndex = FindDeliveryIndex(delivery, deliveries);
            if (deliveryIndex != -1)
            {
                // The stored instance is deleted, not the freshly built one, which only matched by
                // key.
                await savedReportConfig.DeleteDeliveryAsync(context, deliveries[deliveryIndex], ct).ConfigureAwait(false);
            }
        }

        static int FindDeliveryIndex(DeliveryBase delivery, IList<DeliveryBase> deliveries)
        {
            var deliveryHashToCompare = GetDeliveryHashToCompare(delivery);

            // Returns the first match only, or -1 when no delivery has the same key.
            for (int i = 0; i < deliveries.Count; i++)
                if (deliveryHashToCompare == GetDeliveryHashToCompare(deliveries[i]))
                    return i;

            return -1;
        }

        static string GetDeliveryHashToCompare(DeliveryBase delivery)
        {
            // Cases are tried from top to bottom, and the key carries no type. An EmailDelivery
            // and a SubscriptionEmailDelivery with the same addresses, in any letter case,
            // therefore compare equal.
            switch (delivery)
            {
                case SubscriptionEmailDelivery deliveryCast:
                    return (deliveryCast.Emails ?? Array.Empty<string>()).JoinString("|").ToUpper();
                case SubscriptionDelivery deliveryCast:
                    if (deliveryCast.ApplicationUserId != Guid.Empty)
                        return deliveryCast.ApplicationUserId.ToString().ToUpper();
                    if (deliveryCast.Email.IsNotEmpty())
                        return deliveryCast.Email.ToUpper();
                    return string.Empty;
                case SingleEmailDelivery deliveryCast:
                    return deliveryCast.Email?.ToUpper() ?? string.Empty;
                case EmailDelivery deliveryCast:
                    return (deliveryCast.Emails ?? Array.Empty<string>()).JoinString("|").ToUpper();
                default:
                    throw new Exception("Unsupported delivery type: {nameof(delivery)}.");
            }
        }
    }
}
