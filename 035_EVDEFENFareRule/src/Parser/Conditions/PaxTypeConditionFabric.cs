/*
 * Builds passenger-type conditions from a sentence's unused pax type tokens, splitting them into
 * groups when discount markers are present. Without a discount marker, all pax types form one
 * condition. With markers, each marker takes the still-unclaimed pax types that end before it, and
 * the leftovers form a final group. Every pax type token is marked used at the end, whether or not
 * it landed in a group.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class PaxTypeConditionFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var paxTypes = sentence.GetUnusedTokens<PaxTypeToken>();
        if (paxTypes.Length == 0)
        {
            return [];
        }

        var discountMarkers = sentence.GetUnusedTokens<RegexMarker>()
            .Where(x => x.MarkerType == RegexMarkerTypeEnum.DiscountMarker)
            .ToArray();

        // If there are no discount there is no the ambiguity. Just simple.
        var list = new List<LinkedCondition>();
        if (discountMarkers.Length == 0)
        {
            // Distinct drops repeated pax types, so a type mentioned twice yields one entry.
            list.Add(new LinkedCondition(sentence.Id, paxTypes, new PaxTypeCondition(paxTypes.Select(x => x.PaxType).Distinct().ToArray())));
        }
        else
        {
            var remainingPaxTypes = paxTypes.ToList();

            // Assign pax types to the discounts before them.
            foreach (var separator in discountMarkers.OrderBy(x => x.Position))
            {
                // For pax types A, B, a discount, C, a discount, then D: the first marker takes A
                // and B, the second takes C, and D falls to the remainder group.
                var before = remainingPaxTypes.Where(x => x.EndPosition < separator.Position).ToArray();
                if (before.Length == 0)
                {
                    // Skip that marker as no pax types are before that discount
                    continue;
                }

                // Each group's condition is linked to all pax type tokens, not just its own group,
                // so every group shares the same token context.
                list.Add(new LinkedCondition(
                    sentence.Id,
                    paxTypes,
                    new PaxTypeCondition(before.Select(x => x.PaxType).Distinct().ToArray())));

                foreach (var token in before)
                {
                    // Removing the claimed tokens keeps a later marker from taking pax types an
                    // earlier marker already grouped.
                    remainingPaxTypes.Remove(token);
                }
            }

            // The rest pax types should be linked as regular.
            if (remainingPaxTypes.Count > 0)
            {
                list.Add(new LinkedCondition(
                    sentence.Id,
                    paxTypes,
                    new PaxTypeCondition(remainingPaxTypes.Select(x => x.PaxType).Distinct().ToArray())));
            }
        }

        foreach (var token in paxTypes)
        {
            token.MarkUsed();
        }

        return list.ToArray();
    }
}
