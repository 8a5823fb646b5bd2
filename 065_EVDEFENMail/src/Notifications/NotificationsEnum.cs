namespace EVDEFEN.Mail.Notifications;

/// <summary>
/// Events a subscription can be made for. Stored by name in NotificationSubscription.Notification.
/// </summary>
public enum NotificationsEnum
{
   SystemEmail,
   Error,
   Fatals,
   AgentNotFound,
   AutoEmailAgentNotFound,
   WriteDataToTransferFieldActionEmail,
   TaskInstanceStoppedSystemEmail,
   SystemAdminNotifyTaskInstanceStopped,
   SchemeInstanceStopped
}
