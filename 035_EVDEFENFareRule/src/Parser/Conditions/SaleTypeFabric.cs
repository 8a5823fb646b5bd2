/*
 * Emits at most one direct sale-type condition per sentence, built from all unused direct-booking
 * regex markers together. With no such marker it returns an empty array. Otherwise the single
 * LinkedCondition marks every marker used, so later passes skip them.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class SaleTypeFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        var directBookingMarkers = sentence.GetUnusedTokens<RegexMarker>()
            .Where(x => x.MarkerType == RegexMarkerTypeEnum.DirectBookingMarker).ToArray();

        if (directBookingMarkers.Length == 0)
        {
            return [];
        }

        var list = new List<LinkedCondition>();
        list.Add(new LinkedCondition(sentence.Id, directBookingMarkers, new SaleTypeCondition(SaleTypeEnum.Direct)));

        return list.ToArray();
    }
}
