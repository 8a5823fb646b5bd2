/*
 * Turns each unused operation-before and operation-after meta token in a sentence into its own
 * operation-period condition. A before token fills only the second date argument and an after
 * token only the first, so the two are never merged into one range. Each LinkedCondition carries
 * the token's full token set, which its constructor marks used.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class OperationPeriodFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var list = new List<LinkedCondition>();

        var before = sentence.GetUnusedTokens<OperationBeforeMetaToken>();
        if (before.Length > 0)
        {
            list.AddRange(before.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new OperationPeriodCondition(null, token.Date))));
        }

        var after = sentence.GetUnusedTokens<OperationAfterMetaToken>();
        if (after.Length > 0)
        {
            list.AddRange(after.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new OperationPeriodCondition(token.Date, null))));
        }

        return list.ToArray();
    }
}
