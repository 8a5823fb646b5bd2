/*
 * Categories a notification can carry; only System exists.
 */
namespace EVDEFEN.Mail.Notifications;

public enum NotificationCategoryEnum
{
   System
}
