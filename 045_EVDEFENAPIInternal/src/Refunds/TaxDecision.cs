/*
 * Records the decision text for one tax code and whether that tax can be refunded, with null
 * meaning unknown, compared by value over all three fields.
 */
namespace EVDEFEN.API.Internal.Refunds;

using Newtonsoft.Json;

public class TaxDecision : IEquatable<TaxDecision>
{
	public bool Equals(TaxDecision other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;

		return TaxCode == other.TaxCode &&
			Decision == other.Decision &&
			IsRefundable == other.IsRefundable;
	}

	public override bool Equals(object obj)
	{
		if (obj is null) return false;
		if (ReferenceEquals(this, obj)) return true;

		return obj.GetType() == GetType() && Equals((TaxDecision)obj);
	}

	public override int GetHashCode()
	{
		// Uses the same three fields as Equals, so equal decisions hash alike.
		return HashCode.Combine(TaxCode, Decision, IsRefundable);
	}

	public static bool operator ==(TaxDecision left, TaxDecision right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(TaxDecision left, TaxDecision right)
	{
		return !Equals(left, right);
	}

	[JsonConstructor]
	public TaxDecision(string taxCode, string decision, bool? isRefundable = null)
	{
		TaxCode = taxCode;
		Decision = decision;
		IsRefundable = isRefundable;
	}

	/// <summary>
	/// Without JsonProperty attributes, these serialize under their C# names unless serializer
	/// settings rename them.
	/// </summary>
	public string TaxCode { get; }

	public string Decision { get; }

	public bool? IsRefundable { get; }
}
