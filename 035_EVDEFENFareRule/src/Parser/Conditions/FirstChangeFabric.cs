/*
 * Creates one FirstChangeCondition per FirstChangeToken the sentence returns through
 * GetUnusedTokens, copying the token's Count and linking just that token; with no such tokens it
 * returns an empty array before building anything.
 */
using System;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class FirstChangeFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        FirstChangeToken[] changeTokens =
            sentence.GetUnusedTokens<FirstChangeToken>();
        if (changeTokens.Length == 0)
            return [];
        
        return changeTokens
            .Select(x => new LinkedCondition(
                sentence.Id,
                [x],
                new FirstChangeCondition(x.Count)))
            .ToArray();
    }
}
