/*
 * Subscriber data keyed by an ApplicationUser Guid; Email opens a new DataContext on each read,
 * loads that user and returns its email, or null if no user comes back. SubscriptionType is always
 * Client.
 */
using System;
using BrivoLio;
using EVDEFEN.Mail.Notifications;

namespace EVDEFEN.Security.Notifications
{
    public class ApplicationUserSubscriberData : SubscriberDataBase
    {
        public override string Email
        {
            get
            {
                using (var context = new DataContext())
                {
                    var user = ObjectFabric.GetObject<ApplicationUser>(ApplicationUser.ToString(), context, false);
                    return user?.Email;
                }
            }
        }

        public Guid ApplicationUser { get; set; }

        public override SubscribtionTypeEnum SubscriptionType => SubscribtionTypeEnum.Client;
    }
}
