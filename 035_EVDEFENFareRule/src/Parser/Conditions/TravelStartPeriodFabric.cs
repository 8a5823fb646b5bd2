/*
 * Turns each unused travel-start before and after meta token in a sentence into its own
 * travel-start period condition. A before token fills only the second date argument and an after
 * token only the first, and the two are never combined. Each LinkedCondition takes the token's
 * full token set and marks it used.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class TravelStartPeriodFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var list = new List<LinkedCondition>();

        var before = sentence.GetUnusedTokens<TravelStartBeforeMetaToken>();
        if (before.Length > 0)
        {
            list.AddRange(before.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TravelStartPeriodCondition(null, token.Date))));
        }

        var after = sentence.GetUnusedTokens<TravelStartAfterMetaToken>();
        if (after.Length > 0)
        {
            list.AddRange(after.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TravelStartPeriodCondition(token.Date, null))));
        }

        return list.ToArray();
    }
}
