namespace EVDEFEN.Guard.Base;

/// <summary>
/// Target format for rendering problem and exception text.
/// </summary>
public enum NotificationTypeEnum
{
    Email,
    Web,
    Telegram,
    Html = Web,
    // the names below are used by callers in this tree
    HTML = Html,
    // used by 074 detector presenters
    Browser = Web,
    CLI = 3,
    Json = 4,
    Plain = 5,
}
