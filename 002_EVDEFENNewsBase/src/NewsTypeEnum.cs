namespace EVDEFEN.News.Base;

/// <summary>
/// Persisted by name in the NewsType column, so existing rows depend on these names.
/// </summary>
public enum NewsTypeEnum
{
    News,
    Warning
}
