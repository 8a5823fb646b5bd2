/*
 * A fare-rule condition that bounds how long ago the flight departed, using an optional lower and
 * upper limit read from JSON. IsMatch reads the departure time from the first coupon and rejects
 * flights that have not flown yet. It then checks each limit that is set, so with neither limit
 * any flown ticket that has an original-issue coupon matches. ToString and BuildText describe the
 * same limits, and IsConflict rules out pairing it with a BeforeDepartureCondition.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

public class AfterDepartureCondition : FareRuleCondition
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly TimeSpan? _moreThanAfterDeparture = default;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly TimeSpan? _lessThanAfterDeparture = default;

    internal AfterDepartureCondition() { }

    [JsonConstructor]
    internal AfterDepartureCondition([JsonProperty("afterDepartureLessThan")] TimeSpan? lessThanAfterDeparture, [JsonProperty("afterDepartureMoreThan")] TimeSpan? moreThanAfterDeparture)
    {
        _lessThanAfterDeparture = lessThanAfterDeparture;
        _moreThanAfterDeparture = moreThanAfterDeparture;
    }

    [Similar]
    [JsonProperty("afterDepartureLessThan")]
    public TimeSpan? LessThanAfterDeparture => _lessThanAfterDeparture;

    [Similar]
    [JsonProperty("afterDepartureMoreThan")]
    public TimeSpan? MoreThanAfterDeparture => _moreThanAfterDeparture;

    /// <summary>
    /// A departure-bound condition cannot sit with a BeforeDepartureCondition; any other conflict
    /// is left to the base rule.
    /// </summary>
    public override bool IsConflict(FareRuleComponent other) => other is BeforeDepartureCondition || base.IsConflict(other);

    public override string ToString()
    {
        var sb = new StringBuilder();
        if (MoreThanAfterDeparture.HasValue)
            sb.AppendFormat("more than {0} ", MoreThanAfterDeparture.ToHumanString());
        if (LessThanAfterDeparture.HasValue)
        {
            // Joins the two bounds with "and" when both are set; with neither bound the text is
            // just "after departure".
            if (sb.Length > 0) sb.Append("and ");
            sb.AppendFormat("less than {0} ", LessThanAfterDeparture.ToHumanString());
        }

        sb.Append("after departure");

        return sb.ToString();
    }

    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        // Make it readable for humans.
        if (LessThanAfterDeparture.HasValue)
            sb.InsertTabs(indentLevel).Append("- Less than ").Append(LessThanAfterDeparture.Value.ToHumanString()).AppendLine(" have passed since departure.");
        if (MoreThanAfterDeparture.HasValue)
            sb.InsertTabs(indentLevel).Append("- More than ").Append(MoreThanAfterDeparture.Value.ToHumanString()).AppendLine(" have passed since departure.");
    }

    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        // Only tickets with at least one coupon in original-issue status go on; an empty coupon
        // list also stops here, since All is true on an empty sequence.
        if (tkt.Coupons.All(x => x.CouponStatus != GdsTicketCouponStatusEnum.OriginalIssue)) return false;
        // The departure time is always read from the first coupon in the list, whatever its
        // status.
        var departureDateTime = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
        var now = UnitTestHelpers.UtcNow;

        if (departureDateTime > now) return false; // The flight is not happened yet.
        // A departure exactly LessThanAfterDeparture ago still matches: with 24h, 24h elapsed
        // passes and 25h fails.
        if (LessThanAfterDeparture.HasValue && now.Subtract(departureDateTime) > LessThanAfterDeparture) return false;
        // Likewise with MoreThanAfterDeparture of 2h, 1h elapsed fails and exactly 2h passes.
        if (MoreThanAfterDeparture.HasValue && now.Subtract(departureDateTime) < MoreThanAfterDeparture) return false;

        return true;
    }
}
