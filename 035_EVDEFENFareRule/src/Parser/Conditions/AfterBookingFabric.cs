/*
 * Turns each LessAfterBookingPeriodMetaToken found in a sentence into one AfterBookingCondition
 * carrying that token's LessThanPeriod, linked to the sentence id and to all tokens the meta token
 * covers; Init always reports success, and a sentence without such tokens yields an empty array.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class AfterBookingFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        List<LinkedCondition> conditions = [];

        LessAfterBookingPeriodMetaToken[] lessAfterBookingTokens = sentence
            .GetTokens<LessAfterBookingPeriodMetaToken>();
        if (lessAfterBookingTokens.Length != 0)
            conditions.AddRange(lessAfterBookingTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new AfterBookingCondition(token.LessThanPeriod))));
        
        return conditions.ToArray();
    }
}
