/*
 * Limits how long before a ticket's departure a fare rule applies. It uses an optional upper bound
 * (LessThanBeforeDeparture) and an optional lower bound (MoreThanBeforeDeparture), and a null
 * bound means no limit. IsMatch measures the time from now until the first coupon's departure and
 * checks it against both bounds. ToString and BuildText describe the bounds in words. IsConflict,
 * helped by StrongerThan, decides whether this condition clashes with another departure-time
 * condition.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using System.Linq;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

#nullable enable

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains constraints for the time before departure.
/// </summary>
public class BeforeDepartureCondition : FareRuleCondition
{
    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="lessThanBeforeDeparture">Max allowed time before departure.</param>
    /// <param name="moreThanBeforeDeparture">Min allowed time before departure.</param>
    [JsonConstructor]
    internal BeforeDepartureCondition(TimeSpan? lessThanBeforeDeparture, TimeSpan? moreThanBeforeDeparture)
    {
        LessThanBeforeDeparture = lessThanBeforeDeparture;
        MoreThanBeforeDeparture = moreThanBeforeDeparture;
    }

    /// <summary>
    /// Max acceptable time left.
    /// </summary>
    [Similar]
    public TimeSpan? LessThanBeforeDeparture { get; }

    /// <summary>
    /// Min acceptable time left.
    /// </summary>
    [Similar]
    public TimeSpan? MoreThanBeforeDeparture { get; }

    /// <inheritdoc />
    public override bool IsConflict(FareRuleComponent other)
    {
        // An after-departure condition always counts as a conflict, whatever the bounds are.
        if (other is AfterDepartureCondition)
            return true;
        // Another before-departure condition conflicts only when this one is not stronger. If this
        // one is stronger, or the other component is of a different kind, the base rule decides.
        if (other is not BeforeDepartureCondition otherBefore || StrongerThan(otherBefore))
            return base.IsConflict(other);
        return true;
    }

    private bool StrongerThan(BeforeDepartureCondition other)
    {
        // A bound set here but absent on the other makes this condition stronger. Otherwise the
        // lifted comparisons below give false whenever either side is null. For example, LessThan
        // of 2 days against 1 day gives true, while 1 day against 2 days with no MoreThan bounds
        // gives false.
        if (LessThanBeforeDeparture is not null && other.LessThanBeforeDeparture is null)
            return true;
        if (MoreThanBeforeDeparture is not null && other.MoreThanBeforeDeparture is null)
            return true;
        return LessThanBeforeDeparture > other.LessThanBeforeDeparture || MoreThanBeforeDeparture > other.MoreThanBeforeDeparture;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        var builder = new StringBuilder();
        if (MoreThanBeforeDeparture.HasValue)
            builder.AppendFormat("more than {0} ", MoreThanBeforeDeparture.ToHumanString());

        if (LessThanBeforeDeparture.HasValue)
        {
            // With both bounds set the text reads "more than X and less than Y before departure".
            // With neither set, only "before departure" remains.
            if (builder.Length > 0)
                builder.Append("and ");
            builder.AppendFormat("less than {0} ", LessThanBeforeDeparture.ToHumanString());
        }

        builder.Append("before departure");
        return builder.ToString();
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        if (LessThanBeforeDeparture != null)
            sb.InsertTabs(indentLevel).Append("- Less than ").Append(LessThanBeforeDeparture.Value.ToHumanString()).AppendLine(" left before departure.");
        if (MoreThanBeforeDeparture != null)
            sb.InsertTabs(indentLevel).Append("- More than ").Append(MoreThanBeforeDeparture.Value.ToHumanString()).AppendLine(" left before departure.");
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        // First throws if the ticket has no coupons. UtcNow is read once, so both bound checks use
        // the same instant.
        var departureDate = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
        var now = DateTime.UtcNow;
        if (departureDate < now)
            return false;
        // Example: a departure 3 days away fails against a LessThan of 2 days, and fails the next
        // check against a MoreThan of 5 days. A span exactly equal to a bound passes that check.
        if (LessThanBeforeDeparture is not null && departureDate.Subtract(now) > LessThanBeforeDeparture)
            return false;
        if (MoreThanBeforeDeparture is not null && departureDate.Subtract(now) < MoreThanBeforeDeparture)
            return false;
        return true;
    }
}
