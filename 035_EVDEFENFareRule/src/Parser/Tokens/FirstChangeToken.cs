/*
 * Regex-matched token with a Count that its fabric fills in.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class FirstChangeToken : RegexTokenBase
{
    public int Count { get; set; }
}
