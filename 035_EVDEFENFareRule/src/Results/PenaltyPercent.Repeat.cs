/*
 * Percentage penalty that may also hold a computed effective amount. BuildText shows that amount
 * first and names the percentage as its source when the amount is set; otherwise it shows just the
 * percentage. The percentage counts for similarity.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class PenaltyPercent : EffectivePenalty
{
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public PenaltyPercent(decimal percent) => Percent = percent;

    [Similar] public decimal Percent { get; }

    public override int GetWeight()
    {
        // Weight is 10 + 5000 + the percentage with any fraction dropped, so 25.5% weighs 5035.
        return base.GetWeight() + 5000 + (int)this.Percent;
    }

    public override string ToString()
    {
        return $"permitted with penalty {Percent}%";
    }

    public override void BuildText(StringBuilder sb)
    {
        if (this.EffectiveAmount == null)
            sb.Append(" with penalty ").Append(this.Percent).Append('%');
        else
            sb.Append(" with an effective penalty of ").Append(this.EffectiveAmount.ToMoneyString(MoneyStyles.Symbol)).Append(", derived from ").Append(this.Percent).Append('%');
    }
}
