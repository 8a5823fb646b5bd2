using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens;

/// <summary>
/// Содержит в себе денежное выражение - цену.
/// </summary>
public class MoneyToken : TokenBase
{
    /// <summary>
    /// Holds one money amount found in the sentence together with its place in the text.
    /// </summary>
    public MoneyToken(int sentenceId, TextPart textPart, MoneyValue amount)
        : base(sentenceId, textPart)
    {
        Amount = amount;
    }

    public MoneyValue Amount { get; }
}
