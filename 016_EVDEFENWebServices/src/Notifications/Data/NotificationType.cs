/*
 * Kind of feed row; Unknown is used for news types other than notification or warning.
 */
namespace EVDEFEN.Web.Services.Notifications.Data
{
    public enum NotificationType
    {
        Unknown,

        Problem,

        News,

        Warning
    }
}
