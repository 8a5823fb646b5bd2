/*
 * Produces a single NoWaiver result when a sentence has both unused no-waiver markers and unused
 * waiver conditions; unlike the other fabrics it adds the result without checking the Refunds or
 * Changes flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

/// <summary>
/// Waiver no longer applies parser.
/// Example: Waiver Code No Longer Applies: These fare rules will no longer be able to be waived
/// </summary>
public class NoWaiverFabric : ResultFabricBase
{
    public override bool Init()
    {
        return true;
    }

    public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
    {
        List<LinkedResult> result = [];

        var markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NoWaiverMarker);
        if (markers.Length == 0)
            return Array.Empty<LinkedResult>();

        var conditions = sentence.GetUnusedConditions<WaiverCondition>();
        if (conditions.Length == 0)
            return Array.Empty<LinkedResult>();

        var allTokens = conditions.SelectMany(x => x.Tokens).ToList();
        // Markers go in front of the condition tokens, and the conditions are also attached to the
        // result, so MedianPosition and StartPosition place it by the condition tokens rather than
        // the markers.
        allTokens.InsertRange(0, markers);
        var ctx = GetRuleContext(textBlock, sentence, allTokens);
        var linked = new LinkedResult(sentence.Id, allTokens, new NoWaiver(ctx));
        linked.Conditions.AddRange(conditions);
        foreach (var nwc in conditions)
        {
            nwc.Used = true;
        }

        result.Add(linked);

        return result.ToArray();
    }
}
