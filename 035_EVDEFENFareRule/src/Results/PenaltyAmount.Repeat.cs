/*
 * Penalty given as one or more fixed money amounts, optionally with the one-way fare deducted. It
 * can also hold a computed effective amount inherited from EffectivePenalty. ToString gives a
 * plain phrase, GetWeight ranks the penalty by the sum of its amounts, and BuildText writes the
 * fragment used inside a result sentence, showing the effective amount first when one is set.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class PenaltyAmount : EffectivePenalty
{
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public PenaltyAmount(MoneyValue[] values, bool oneWayDeduction)
    {
        Values = values;
        OneWayDeduction = oneWayDeduction;
    }

    [Similar] public MoneyValue[] Values { get; }

    [Similar] 
    [JsonProperty(DefaultValueHandling =  DefaultValueHandling.Ignore)]
    public bool OneWayDeduction { get; }

    public override string ToString()
    {
        // An empty list gives "unknown", and a single amount returns the bare value, ignoring
        // OneWayDeduction; only two or more amounts get the full sentence.
        if (Values.Length == 0) return "unknown";

        if (Values.Length == 1) return Values[0].ToString();

        var array = Values.Select(x => x.ToString());
        return OneWayDeduction
            ? "permitted, deducting the one-way fare and a penalty of " + string.Join(", ", array)
            : "permitted with penalty " + string.Join(", ", array);
    }

    public override int GetWeight()
    {
        // Weight is 10 + 5 + the sum of the amounts, each cast to int (which drops any fraction);
        // a null cast result counts as 0. For example, amounts 50 and 30 give 95.
        return base.GetWeight()
               + 5 + Values.Sum(x => (int?)x.Amount ?? 0);
    }

    public override void BuildText(StringBuilder sb)
    {
        // Without an effective amount only the listed values follow the lead-in; with one, the
        // effective amount is written first and the values follow after "derived from".
        if (this.EffectiveAmount == null)
        {
            sb.Append(OneWayDeduction ? " deducting the one-way fare and penalty of" : " with penalty of");
        }
        else
        {
            sb.Append(OneWayDeduction ? " deducting the one-way fare and effective penalty of " : " with an effective penalty of ");
            sb.Append(this.EffectiveAmount.ToMoneyString(MoneyStyles.Symbol)).Append(", derived from");
        }
        // One value follows after a space. Several values follow a colon and are separated by
        // commas, and the first flag keeps a comma from appearing before the first value.
        if (this.Values.Length == 1)
            sb.Append(' ').Append(this.Values[0].ToMoneyString(MoneyStyles.Symbol));
        else
        {
            sb.Append(": ");
            var first = true;
            foreach (var value in this.Values)
            {
                if (first)
                    first = false;
                else
                    sb.Append(", ");
                sb.Append(value.ToMoneyString(MoneyStyles.Symbol));
            }
        }
    }
}
