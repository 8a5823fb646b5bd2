/*
 * Fare rule condition holding a count of first changes. It renders the count as text and matches a
 * ticket only in the single-change case.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains number of first changes.
/// </summary>
public class FirstChangeCondition : FareRuleCondition
{
    /// <summary>
    /// Creates new instance.
    /// </summary>
    /// <param name="number">Number of first changes.</param>
    [JsonConstructor]
    public FirstChangeCondition(int number)
    {
        Number = number;
    }

    /// <summary>
    /// Number of first changes.
    /// </summary>
    [JsonProperty("firstChanges", Order = 10)]
    [Similar]
    public int Number { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        // A value of one gets the singular wording. Every other value, including zero or
        // negatives, uses the plural form with the number.
        if (Number == 1)
            return "for first change";
        return $"for {Number} changes";
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        if (Number == 1)
            sb.InsertTabs(indentLevel).AppendLine("- For first change.");
        else
            sb.InsertTabs(indentLevel).Append("- For the first ").Append(Number).AppendLine(" changes.");
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        // Matches only when Number is 1 and the ticket's InExchangeOfTicketNo is null, empty or
        // whitespace, meaning it was not issued in exchange of another ticket. Any other Number
        // never matches.
        if (Number == 1 && string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo))
            return true;
        return false;
    }
}
