using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

/// <summary>
/// Кондишен для периода до даты вылета.
/// Пример: revalidation date less than 7 days before scheduled departure date
///         51 for name change must be arranged more than 24 hours before
///              departure.(.)date up to 1 hour before scheduled departure date
/// </summary>
public class BeforeDepartureFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        List<LinkedCondition> conditions = [];
        
        // Used tokens are included, so one period token can feed this and other fabrics.
        LessBeforeDeparturePeriodMetaToken[] lessAfterDepartureTokens = sentence
            .GetTokens<LessBeforeDeparturePeriodMetaToken>();
        if (lessAfterDepartureTokens.Length != 0)
            conditions.AddRange(lessAfterDepartureTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new BeforeDepartureCondition(token.LessThanPeriod, null))));
        
        MoreBeforeDeparturePeriodMetaToken[] moreAfterDepartureTokens = sentence
            .GetTokens<MoreBeforeDeparturePeriodMetaToken>();
        if (moreAfterDepartureTokens.Length != 0)
            conditions.AddRange(moreAfterDepartureTokens.Select(token => new LinkedCondition(
                sentence.Id,
                token.AllTokens,
                new BeforeDepartureCondition(null, token.MoreThanPeriod))));
        
        return conditions.ToArray();
    }
}
