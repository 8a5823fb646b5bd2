namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A token that stands for one value read from the rule text (a code, an amount, a date...); the
/// value is what the parse viewers print beside the token.
/// </summary>
public abstract class ValueTokenBase : TokenBase
{
    protected ValueTokenBase()
    {
    }

    protected ValueTokenBase(int sentenceId, TextPart textPart, object value) : base(sentenceId, textPart)
    {
        Value = value;
    }

    public object Value { get; protected set; }
}
