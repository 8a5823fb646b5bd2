namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A span of the original rule text: Position and Length index into OriginalText.
/// </summary>
public class TextPart
{
    public TextPart(string originalText, int position, int length)
    {
        OriginalText = originalText;
        Position = position;
        Length = length;
    }

    public TextPart(TextPart textPart)
        : this(textPart.OriginalText, textPart.Position, textPart.Length)
    {
    }

    [Newtonsoft.Json.JsonIgnore]
    public string OriginalText { get; }

    public int Position { get; }

    public int Length { get; }

    public int EndPosition => Position + Length;

    public string Text => OriginalText?.Substring(Position, Length);

    /// <summary>
    /// Ends count as inclusive here, so a token starting exactly at EndPosition, or ending exactly
    /// at Position, intersects.
    /// </summary>
    public bool IsIntersected(TokenBase other)
    {
        if (Position <= other.Position && other.Position <= EndPosition)
            return true;
        if (Position >= other.Position && other.EndPosition >= Position)
            return true;
        return false;
    }

    public bool IsIntersected(TextPart other)
    {
        if (Position <= other.Position && other.Position <= EndPosition)
            return true;
        if (Position >= other.Position && other.EndPosition >= Position)
            return true;
        return false;
    }

    /// <summary>
    /// The token lies wholly inside this part.
    /// </summary>
    public bool Contains(TokenBase token)
    {
        return Position <= token.Position && token.EndPosition <= EndPosition;
    }

    /// <summary>
    /// Settles overlapping matches: walking the list in order, an item is dropped when it overlaps
    /// an item kept before it, unless it is longer, in which case it replaces that item. So the
    /// earlier item wins between matches of the same length.
    /// </summary>
    public static void FilterList(List<RegexCollection.RegexCollectionResult> list)
    {
        FilterList(list, x => x.TextPart);
    }

    public static void FilterList<T>(List<T> list) where T : TokenBase
    {
        FilterList(list, x => x.TextPart);
    }

    private static void FilterList<T>(List<T> list, Func<T, TextPart> part)
    {
        var kept = new List<T>();
        foreach (var item in list)
        {
            var p = part(item);
            var overlapped = kept.Where(k => Overlaps(part(k), p)).ToList();
            if (overlapped.Count == 0)
                kept.Add(item);
            else if (overlapped.All(k => part(k).Length < p.Length))
            {
                foreach (var k in overlapped)
                    kept.Remove(k);
                kept.Add(item);
            }
        }

        list.Clear();
        list.AddRange(kept);
    }

    // End positions are exclusive: parts that only touch do not overlap.
    private static bool Overlaps(TextPart a, TextPart b) => a.Position < b.EndPosition && b.Position < a.EndPosition;

    public override string ToString() => Text;
}
