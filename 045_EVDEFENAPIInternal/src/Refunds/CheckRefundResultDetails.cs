/*
 * Holds the working data behind a refund check for Newtonsoft.Json output: whether it is a fast
 * result, void eligibility, the ticket ruleset and fare rule, per-tax refundability, the decision
 * text and per-tax decisions. The constructor sets every value once, and none of them changes
 * afterwards. Two instances are equal when every member matches through object.Equals.
 */
namespace EVDEFEN.API.Internal.Refunds;

using System;
using Newtonsoft.Json;
using EVDEFEN.FareRule;

public class CheckRefundResultDetails : IEquatable<CheckRefundResultDetails>
{
	public bool Equals(CheckRefundResultDetails other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;

		return IsFastResult == other.IsFastResult &&
			Equals(Void, other.Void) &&
			Equals(TicketRefundRuleset, other.TicketRefundRuleset) &&
			Equals(TicketFareRule, other.TicketFareRule) &&
			Equals(TaxRefundRuleset, other.TaxRefundRuleset) &&
			Equals(Decision, other.Decision) &&
			Equals(TaxDecisions, other.TaxDecisions);
	}

	public override bool Equals(object obj)
	{
		if (obj is null) return false;
		if (ReferenceEquals(this, obj)) return true;

		return obj.GetType() == GetType() && Equals((CheckRefundResultDetails)obj);
	}

	public override int GetHashCode()
	{
		unchecked
		{
			// Starts from the bool's hash and mixes in each member in the same order as Equals,
			// with each null member adding zero.
			var hashCode = IsFastResult.GetHashCode();
			hashCode = (hashCode * 397) ^ (Void != null ? Void.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (TicketRefundRuleset != null ? TicketRefundRuleset.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (TicketFareRule != null ? TicketFareRule.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (TaxRefundRuleset != null ? TaxRefundRuleset.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (Decision != null ? Decision.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ (TaxDecisions != null ? TaxDecisions.GetHashCode() : 0);
			return hashCode;
		}
	}

	public static bool operator ==(CheckRefundResultDetails left, CheckRefundResultDetails right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(CheckRefundResultDetails left, CheckRefundResultDetails right)
	{
		return !Equals(left, right);
	}

	/// <summary>
	/// Parameter names match the JSON property names, which is how Newtonsoft.Json binds them when
	/// reading. The @ prefix lets the keyword void serve as a parameter name.
	/// </summary>
	[JsonConstructor]
	public CheckRefundResultDetails(
		bool isFastResult,
		VoidPossibility @void,
		RefundRulesetResult ticketRefundRuleset,
		TicketRule ticketFareRule,
		GdsTaxRefundable[] taxRefundRuleset,
		string decision,
		TaxDecision[] taxDecisions
		)
	{
		IsFastResult = isFastResult;
		Void = @void;
		TicketRefundRuleset = ticketRefundRuleset;
		TicketFareRule = ticketFareRule;
		TaxRefundRuleset = taxRefundRuleset;
		Decision = decision;
		TaxDecisions = taxDecisions;
	}

	[JsonProperty("isFastResult", Order = 1)]
	public bool IsFastResult { get; }

	[JsonProperty("void", Order = 2)]
	public VoidPossibility Void { get; }

	[JsonProperty("ticketRefundRuleset", Order = 3)]
	public RefundRulesetResult TicketRefundRuleset { get; }

	[JsonProperty("ticketFareRule", Order = 4)]
	public TicketRule TicketFareRule { get; }

	[JsonProperty("taxRefundRuleset", Order = 5)]
	public GdsTaxRefundable[] TaxRefundRuleset { get; }

	/// <summary>
	/// Order values only set relative position, so the gap between 5 and 10 leaves no empty slots
	/// in the JSON.
	/// </summary>
	[JsonProperty("decision", Order = 10)]
	public string Decision { get; }

	[JsonProperty("taxDecisions", Order = 11)]
	public TaxDecision[] TaxDecisions { get; }
}
