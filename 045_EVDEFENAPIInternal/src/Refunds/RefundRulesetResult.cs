/*
 * Stores the ruleset's flags and texts as immutable values for Newtonsoft.Json and compares them
 * by value across all thirteen fields. The parameterless constructor gives an untriggered result
 * with both flags false and every text null. DontRefund is written only when Triggered is true.
 */
using Newtonsoft.Json;

namespace EVDEFEN.API.Internal.Refunds;

/// <summary>
/// The ruleset matched for a ticket and the ticket texts it asks to apply, such as waiver codes,
/// tour code, endorsement, ZENBEVIA and remarks.
/// </summary>
public class RefundRulesetResult : IEquatable<RefundRulesetResult>
{
	public bool Equals(RefundRulesetResult? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;

		// Strings compare with ==, which is ordinal and case-sensitive, and two nulls count as
		// equal, so TOUR1 and tour1 make different results.
		return Triggered == other.Triggered &&
			Name == other.Name &&
			Reason == other.Reason &&
			Indicator == other.Indicator &&
			DontRefund == other.DontRefund &&
			WaiverCodes == other.WaiverCodes &&
			WaiverOptionAmadeus == other.WaiverOptionAmadeus &&
			TourCode == other.TourCode &&
			Endorsement == other.Endorsement &&
			FreeText == other.FreeText &&
			Zenbevia == other.Zenbevia &&
			Remarks == other.Remarks &&
			RoutingCode == other.RoutingCode;
	}

	public override bool Equals(object? obj)
	{
		if (obj is null) return false;
		if (ReferenceEquals(this, obj)) return true;

		return obj.GetType() == GetType() && Equals((RefundRulesetResult)obj);
	}

	public override int GetHashCode()
	{
		unchecked
		{
			// Mixes fields in the same order as Equals. Each null text adds zero, and the two
			// bools are hashed directly.
			int hashCode = Triggered.GetHashCode();
			hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Reason != null ? Reason.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Indicator != null ? Indicator.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ DontRefund.GetHashCode();
			hashCode = (hashCode * 397) ^ (WaiverCodes != null ? WaiverCodes.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (WaiverOptionAmadeus != null ? WaiverOptionAmadeus.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (TourCode != null ? TourCode.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Endorsement != null ? Endorsement.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (FreeText != null ? FreeText.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Zenbevia != null ? Zenbevia.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Remarks != null ? Remarks.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (RoutingCode != null ? RoutingCode.GetHashCode() : 0);
			return hashCode;
		}
	}

	public static bool operator ==(RefundRulesetResult? left, RefundRulesetResult? right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(RefundRulesetResult? left, RefundRulesetResult? right)
	{
		return !Equals(left, right);
	}

	[JsonConstructor]
	public RefundRulesetResult(
		bool triggered,
		string name,
		string reason,
		string indicator,
		bool dontRefund,
		string waiverCodes,
		string waiverOptionAmadeus,
		string tourCode,
		string endorsement,
		string freeText,
		string zenbevia,
		string remarks,
		string routingCode
	)
	{
		Triggered = triggered;
		Name = name;
		Reason = reason;
		Indicator = indicator;
		DontRefund = dontRefund;
		WaiverCodes = waiverCodes;
		WaiverOptionAmadeus = waiverOptionAmadeus;
		TourCode = tourCode;
		Endorsement = endorsement;
		FreeText = freeText;
		Zenbevia = zenbevia;
		Remarks = remarks;
		RoutingCode = routingCode;
	}

	/// <summary>
	/// Leaves Triggered and DontRefund false and all texts null, so such an instance equals any
	/// other built the same way.
	/// </summary>
	public RefundRulesetResult() { }

	[JsonProperty("triggered", Order = 1)]
	public bool Triggered { get; }

	[JsonProperty("name", Order = 2)]
	public string? Name { get; }

	[JsonProperty("reason", Order = 3)]
	public string? Reason { get; }

	[JsonProperty("indicator", Order = 4)]
	public string? Indicator { get; }

	[JsonProperty("dontRefund", Order = 5)]
	public bool DontRefund { get; }

	/// <summary>
	/// Newtonsoft.Json calls ShouldSerialize plus the property name before writing it, so
	/// DontRefund is left out whenever Triggered is false. Reading such JSON leaves it false.
	/// </summary>
	public bool ShouldSerializeDontRefund() => Triggered;

	[JsonProperty("waiverCodes", Order = 6)]
	public string? WaiverCodes { get; }

	/// <summary>
	/// The JSON name is plural while the property is singular, so renaming either side changes what
	/// clients see.
	/// </summary>
	[JsonProperty("waiverOptionsAmadeus", Order = 7)]
	public string? WaiverOptionAmadeus { get; }

	[JsonProperty("tourCode", Order = 8)]
	public string? TourCode { get; }

	[JsonProperty("endorsement", Order = 9)]
	public string? Endorsement { get; }

	[JsonProperty("freeText", Order = 10)]
	public string? FreeText { get; }

	[JsonProperty("zenbevia", Order = 11)]
	public string? Zenbevia { get; }

	[JsonProperty("remarks", Order = 12)]
	public string? Remarks { get; }

	[JsonProperty("routingCode", Order = 13)]
	public string? RoutingCode { get; }
}
