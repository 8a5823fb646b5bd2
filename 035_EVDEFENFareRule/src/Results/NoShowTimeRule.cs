/*
 * Result that sets the no-show deadline as a span before departure and decides whether that
 * deadline has been reached for a ticket. BuildText renders the span with ToHumanString and adds
 * indented conditions when present. IsMatch first requires the base match to succeed and only then
 * compares the current UTC time against the departure of the next coupon.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NoShowTimeRule : MainResultBase
{
	[JsonConstructor]
	public NoShowTimeRule(ActionTypeEnum actionType, RuleContextEnum ruleContext, TimeSpan beforeDeparture) 
		: base(actionType, ruleContext, null, null, null)
	{
		this.BeforeDeparture = beforeDeparture;
	}

	public TimeSpan BeforeDeparture { get; }

	public override string ToString()
	{
		return "No show time before departure: less than " + this.BeforeDeparture.ToHumanString() + ". " + base.ToString();
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.Conditions == null || this.Conditions.Length == 0)
		{
			sb.InsertTabs(indentLevel).Append("No-show time is ").Append(this.BeforeDeparture.ToHumanString())
				.AppendLine(" before departure.");
		}
		else
		{
			sb.InsertTabs(indentLevel).Append("No-show time is ").Append(this.BeforeDeparture.ToHumanString())
				.AppendLine(" before departure:");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}
	}

	public override bool IsMatch(DataContext context, bool isNoShow, bool? isAfterDeparture, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
	{
		if (!base.IsMatch(context, isNoShow, isAfterDeparture, book, tkt, fareComponent))
			return false;

		var now = DateTime.UtcNow;
		// Skips the used coupons at the start of the list and takes the first coupon after them,
		// which is the next flight to depart.
		var coupon = tkt.Coupons.SkipWhile(x => x.IsUsed).FirstOrDefault();
		// If every coupon is used there is nothing left to depart, so the rule does not match.
		if (coupon == null) return false;
		// Matches once the time left is at most BeforeDeparture. For example, with 3 hours a
		// flight 2 hours away matches and one 4 hours away does not; a departure already past
		// gives a negative span and also matches.
		return coupon.GetDepartureDateTimeUtc(context).Subtract(now) <= this.BeforeDeparture;
	}
}
