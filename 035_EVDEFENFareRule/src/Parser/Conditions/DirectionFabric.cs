/*
 * Converts four kinds of direction meta tokens, taken with GetUnusedTokens, into
 * GeoDirectionCondition entries tagged FromTo, Between, From or To. Depending on the direction,
 * each token's geo objects go into the condition's first array, its second array, or both. Each
 * condition links only the meta token itself rather than the tokens it aggregates. Results keep a
 * fixed order: all FromTo first, then Between, From and To.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class DirectionFabric : IConditionFabric
{
    /// <inheritdoc />
    public bool Init() => true;

    /// <inheritdoc />
    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        List<LinkedCondition> conditions = [];

        // From-to tokens put all their parts in the first array and leave the second null.
        DirectionFromToMetaToken[] directionFromToMetaTokens =
            sentence.GetUnusedTokens<DirectionFromToMetaToken>();
        if (directionFromToMetaTokens.Length != 0)
            conditions.AddRange(
                directionFromToMetaTokens.Select(
                    token => new LinkedCondition(
                        sentence.Id,
                        [token],
                        new GeoDirectionCondition(
                            GeoDirectionEnum.FromTo,
                            token.Parts.Select(y => y.GeoObject).ToArray(), null))));
        
        // Between is the only kind that fills both arrays, from Parts1 and Parts2 respectively.
        DirectionBetweenMetaToken[] directionBetweenMetaTokens =
            sentence.GetUnusedTokens<DirectionBetweenMetaToken>();
        if (directionBetweenMetaTokens.Length != 0)
            conditions.AddRange(
                directionBetweenMetaTokens.Select(token => new LinkedCondition(
                    sentence.Id,
                    [token],
                    new GeoDirectionCondition(
                        GeoDirectionEnum.Between,
                        token.Parts1.Select(y => y.GeoObject).ToArray(),
                        token.Parts2.Select(y => y.GeoObject).ToArray()))));
        
        // From uses the same layout as FromTo and differs only in the enum tag.
        DirectionFromMetaToken[] directionFromMetaTokens =
            sentence.GetUnusedTokens<DirectionFromMetaToken>();
        if (directionFromMetaTokens.Length != 0)
            conditions.AddRange(directionFromMetaTokens.Select(
                token => new LinkedCondition(
                    sentence.Id,
                    [token],
                    new GeoDirectionCondition(
                        GeoDirectionEnum.From,
                        token.Parts.Select(y => y.GeoObject).ToArray(), null))));

        // To mirrors From: the first array is left default (null) and the destinations go into the
        // second.
        DirectionToMetaToken[] directionToMetaTokens =
            sentence.GetUnusedTokens<DirectionToMetaToken>();
        if (directionToMetaTokens.Length != 0)
            conditions.AddRange(directionToMetaTokens.Select(
                token => new LinkedCondition(
                    sentence.Id,
                    [token],
                    new GeoDirectionCondition(
                        GeoDirectionEnum.To,
                        default,
                        token.Parts.Select(y => y.GeoObject).ToArray()))));
        
        return conditions.ToArray();
    }
}
