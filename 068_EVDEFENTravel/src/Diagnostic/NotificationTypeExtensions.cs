using EVDEFEN.Guard.Base;

namespace EVDEFEN.Travel.Diagnostic;

/// <summary>
/// How the problems' notification texts are rendered for each kind of notification.
/// </summary>
public static class NotificationTypeExtensions
{
    /// <summary>
    /// Whether the links of the text must be full (external) addresses: a web notification is
    /// shown inside the admin site, so its links stay relative; an e-mail or a Telegram message
    /// is read outside it.
    /// </summary>
    public static bool UseExternalLinks(this NotificationTypeEnum notificationType) => notificationType != NotificationTypeEnum.Web;
}
