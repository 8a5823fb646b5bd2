/*
 * Turns unused ticketing-before and ticketing-after meta tokens into ticketing-period conditions.
 * When there is exactly one of each, they form a single condition linked to both tokens' sets,
 * with the after date first and the before date second. Any other mix yields one open-ended
 * condition per token.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class TicketingPeriodFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var list = new List<LinkedCondition>();

        var before = sentence.GetUnusedTokens<TicketingBeforeMetaToken>();
        var after = sentence.GetUnusedTokens<TicketingAfterMetaToken>();

        // Two before tokens and one after token, for example, do not pair and give three separate
        // conditions.
        if (before.Length == 1 && after.Length == 1)
        {
            list.Add(new LinkedCondition(sentence.Id, before[0].AllTokens.Concat(after[0].AllTokens), new TicketingPeriodCondition(after[0].Date, before[0].Date)));
        }
        else
        {
            if (before.Length > 0)
            {
                list.AddRange(before.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TicketingPeriodCondition(null, token.Date))));
            }

            if (after.Length > 0)
            {
                list.AddRange(after.Select(token => new LinkedCondition(sentence.Id, token.AllTokens, new TicketingPeriodCondition(token.Date, null))));
            }
        }

        return list.ToArray();
    }
}
