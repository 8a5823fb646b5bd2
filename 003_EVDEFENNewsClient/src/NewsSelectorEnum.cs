namespace EVDEFEN.News.Client;

/// <summary>
/// All ignores hide choices. Actual excludes hidden items. Archive returns only hidden ones.
/// </summary>
public enum NewsSelectorEnum
{
    All,
    Actual,
    Archive
}
