/*
 * Holds a booking's passenger list for history visualizers. CollectPaxesAsync fills Paxes from the
 * booking, AppendPaxName renders one entry as text, and CleanupPersonalDataAsync rewrites names in
 * that same array after personal data is destroyed.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.History;

public abstract class WithPaxesVisualizerBase
{
    public record Pax(string PaxIndex, string PaxFirstName, string PaxMidName, string PaxLastName);

    public Pax[] Paxes { get; set; } = [];

    /// <summary>
    /// A null paxTattoos keeps every passenger; otherwise a passenger is kept only if its index
    /// matches some tattoo under PaxTattoosComparer. The result is sorted by PaxIndexCryptic.
    /// </summary>
    protected async Task CollectPaxesAsync(DataContext context, GdsBooking book, string[]? paxTattoos,
        CancellationToken ct)
    {
        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

        Paxes = passengers
            .Where(x =>
                paxTattoos == null || paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
            .OrderBy(x => x.PaxIndexCryptic)
            .Select(x => new Pax(x.PaxIndex, x.FirstName, x.MiddleName, x.LastName)).ToArray();
    }

    /// <summary>
    /// Joins the non-blank name parts with single spaces, so ("Ann", " ", "Lee") appends "Ann Lee";
    /// if all parts are blank, nothing is appended.
    /// </summary>
    protected static void AppendPaxName(StringBuilder sb, Pax pax)
    {
        var needSpace = false;
        if (!string.IsNullOrWhiteSpace(pax.PaxFirstName))
        {
            sb.Append(pax.PaxFirstName);
            needSpace = true;
        }

        if (!string.IsNullOrWhiteSpace(pax.PaxMidName))
        {
            if (needSpace) sb.Append(' ');
            sb.Append(pax.PaxMidName);
            needSpace = true;
        }

        if (!string.IsNullOrWhiteSpace(pax.PaxLastName))
        {
            if (needSpace) sb.Append(' ');
            sb.Append(pax.PaxLastName);
        }
    }

    public Task<bool> CleanupPersonalDataAsync(
        DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var modified = false;
        var paxes = Paxes;
        for (var i = 0; i < paxes.Length; i++)
        {
            var pax = paxes[i];
            // A null last name, or one starting with "Passenger", counts as already cleaned and is
            // left unchanged.
            if (pax.PaxLastName == null || pax.PaxLastName.StartsWith("Passenger")) continue;
            var destroy = destroyed.FirstOrDefault(x =>
                PaxNamesComparer.Default.Equals(x.OldLastName, pax.PaxLastName) &&
                PaxNamesComparer.Default.Equals(x.OldFirstName, pax.PaxFirstName) &&
                PaxNamesComparer.Default.Equals(x.OldMiddleName, pax.PaxMidName));
            // Takes the new names from the matching destroyed record, or falls back to "Passenger"
            // and "data removed". The middle name is always cleared, and the entry is replaced in
            // place.
            paxes[i] = pax with
            {
                PaxLastName = destroy?.LastName ?? "Passenger", PaxFirstName = destroy?.FirstName ?? "data removed",
                PaxMidName = null
            };
            modified = true;
        }

        return Task.FromResult(modified);
    }
}
