/*
 * Turns each unused travel-finish before and after meta token in a sentence into its own
 * travel-finish period condition. A before token fills only the second date argument and an after
 * token only the first, with no pairing into a single range. Each LinkedCondition takes the
 * token's full token set and marks it used.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class TravelFinishPeriodFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var list = new List<LinkedCondition>();

        var before = sentence.GetUnusedTokens<TravelFinishBeforeMetaToken>();
        if (before.Length > 0)
        {
            list.AddRange(before.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TravelFinishPeriodCondition(null, token.Date))));
        }

        var after = sentence.GetUnusedTokens<TravelFinishAfterMetaToken>();
        if (after.Length > 0)
        {
            list.AddRange(after.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TravelFinishPeriodCondition(token.Date, null))));
        }

        return list.ToArray();
    }
}
