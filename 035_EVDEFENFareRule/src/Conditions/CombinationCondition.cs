/*
 * Fare rule condition that carries a required combination type. ToString puts the enum value into
 * a short phrase, and BuildText puts it into an indented bulleted line.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains combination requirements.
/// </summary>
public class CombinationCondition : FareRuleCondition
{
    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="combinationType">Required combination type.</param>
    [JsonConstructor]
    public CombinationCondition(CombinationTypeEnum combinationType)
    {
        CombinationType = combinationType;
    }

    /// <summary>
    /// Required combination type.
    /// </summary>
    [Similar]
    public CombinationTypeEnum CombinationType { get; }

    /// <inheritdoc />
    public override string ToString()
    {
        return $"on combination {CombinationType}";
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        // Writes one line indented by indentLevel, such as "- Used X.", where X is the enum
        // value's name.
        sb.InsertTabs(indentLevel).Append("- Used ").Append(CombinationType).AppendLine(".");
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        return false;
    }
}
