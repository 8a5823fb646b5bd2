/*
 * Creates a GeoTicketingCondition for each TicketedPlaceMetaToken in a sentence, linked to all
 * tokens the meta token spans, and returns them in token order.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class GeoTicketingFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(
        Sentence sentence)
    {
        var conditions = new List<LinkedCondition>();
        TicketedPlaceMetaToken[] sentenceTicketingTokens =
            sentence.GetTokens<TicketedPlaceMetaToken>();
        if (sentenceTicketingTokens.Length != 0)
        {
            foreach (TicketedPlaceMetaToken geoToken in sentenceTicketingTokens)
            {
                IGeoObject[] geoObjects = geoToken.Places.Select(p => p.GeoObject).ToArray();
                // Exactly one place goes into the single-object slot; any other count, including
                // zero, goes into the array slot with the single slot null. Example: places [A]
                // give (A, null), places [A, B] give (null, [A, B]), and no places give (null,
                // []).
                LinkedCondition condition = geoObjects.Length == 1
                    ? new LinkedCondition(
                        sentence.Id,
                        geoToken.AllTokens,
                        new GeoTicketingCondition(geoObjects[0], null))
                    : new LinkedCondition(
                        sentence.Id,
                        geoToken.AllTokens,
                        new GeoTicketingCondition(null, geoObjects));
                conditions.Add(condition);
            }
        }
        return conditions.ToArray();
    }
}
