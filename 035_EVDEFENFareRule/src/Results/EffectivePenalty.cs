/*
 * Base for penalties that can carry a computed money amount; that amount counts for similarity and
 * is left out of JSON while it is null.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public abstract class EffectivePenalty : Penalty
{
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    [Similar]
    public MoneyValue EffectiveAmount { get; set; }
}
