using System;

namespace EVDEFEN.Mail.Notifications;

/// <summary>
/// Flags: a subscription or an event may name several delivery methods at once.
/// </summary>
[Flags]
public enum NotificationMethodTypeEnum
{
   None = 0,
   Email = 1,
   Sms = 2
}
