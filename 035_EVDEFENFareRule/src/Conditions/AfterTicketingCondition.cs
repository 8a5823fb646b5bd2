/*
 * A fare-rule condition that holds while less than a set time span has passed since the ticket was
 * issued, measured against DateTime.UtcNow. The span comes from the afterTicketingLessThan JSON
 * property, and ToString and BuildText word it for display.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

public class AfterTicketingCondition : FareRuleCondition
{
    [JsonConstructor]
    internal AfterTicketingCondition(TimeSpan lessThen)
    {
        LessThen = lessThen;
    }

    [Similar]
    [JsonProperty("afterTicketingLessThan")]
    public TimeSpan LessThen { get; }

    public override string ToString() => $"less than {LessThen!.ToHumanString()} after ticket issuance";

    public override void BuildText(StringBuilder sb, int indentLevel)
        => sb.InsertTabs(indentLevel).Append("- Less than ").Append(LessThen.ToHumanString()).AppendLine(" have passed since ticket issuance.");

    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        // A ticket without an issue date never matches.
        if (!tkt.IssuedDate.HasValue)
        {
            return false;
        }

        return DateTime.UtcNow.Subtract(tkt.IssuedDate!.Value) < LessThen;
    }
}
