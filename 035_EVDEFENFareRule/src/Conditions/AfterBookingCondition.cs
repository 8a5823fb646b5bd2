/*
 * A fare-rule condition that holds while less than a set time span has passed since booking. When
 * no booking is given, it measures from the ticket's issue date instead. IsMatch compares the
 * current UTC time with that start point, and ToString and BuildText word the same span for
 * display.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

public class AfterBookingCondition : FareRuleCondition
{
    [JsonConstructor]
    internal AfterBookingCondition(TimeSpan lessThen)
    {
        LessThen = lessThen;
    }

    [Similar]
    [JsonProperty("afterBookingLessThan")]
    public TimeSpan LessThen { get; }

    public override string ToString() => $"less than {LessThen!.ToHumanString()} after booking";

    public override void BuildText(StringBuilder sb, int indentLevel)
        => sb.InsertTabs(indentLevel).Append("- Less than ").Append(LessThen.ToHumanString()).AppendLine(" have passed since booking.");

    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        if (book != null)
        {
            // The comparison is strict: if exactly LessThen has elapsed, the condition does not
            // match.
            return DateTime.UtcNow.Subtract(book.BookDateUtc) < LessThen;
        }
        else if (tkt.IssuedDate.HasValue)
        {
            return DateTime.UtcNow.Subtract(tkt.IssuedDate!.Value) < LessThen;
        }

        // With no booking and no issue date there is nothing to measure from, so the condition
        // does not match.
        return false;
    }
}
