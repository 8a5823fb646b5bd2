/*
 * Contract giving three token-array builders per Sentence, a bool Init, and an InitializationError
 * string.
 */
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser;

public interface ITokenFabric
{
    TokenBase[] BuildTokens(Sentence sentence);

    TokenBase[] BuildTokens2(Sentence sentence);

    TokenBase[] BuildMetaTokens(Sentence sentence);

    bool Init();

    string InitializationError { get; }
}
