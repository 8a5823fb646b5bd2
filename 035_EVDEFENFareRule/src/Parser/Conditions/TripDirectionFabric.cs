/*
 * Maps unused trip-direction regex markers in a sentence to direction conditions, one
 * LinkedCondition per marker. The five marker kinds are checked in a fixed order. Collect looks up
 * one marker kind and appends to the shared list, so the output is grouped by direction in that
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class TripDirectionFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var list = new List<LinkedCondition>();

        Collect(sentence, list, TripDirectionEnum.Domestic, RegexMarkerTypeEnum.TripDirectionDomesticMarker);
        Collect(sentence, list, TripDirectionEnum.Inbound, RegexMarkerTypeEnum.TripDirectionInboundMarker);
        Collect(sentence, list, TripDirectionEnum.International, RegexMarkerTypeEnum.TripDirectionInternationalMarker);
        Collect(sentence, list, TripDirectionEnum.NoInternational, RegexMarkerTypeEnum.TripDirectionNoInternationalMarker);
        Collect(sentence, list, TripDirectionEnum.Outbound, RegexMarkerTypeEnum.TripDirectionOutboundMarker);

        return list.ToArray();
    }

    /// <summary>
    /// Each marker is linked on its own, so only that one token is marked used; domestics holds
    /// markers of whatever kind is passed in.
    /// </summary>
    private static void Collect(Sentence sentence, List<LinkedCondition> list, TripDirectionEnum direction, RegexMarkerTypeEnum markerType)
    {
        var domestics = sentence.GetUnusedMarkers(markerType);
        if (domestics.Length > 0)
        {
            list.AddRange(domestics.Select(x => new LinkedCondition(sentence.Id, new[] {x}, new DirectionCondition(direction))));
        }
    }
}
