using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens;

/// <summary>
/// A country named in the rule text.
/// </summary>
public class CountryToken : GeoToken
{
    public CountryToken(int sentenceId, TextPart textPart, Country country) : base(sentenceId, textPart)
    {
        Country = country;
    }

    public Country Country { get; }

    public override IGeoObject GeoObject => Country;
}
