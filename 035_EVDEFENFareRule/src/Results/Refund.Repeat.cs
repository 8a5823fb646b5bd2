/*
 * Refund result allowing a refund with an optional penalty. BuildText writes the headline, the
 * penalty fragment and the conditions, then the base text one level deeper. GetPenaltyAmount turns
 * the penalty into a money value, using the return amounts set on the result and the data context
 * for currency conversion.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using BrivoLio;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class Refund : RefundResultBase
{
	public Refund(RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? selectionLogic) : base(ruleContext, penalty, appliesTo, selectionLogic)
	{
	}

	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 101 : 1;

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		sb.InsertTabs(indentLevel).Append("Refund allowed");
		this.Penalty?.BuildText(sb);
		if (this.Conditions == null || this.Conditions.Length == 0)
			sb.AppendLine(".");
		else
		{
			sb.AppendLine(" if:");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}

		base.BuildText(sb, indentLevel + 1);
	}

	public MoneyValue GetPenaltyAmount(DataContext context)
	{
		if (this.Penalty == null)
			return null;
		// A stored effective amount from a percentage or amount penalty is returned as it is,
		// before any recalculation.
		if (this.Penalty is EffectivePenalty { EffectiveAmount: not null } effectivePenalty)
			return effectivePenalty.EffectiveAmount;
		if (this.Penalty is PenaltyAmount amountPenalty)
		{
			// The currency comes from the first of ReturnTotal, ReturnBaseFare and ReturnTaxTotal
			// that is set; if none is set, the method throws.
			var returnCurrency = this.ReturnTotal?.Currency ?? this.ReturnBaseFare?.Currency ?? this.ReturnTaxTotal?.Currency
			                  ?? throw new InvalidOperationException("Could not determine penalty currency");
			// An amount already in that currency is returned unchanged; otherwise the first listed
			// amount is converted with CurrencyRate.
			var namePrice = amountPenalty.Values.FirstOrDefault(v => v.Currency == returnCurrency);
			if (namePrice != null)
				return namePrice;
			return CurrencyRate.Convert(context, amountPenalty.Values.First(), returnCurrency);
		}
		if (this.Penalty is PenaltyPercent percentPenalty)
		{
			// The percentage is taken of the base fare, so a base fare of 200 with 15% gives 30.
			return this.ReturnBaseFare * percentPenalty.Percent / 100;
		}
		if (this.Penalty is PenaltyAmountAndPercent amountAndPercent)
		{
			throw new NotSupportedException($"Penalty calculation is not implemented for selection between amount and percentage value. {amountAndPercent}");
		}

		// Penalties with no calculable amount, such as NotAllowed or OneWayPenalty, give plus
		// infinity in the total's currency.
		return MoneyValue.PlusInfinity(this.ReturnTotal?.Currency);
	}
}
