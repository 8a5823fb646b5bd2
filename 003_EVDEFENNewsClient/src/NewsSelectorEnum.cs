namespace EVDEFEN.News.Client;

/// <summary>
/// All ignores hide choices. Actual excludes hidden items. Archive returns only hidden ones.
/// </summary>
public enum NewsSelectorEnum
{
    All,
    Actual,
    Archive,
    // the names below are used by callers in this tree
    News = 3,
}
