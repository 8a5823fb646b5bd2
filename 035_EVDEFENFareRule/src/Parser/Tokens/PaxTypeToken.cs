/*
 * Token marking one passenger type found in the sentence, together with its text span.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

using EVDEFEN.FareRule.Conditions;

public class PaxTypeToken : TokenBase
{
    public PaxTypeToken(int sentenceId, TextPart textPart, PaxTypeEnum paxType)
        : base(sentenceId, textPart)
    {
        PaxType = paxType;
    }

    public PaxTypeEnum PaxType { get; }
}
