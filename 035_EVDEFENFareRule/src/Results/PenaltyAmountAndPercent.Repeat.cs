/*
 * Penalty offering fixed amounts or a percentage, where Choose says how to pick between them. All
 * three members count for similarity. ToString and BuildText both end with the percentage and the
 * choice. GetWeight ranks by the amount total and falls back to 0 when there are no amounts.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class PenaltyAmountAndPercent : Penalty
{
    [Similar]
    public MoneyValue[] Values { get; }

    [Similar]
    public decimal Percent { get; }

    [Similar]
    public PenaltySelectionLogicEnum Choose { get; }

    public PenaltyAmountAndPercent(MoneyValue[] values, decimal percent, PenaltySelectionLogicEnum choose)
    {
        Values = values;
        Percent = percent;
        Choose = choose;
    }

    public override string ToString()
    {
        // Null or empty Values give "unknown"; a single amount is written without a list, and
        // several are joined with commas.
        if (Values is { Length: > 0 })
        {
            if (Values.Length == 1) return $"permitted with penalty {Values[0]} or {Percent}%. Get {Choose}";
            var array = Values.Select(x => x.ToString());
            return "permitted with penalty " + string.Join(", ", array) + $" or {Percent}%. Get {Choose}";
        }

        return "unknown";
    }

    public override int GetWeight()
    {
        // Weight is 10 + 5 + the amount total, with fractions dropped, so amounts 100 and 25 give
        // 140. When Values is null the sum is null, the whole addition becomes null, and ?? turns
        // it into 0.
        return (base.GetWeight()
               + 5 + Values?.Sum(x => (int?)x.Amount ?? 0)) ?? 0;
    }

    public override void BuildText(StringBuilder sb)
    {
        if (this.Values.Length == 1)
            sb.Append(" with penalty ").Append(this.Values[0].ToMoneyString(MoneyStyles.Symbol));
        else
        {
            sb.Append(" with penalty: ");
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
        // The percentage and the choice always close the fragment, e.g. " with penalty: A, B or
        // 10%. Get Lowest".
        sb.Append(" or ").Append(this.Percent).Append("%. Get ");
        sb.Append(this.Choose);
    }
}
