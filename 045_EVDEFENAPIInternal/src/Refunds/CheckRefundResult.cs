/*
 * Carries the outcome of one refund check for Newtonsoft.Json: whether a refund is possible, an
 * error text, the return amounts and taxes, the penalty, the matched ruleset and optional details.
 * Equality is by value over these fields, and the tax array is compared element by element in
 * order. The main constructor merges taxes that share a code. The error constructor marks the
 * result as not processed and leaves every amount, tax list and detail null. RemoveDetails is the
 * only change allowed after construction.
 */
namespace EVDEFEN.API.Internal.Refunds;

using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

public class CheckRefundResult : IEquatable<CheckRefundResult>
{
	public bool Equals(CheckRefundResult other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;

		// Details and RefundRuleset compare through their own value equality. Because the
		// constructor moves merged taxes to the end, two results built from the same taxes given
		// in a different order can be unequal.
		return RefundPossibility == other.RefundPossibility &&
			Error == other.Error &&
			Equals(ReturnTotal, other.ReturnTotal) &&
			Equals(ReturnBaseFare, other.ReturnBaseFare) &&
			Equals(ReturnTaxTotal, other.ReturnTaxTotal) &&
			(ReferenceEquals(ReturnTaxes, other.ReturnTaxes) ||
				(ReturnTaxes != null && other.ReturnTaxes != null && ReturnTaxes.SequenceEqual(other.ReturnTaxes))) &&
			Equals(PenaltyAmount, other.PenaltyAmount) &&
			Equals(Details, other.Details) &&
			Equals(RefundRuleset, other.RefundRuleset);
	}

	public override bool Equals(object obj)
	{
		if (obj is null) return false;
		if (ReferenceEquals(this, obj)) return true;

		return obj.GetType() == GetType() && Equals((CheckRefundResult)obj);
	}

	public override int GetHashCode()
	{
		unchecked
		{
			var hashCode = (int)RefundPossibility;
			hashCode = (hashCode * 397) ^ (ReturnTotal != null ? ReturnTotal.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (ReturnBaseFare != null ? ReturnBaseFare.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (ReturnTaxTotal != null ? ReturnTaxTotal.GetHashCode() : 0);
			// Folds the taxes in order with the same multiplier, so the hash follows the
			// element-by-element comparison in Equals rather than the array reference.
			hashCode = (hashCode * 397) ^ (ReturnTaxes != null
				? ReturnTaxes.Aggregate(0, (h, t) => (h * 397) ^ (t != null ? t.GetHashCode() : 0))
				: 0);
			hashCode = (hashCode * 397) ^ (PenaltyAmount != null ? PenaltyAmount.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Details != null ? Details.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (RefundRuleset != null ? RefundRuleset.GetHashCode() : 0);
			return hashCode;
		}
	}

	public static bool operator ==(CheckRefundResult left, CheckRefundResult right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(CheckRefundResult left, CheckRefundResult right)
	{
		return !Equals(left, right);
	}

	[JsonConstructor]
	public CheckRefundResult(RefundPossibilityEnum refundPossibility, string error, MoneyValue returnTotal, MoneyValue returnBaseFare,
		MoneyValue returnTaxTotal, GdsTax[] returnTaxes, MoneyValue penaltyAmount, CheckRefundResultDetails details, RefundRulesetResult refundRuleset = null)
	{
		RefundPossibility = refundPossibility;
		Error = error;
		ReturnTotal = returnTotal;
		ReturnBaseFare = returnBaseFare;
		ReturnTaxTotal = returnTaxTotal;

		// Merges taxes by code. For YQ 10, XT 5, YQ 3 the list becomes XT 5, YQ 13: the merged
		// entry moves to the end, and its details are joined, with missing details read as empty.
		// A null input gives an empty array.
		var taxes = new List<GdsTax>();
		if (returnTaxes != null)
			foreach (var tax in returnTaxes)
			{
				var prevTax = taxes.FirstOrDefault(x => x.TaxCode == tax.TaxCode);
				if (prevTax == null)
				{
					taxes.Add(tax);
					continue;
				}

				var newTax = new GdsTax(tax.TaxCode, prevTax.Amount + tax.Amount,
					(prevTax.TaxDetails ?? []).Concat(tax.TaxDetails ?? []).ToArray());
				taxes.Remove(prevTax);
				taxes.Add(newTax);
			}
		ReturnTaxes = taxes.ToArray();

		PenaltyAmount = penaltyAmount;
		Details = details;
		RefundRuleset = refundRuleset;
	}

	/// <summary>
	/// Used for failures. ReturnTaxes stays null here, while the main constructor always yields an
	/// array.
	/// </summary>
	public CheckRefundResult(string error)
	{
		RefundPossibility = RefundPossibilityEnum.NotProcessed;
		Error = error;
	}

	[JsonProperty("refundPossibility", Order = 1)]
	public RefundPossibilityEnum RefundPossibility { get; }

	[JsonProperty("error", Order = 2)]
	public string Error { get; }

	[JsonProperty("returnTotal", Order = 10)]
	public MoneyValue ReturnTotal { get; }

	[JsonProperty("returnBaseFare", Order = 11)]
	public MoneyValue ReturnBaseFare { get; }

	[JsonProperty("returnTaxTotal", Order = 12)]
	public MoneyValue ReturnTaxTotal { get; }

	[JsonProperty("returnTaxes", Order = 13)]
	public GdsTax[] ReturnTaxes { get; }

	[JsonProperty("penalty", Order = 14)]
	public MoneyValue PenaltyAmount { get; }

	[JsonProperty("refundRuleset", Order = 15)]
	public RefundRulesetResult RefundRuleset { get; }

	[JsonProperty("details", Order = 20)]
	public CheckRefundResultDetails Details { get; private set; }

	/// <summary>
	/// Changes both equality and the hash code, since both include Details, so do not call this
	/// while the instance is a key in a hash set or dictionary.
	/// </summary>
	public void RemoveDetails()
	{
		Details = null;
	}
}
