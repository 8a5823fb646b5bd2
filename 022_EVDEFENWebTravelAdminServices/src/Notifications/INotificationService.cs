/*
 * Sends a new-message notification for an issue to each listed e-mail address.
 */
using System.Collections.Generic;
using EVDEFEN.Support.DataFabric;

namespace EVDEFEN.Web.TravelAdmin.Services.Notifications
{
    public interface INotificationService
    {
        void SendNewMessageNotification(Issue issue, IList<string> emails);
    }
}
