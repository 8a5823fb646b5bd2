/*
 * Notification kinds, where Unknown is zero, followed by problem, news and warning.
 */
namespace EVDEFEN.Web.Services.Notifications.Data;

public enum NotificationType
{
	Unknown = 0,
	Problem = 1,
	News = 2,
	Warning = 3
}
