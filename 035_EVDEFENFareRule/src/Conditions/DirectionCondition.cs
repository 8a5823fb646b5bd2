/*
 * Fare rule condition that requires a trip direction value and restricts which other conditions it
 * may be combined with. ToString and BuildText render the direction as text.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.FareRule.Parser;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains trip direction constrains.
/// </summary>
public class DirectionCondition : FareRuleCondition
{
    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="direction">Required trip direction.</param>
    [JsonConstructor]
    public DirectionCondition(TripDirectionEnum direction)
    {
        Direction = direction;
    }

    /// <summary>
    /// Required trip direction.
    /// </summary>
    [Similar]
    public TripDirectionEnum Direction { get; }

    /// <inheritdoc />
    public override string ToString()
    {
        return $"for {Direction} trip";
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        sb.InsertTabs(indentLevel).Append("- This is ").Append(Direction).AppendLine(" trip.");
    }

    /// <inheritdoc />
    public override bool CanBeTogether(FareRuleCondition other)
    {
        // A Domestic direction cannot sit with a geo condition of kind Between, or with one of
        // kind FromTo that lists more than one geo object. Because && binds tighter than ||, the
        // length check applies only to FromTo. Every other pairing is left to the base rule.
        if (Direction == TripDirectionEnum.Domestic && other is GeoDirectionCondition { } geoCond &&
            (geoCond.Direction == GeoDirectionEnum.Between || geoCond.Direction == GeoDirectionEnum.FromTo &&
                geoCond.Part1!.Length > 1))
        {
            return false;
        }

        return base.CanBeTogether(other);
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        return false;
    }
}
