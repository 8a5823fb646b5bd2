namespace EVDEFEN.Guard.Base;

/// <summary>
/// One text condition of a filter: plain text or a regular expression, optionally case-insensitive,
/// including or excluding what it matches. Two items are equal when all four fields are equal.
/// </summary>
public class FilterStringItem
{
    public bool IsExclude { get; set; }
    public bool IgnoreCase { get; set; }
    public bool IsRegex { get; set; }
    public string Text { get; set; }

    public override bool Equals(object obj)
    {
        return obj is FilterStringItem other
               && IsExclude == other.IsExclude
               && IgnoreCase == other.IgnoreCase
               && IsRegex == other.IsRegex
               && string.Equals(Text, other.Text);
    }

    public override int GetHashCode()
    {
        return new FilterStringEqualityComparer().GetHashCode(this);
    }
}
