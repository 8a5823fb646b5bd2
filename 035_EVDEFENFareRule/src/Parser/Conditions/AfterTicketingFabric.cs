/*
 * Maps each LessAfterTicketingPeriodMetaToken of a sentence to an AfterTicketingCondition built
 * from its LessThanPeriod, linked to the sentence id and every token the meta token spans; the
 * result is empty when the sentence holds none, and Init always returns true.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class AfterTicketingFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        List<LinkedCondition> conditions = [];

        LessAfterTicketingPeriodMetaToken[] lessAfterTicketingTokens = sentence
            .GetTokens<LessAfterTicketingPeriodMetaToken>();
        if (lessAfterTicketingTokens.Length != 0)
            conditions.AddRange(lessAfterTicketingTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new AfterTicketingCondition(token.LessThanPeriod))));
        
        return conditions.ToArray();
    }
}
