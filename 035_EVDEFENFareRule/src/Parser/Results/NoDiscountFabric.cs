/*
 * Mirrors the discount fabric for no-discount markers: all unused NoDiscountMarker tokens feed one
 * rule context, which yields a NoRefundDiscount for Refunds and a NoChangesDiscount with an
 * unknown change type for Changes, after which the markers are marked used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class NoDiscountFabric : ResultFabricBase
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

        var allNoDiscountMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NoDiscountMarker).ToList<TokenBase>();
        if (allNoDiscountMarkers.Count == 0)
            return Array.Empty<LinkedResult>();
        var ctx = GetRuleContext(textBlock, sentence, allNoDiscountMarkers);
        if (ctx.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, allNoDiscountMarkers, new NoRefundDiscount(ctx)));
            
        if (ctx.HasFlag(RuleContextEnum.Changes))
        {
            var changeType = ChangeTypeEnum.Unknown;
            result.Add(new LinkedResult(sentence.Id, allNoDiscountMarkers, new NoChangesDiscount(changeType, ctx)));
        }

        // Unlike the discount fabric, linked conditions are left untouched here; only the markers
        // are marked used.
        MarkTokensAsUsed(sentence, allNoDiscountMarkers);

        return result.ToArray();
    }
}
