namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A piece of recognised rule text inside one sentence. Tokens made by a fabric through new()
/// are placed with Init; the others take their sentence and text in the constructor.
/// </summary>
public abstract class TokenBase
{
    protected TokenBase()
    {
    }

    protected TokenBase(int sentenceId, TextPart textPart)
    {
        Init(sentenceId, textPart);
    }

    public void Init(int sentenceId, TextPart textPart)
    {
        SentenceId = sentenceId;
        TextPart = textPart;
    }

    public int SentenceId { get; private set; }

    public TextPart TextPart { get; private set; }

    public int Position => TextPart.Position;

    public int Length => TextPart.Length;

    public int EndPosition => TextPart.EndPosition;

    public string Text => TextPart?.Text;

    public string OriginalText => TextPart?.OriginalText;

    /// <summary>
    /// A label a viewer of the parse gives the token (e.g. "T3" to link its span to its details);
    /// the parser itself does not use it.
    /// </summary>
    public string Tag { get; set; }

    public bool Used { get; private set; }

    /// <summary>
    /// Set when the token only served as context (an inherited marker, for one) for a result
    /// built from other text.
    /// </summary>
    public bool AsContextUsed { get; private set; }

    public virtual void MarkUsed()
    {
        Used = true;
    }

    public void MarkAsContextUsed()
    {
        AsContextUsed = true;
    }

    /// <summary>
    /// Same position and length.
    /// </summary>
    public bool EqualText(TextPart other)
    {
        return other != null && Position == other.Position && Length == other.Length;
    }

    /// <summary>
    /// End positions are exclusive: tokens that only touch do not intersect.
    /// </summary>
    public bool IsIntersected(TokenBase other)
    {
        if (Position <= other.Position && other.Position < EndPosition)
            return true;
        if (Position >= other.Position && other.EndPosition > Position)
            return true;
        return false;
    }

    /// <summary>
    /// The number of non-whitespace characters between the two tokens, the same from either
    /// side; overlapping or touching tokens give 0.
    /// </summary>
    public int Distance(TokenBase other)
    {
        if (other.Position > EndPosition)
            return CountNonWhitespace(OriginalText.Substring(EndPosition, other.Position - EndPosition));

        if (other.EndPosition < Position)
            return CountNonWhitespace(OriginalText.Substring(other.EndPosition, Position - other.EndPosition));

        return 0;
    }

    /// <summary>
    /// True when this token takes the place of the other one in the sentence.
    /// </summary>
    public bool IsOverrides(TokenBase other) => other != null && other != this && OnIsOverrides(other);

    /// <summary>
    /// By default a token overrides another of the same kind whose text it strictly contains.
    /// </summary>
    protected virtual bool OnIsOverrides(TokenBase other)
    {
        return other.GetType() == GetType()
               && Position <= other.Position && other.EndPosition <= EndPosition
               && Length > other.Length;
    }

    // Spaces, tabs and line breaks do not count toward a distance.
    private static int CountNonWhitespace(string s) => s.Count(c => c is not (' ' or '\n' or '\r' or '\t'));

    public override string ToString() => Text;
}
