/*
 * Base for sentence tokens that refer to a geographic object supplied by each subclass.
 */
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens;

public abstract class GeoToken : TokenBase
{
    protected GeoToken(int sentenceId, TextPart textPart) : base(sentenceId, textPart)
    {
    }

    public abstract IGeoObject GeoObject { get; }
}
