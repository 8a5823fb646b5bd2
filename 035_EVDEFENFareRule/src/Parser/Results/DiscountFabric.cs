/*
 * Builds discount results from unused discount markers in the second phase: a RefundDiscount when
 * the context includes Refunds and a ChangesDiscount with an unknown change type when it includes
 * Changes, both over all the markers, which are then marked used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class DiscountFabric : ResultFabricBase
{
    public override bool Init()
    {
        return true;
    }

    public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
    {
        return [];
    }

    public override LinkedResult[] CreateResultPhase2(TextBlock textBlock, Sentence sentence)
    {
        List<LinkedResult> result = [];
        
        var allDiscountMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.DiscountMarker).ToList<TokenBase>();
        if (allDiscountMarkers.Count == 0)
            return Array.Empty<LinkedResult>();
        var ctx = GetRuleContext(textBlock, sentence, allDiscountMarkers);
        if (ctx.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, allDiscountMarkers, new RefundDiscount(ctx)));
            
        if (ctx.HasFlag(RuleContextEnum.Changes))
        {
            var changeType = ChangeTypeEnum.Unknown;
            result.Add(new LinkedResult(sentence.Id, allDiscountMarkers, new ChangesDiscount(changeType, ctx)));
        }

        // Every linked condition of the sentence is flagged used, even when no result was added
        // because the context had neither flag.
        foreach (var c in sentence.LinkedConditions)
        {
            c.Used = true;
        }
        
        MarkTokensAsUsed(sentence, allDiscountMarkers);
        
        return result.ToArray();
    }
}
