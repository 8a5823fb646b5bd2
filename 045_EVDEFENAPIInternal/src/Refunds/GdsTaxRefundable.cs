/*
 * Pairs a ticket tax with a refundability verdict and turns that verdict into a yes, no or unknown
 * answer once the fare's own refundability is known. Both constructors pass null tax details to
 * the base, so any details on a source tax are dropped.
 */
namespace EVDEFEN.API.Internal.Refunds;

using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Tax;

public class GdsTaxRefundable : GdsTax, IEquatable<GdsTaxRefundable>
{
	public bool Equals(GdsTaxRefundable other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;

		return base.Equals(other) && IsRefundable == other.IsRefundable;
	}

	public override bool Equals(object obj)
	{
		if (obj is null) return false;
		if (ReferenceEquals(this, obj)) return true;

		return obj.GetType() == GetType() && Equals((GdsTaxRefundable)obj);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode() * 397 ^ IsRefundable.GetHashCode();
	}

	public static bool operator ==(GdsTaxRefundable left, GdsTaxRefundable right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(GdsTaxRefundable left, GdsTaxRefundable right)
	{
		return !Equals(left, right);
	}

	public GdsTaxRefundable(GdsTax tax, TaxRefundableEnum? isRefundable) : base(tax.TaxCode, tax.Amount, null)
	{
		IsRefundable = isRefundable;
	}

	[JsonConstructor]
	public GdsTaxRefundable(string taxCode, MoneyValue amount, TaxRefundableEnum? isRefundable) : base(taxCode, amount, null)
	{
		IsRefundable = isRefundable;
	}

	public TaxRefundableEnum? IsRefundable { get; }

	public override string ToString() => $"{TaxCode} {Amount.ToMoneyString()} - {IsRefundable.ToHumanString()}";

	/// <summary>
	/// DependsOnFare defers to the fare, so CanRefund(true) gives true and CanRefund(false) gives
	/// false. A null verdict stays null, and an enum value outside the three cases throws.
	/// </summary>
	public bool? CanRefund(bool fareIsRefundable) =>
		IsRefundable switch
		{
			TaxRefundableEnum.NonRefundable => false,
			TaxRefundableEnum.Refundable => true,
			TaxRefundableEnum.DependsOnFare => fareIsRefundable,
			null => null,
			_ => throw new ArgumentOutOfRangeException()
		};
}
