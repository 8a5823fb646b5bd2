/*
 * Builds no-show time rules in the first phase by pairing no-show period markers with a
 * before-departure condition that has only an upper bound. That bound becomes the rule value, the
 * condition's tokens join the markers, and the condition is taken out of the sentence. Change and
 * Refund rules are added per context flag, each with AnyTime added to the context.
 */
using System;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using System.Collections.Generic;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class NoShowTimeRuleFabric : ResultFabricBase
{ 
    public override bool Init()
    {
        return true;
    }

    public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
    {
        var allNoShowMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NoShowPeriodMarker).ToList<TokenBase>();
        if (allNoShowMarkers.Count == 0)
            return Array.Empty<LinkedResult>();

        var cond = sentence.GetUnusedConditions<BeforeDepartureCondition>()
            .Where(x =>
            {
                var bdc = x.Condition as BeforeDepartureCondition;
                // Keeps only conditions that set LessThanBeforeDeparture and leave
                // MoreThanBeforeDeparture null; the pattern also rejects a failed cast, since null
                // matches no property pattern.
                return bdc is {LessThanBeforeDeparture: not null, MoreThanBeforeDeparture: null};
            }).ToArray();
        if (cond.Length == 0)
            return Array.Empty<LinkedResult>();

        var value = ((BeforeDepartureCondition)cond.First().Condition).LessThanBeforeDeparture!.Value;
        allNoShowMarkers.AddRange(cond.First().Tokens);
        // Only the first matching condition is consumed, and it is removed from LinkedConditions
        // before the context check, so it is gone even when neither flag produces a result.
        sentence.LinkedConditions.Remove(cond.First());

        var ctx = GetRuleContext(textBlock, sentence, allNoShowMarkers);
        List<LinkedResult> result =  [];
        if (ctx.HasFlag(RuleContextEnum.Changes))
        {
            result.Add(new LinkedResult(sentence.Id, allNoShowMarkers,
                new NoShowTimeRule(ActionTypeEnum.Change, ctx | RuleContextEnum.AnyTime, value)));
        }

        if (ctx.HasFlag(RuleContextEnum.Refunds))
        {
            result.Add(new LinkedResult(sentence.Id, allNoShowMarkers,
                new NoShowTimeRule(ActionTypeEnum.Refund, ctx | RuleContextEnum.AnyTime, value)));
        }
        
        MarkTokensAsUsed(sentence, allNoShowMarkers);

        return result.ToArray();
    }
}
