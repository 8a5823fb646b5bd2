/*
 * Static class that holds only the nested BuildStageEnum, which names Sentence, Block, UpToRoot
 * and Unknown stages.
 */
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Results;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser;

public static class Crawler
{
    public enum BuildStageEnum
    {
        Sentence,
        Block,
        UpToRoot,
        Unknown
    }
}
