/*
 * Builds AfterDepartureCondition entries from a sentence's period meta tokens, one condition per
 * token. A less-than token fills only the first constructor slot and a more-than token only the
 * second, with null in the other. Less-than conditions are added before more-than ones, and a
 * sentence holding both kinds gets separate conditions rather than one combined range.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

/// <summary>
/// Кондишен для периода от даты вылета.
/// </summary>
public class AfterDepartureFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        List<LinkedCondition> conditions = [];
        
        LessAfterDeparturePeriodMetaToken[] lessAfterDepartureTokens = sentence
            .GetTokens<LessAfterDeparturePeriodMetaToken>();
        if (lessAfterDepartureTokens.Length != 0)
            conditions.AddRange(lessAfterDepartureTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new AfterDepartureCondition(token.LessThanPeriod, null))));
        
        // Example: one less-than and one more-than token give two conditions, (less, null) then
        // (null, more).
        MoreAfterDeparturePeriodMetaToken[] moreAfterDepartureTokens = sentence
            .GetTokens<MoreAfterDeparturePeriodMetaToken>();
        if (moreAfterDepartureTokens.Length != 0)
            conditions.AddRange(moreAfterDepartureTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new AfterDepartureCondition(null, token.MoreThanPeriod))));
        
        return conditions.ToArray();
    }
}
