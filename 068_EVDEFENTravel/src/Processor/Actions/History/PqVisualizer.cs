using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// A price quote as kept in a history entry: the quote itself, its grand total at the time the entry
/// was made, and which extra details (brands, required baggage) the entry shows.
/// </summary>
public class PqVisualizer
{
    /// <summary>
    /// The quote. Stored with its type name, so fixed quotes and evaluations read back as such.
    /// </summary>
    public GdsPQ Pq { get; set; }

    /// <summary>
    /// Grand total of the quote (all its passengers) when the entry was made.
    /// </summary>
    public MoneyValue GrandTotal { get; set; }

    /// <summary>
    /// Office the quote was made in.
    /// </summary>
    public string Pcc => Pq?.PCC;

    /// <summary>
    /// Whether the quote is an actual (active) one; null without a stored quote.
    /// </summary>
    public bool? IsActual => Pq is GdsFixedPQ fixedPq ? fixedPq.Status == GdsPQStatusEnum.Active : null;

    /// <summary>
    /// The passengers the quote is for, with their names from the booking when the entry was made.
    /// </summary>
    public PassengersVisualizer Paxes { get; set; }

    /// <summary>
    /// Details shown on top of the options the reader asks for (Brand, ProblemBaggage).
    /// </summary>
    public GdsPQ.DisplayFlags ExtraFlags { get; set; }

    /// <summary>
    /// Only the fare is shown: the segment list is left out.
    /// </summary>
    public bool OnlyFares { get; set; }

    /// <summary>
    /// The entry is shown as HTML unless the reader asks otherwise.
    /// </summary>
    public bool UseHtml { get; set; }

    public static async Task<PqVisualizer> CreateAsync(DataContext context, GdsBooking book, GdsPQ pq, CancellationToken ct = default,
        bool withBrandCode = false, bool markMatchedBrands = false, bool showRequiredBaggage = false,
        bool onlyFares = false, bool useHtml = false)
    {
        ct.ThrowIfCancellationRequested();

        var extra = default(GdsPQ.DisplayFlags);
        if (withBrandCode || markMatchedBrands)
            extra |= GdsPQ.DisplayFlags.Brand;
        if (showRequiredBaggage)
            extra |= GdsPQ.DisplayFlags.ProblemBaggage;

        return new PqVisualizer
        {
            Pq = pq,
            Paxes = pq != null && book != null ? PassengersVisualizer.Create(pq.Paxes, await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)) : null,
            GrandTotal = pq?.GrandTotal(context),
            ExtraFlags = extra,
            OnlyFares = onlyFares,
            UseHtml = useHtml,
        };
    }

    /// <summary>
    /// The quote kept in the entry, standing for a quote of the booking (bookId) again, e.g. to work
    /// out totals and increases afterwards. A quote kept without its GDS gets gds. Null without a quote.
    /// </summary>
    public GdsPQ ToQuasiPq(string bookId, GdsEnum gds)
    {
        if (Pq != null && Pq.Gds == GdsEnum.Unknown)
            Pq.Gds = gds;
        return Pq;
    }

    /// <summary>
    /// Grand total in <paramref name="currency"/>, worked out again from the quote; the total stored
    /// with the entry when the quote is missing.
    /// </summary>
    public MoneyValue GetGrandTotal(DataContext context, string currency)
    {
        return Pq != null ? Pq.GrandTotal(context, currency) : GrandTotal;
    }

    /// <summary>
    /// Appends the quote to <paramref name="sb"/> with the given options, indented by
    /// <paramref name="indent"/> tabs in plain text. Without <paramref name="isHtml"/> the form chosen
    /// when the entry was made is used.
    /// </summary>
    public void Print(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indent = 0, bool? isHtml = null)
    {
        Print(options, sb, indent, isHtml);
    }

    public void Print(GdsPQ.DisplayFlags options, StringBuilder sb, int indent = 0, bool? isHtml = null)
    {
        if (Pq == null)
            return;

        options |= ExtraFlags;
        if (OnlyFares)
            options &= ~(GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Brand | GdsPQ.DisplayFlags.ProblemBaggage);

        if (isHtml ?? UseHtml)
            sb.Append(Pq.DisplayHtml(options));
        else
            sb.AppendLine(Pq.Display(options, indent));
    }

    /// <summary>
    /// A quote carries passenger types and indexes only, no names or documents; the passenger
    /// names are in Paxes, which scrubs them. Without Paxes there is nothing to scrub.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        return Paxes != null ? Paxes.CleanupPersonalDataAsync(context, destroyed, ct) : Task.FromResult(true);
    }
}
