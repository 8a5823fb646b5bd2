using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule;

/// <summary>
/// A condition under which a result applies. A condition matches a ticket or a PQ of a booking.
/// </summary>
public abstract class FareRuleCondition : FareRuleComponent
{
    protected FareRuleCondition()
    {
    }

    /// <summary>
    /// The text the condition was read from, or null for conditions made by code.
    /// </summary>
    protected FareRuleCondition(string text)
    {
        Text = text;
    }

    [Newtonsoft.Json.JsonIgnore]
    public string Text { get; }

    /// <summary>
    /// Text of the rule that still needs a human look to settle this condition; null when none.
    /// </summary>
    public string NeedsClarification { get; set; }

    public abstract bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent);

    /// <summary>
    /// Conditions that cannot be checked against a PQ match it.
    /// </summary>
    public virtual bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent) => true;

    /// <summary>
    /// Two conditions may stand on one result unless they conflict either way.
    /// </summary>
    public virtual bool CanBeTogether(FareRuleCondition other) => !IsConflict(other) && !other.IsConflict(this);

    /// <summary>
    /// True when this condition is wider than the other, false when narrower, null when they
    /// cannot be compared (the base compares only equal conditions, which give null too).
    /// </summary>
    public virtual bool? Compare(FareRuleCondition other) => null;

    public override void BuildText(StringBuilder sb, int indentLevel)
        => sb.Append(new string('\t', indentLevel)).Append("- ").Append(ToString()).AppendLine(".");
}
