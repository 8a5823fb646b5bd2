namespace EVDEFEN.News.Base;

/// <summary>
/// Persisted by name in the NewsType column, so existing rows depend on these names.
/// </summary>
public enum NewsTypeEnum
{
    News,
    Warning,
    // the names below are used by callers in this tree
    Notification = 2,
    Info = Notification,
}
