using System.Text;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Chainable form of the passenger name output of the visualizers.
/// </summary>
public static class PaxNameStringBuilderExtensions
{
    /// <summary>
    /// Appends first, middle and last name; blank parts are dropped and the rest joined by single
    /// spaces, e.g. "Ann", "", "Lee" gives "Ann Lee". Returns <paramref name="sb"/>.
    /// </summary>
    public static StringBuilder AppendPaxName(this StringBuilder sb, WithPaxesVisualizerBase.Pax pax)
    {
        return sb.AppendJoin(' ', new[] { pax.PaxFirstName, pax.PaxMidName, pax.PaxLastName }
            .Where(x => !string.IsNullOrWhiteSpace(x)));
    }
}
