using System.Text;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The fare-rule decision of one stored quote, found by the quote's tag: what the current
/// ticketing allows, for the better-value search to compare candidates with.
/// </summary>
public class PqDecision
{
    public PqDecision()
    {
    }

    public PqDecision(string tag, GeneralizedDecision decision)
    {
        Tag = tag;
        Decision = decision;
    }

    /// <summary>The tag of the quote the decision belongs to.</summary>
    public string Tag { get; set; }

    public GeneralizedDecision Decision { get; set; }

    /// <summary>
    /// Writes the quote's tag and its four rulings, one a line (HTML lines end with a break).
    /// </summary>
    public void Print(StringBuilder text, GdsEnum gds, bool html = false)
    {
        string lineEnd = html ? "<br/>\n" : "\n";
        text.Append($"{gds} quote {Tag}:").Append(lineEnd);
        if (Decision == null)
        {
            text.Append("  no decision").Append(lineEnd);
            return;
        }
        text.Append("  Refund before departure: ").Append(Decision.RefundBefore.ToHumanString()).Append(lineEnd);
        text.Append("  Refund after departure: ").Append(Decision.RefundAfter.ToHumanString()).Append(lineEnd);
        text.Append("  Exchange before departure: ").Append(Decision.ChangeBefore.ToHumanString()).Append(lineEnd);
        text.Append("  Exchange after departure: ").Append(Decision.ChangeAfter.ToHumanString()).Append(lineEnd);
    }
}
