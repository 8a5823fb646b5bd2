/*
 * Token that carries a parsed, possibly partial Date for a span of a sentence.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class DateToken : TokenBase
{
    public DateToken(int sentenceId, TextPart textPart, Date date) : base(sentenceId, textPart)
    {
        Date = date;
    }

    public Date Date { get; }

    public override string ToString()
    {
        return Date.ToString();
    }
}
