/*
 * Levels a notification can carry; only Info exists.
 */
namespace EVDEFEN.Mail.Notifications;

public enum NotificationLevelEnum
{
   Info
}
