/*
 * Records a history entry listing the fixed price quotes that ticket issuance will use, and
 * renders it as a title, a plain-text detail and an HTML detail. RecordAsync turns each fixed
 * quote into a visualizer, one after another, and stores them with the booking's GDS type in a
 * Data object recorded under this item's Id and Info class. The show methods read that Data back
 * and print each visualizer in turn. CleanupPersonalDataAsync asks every visualizer to strip
 * passenger data and saves the event only when at least one reports a change.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že při vystavení tenku se použije fixní PQ.
/// </summary>
[PublicAPI]
public class HistoryItemIssueTicketUsePqs : HistoryItemBase
{
    private const int Id = 5157;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueTicketUsePqs()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
    {
        var pqVisualizers = new List<PqVisualizer>();
        foreach (var pq in pqs)
        {
            // Visualizers are built one at a time, each awaited before the next, so Pqs keeps the
            // order of pqs; an empty pqs gives an empty array, which the detail views report as
            // none found.
            pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct).ConfigureAwait(false));
        }

        var data = new Data { Gds = book.GdsType, Pqs = pqVisualizers.ToArray() };

        return Record(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With no Data the GDS falls back to GdsEnum.Unknown, so the title still renders using
        // whatever name PqName gives for an unknown GDS.
        var pq = GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown);
        return $"Ticket issuance requires the use of existing {pq}s";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null Pqs gives no details at all, unlike an empty array, which gets the "No ...s
        // found" text.
        if (data?.Pqs == null)
            return null;

        var pq = GdsSession.PqName(data.Gds);
        if (data.Pqs.Length == 0)
            return $"No {pq}s found";

        var s = new StringBuilder();
        s.Append(pq);
        // Plural suffix: one quote gives "<name> to issue tickets:", two or more give "<name>s to
        // issue tickets:".
        if (data.Pqs.Length != 1)
            s.Append('s');
        s.AppendLine(" to issue tickets:");

        foreach (var v in data.Pqs)
        {
            // Every quote, the first included, is preceded by a blank line and a line of 70
            // dashes.
            s.AppendLine().Append('-', 70).AppendLine();

            // Same call as in ShowHtmlDetails except the last argument, which is false here and
            // true there.
            v.Print(data.Gds, GdsPQ.DisplayFlags.All, s, 0, false);
        }

        return s.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data?.Pqs == null)
            return null;

        var pq = GdsSession.PqName(data.Gds);
        if (data.Pqs.Length == 0)
            return $"<p>No {pq}s found</p>";

        var s = new StringBuilder();
        HistoryHtmlStringBuilderHelper.ParagraphStart(s, 0, HistoryHtmlStyleEnum.Default).Append(pq);
        if (data.Pqs.Length != 1)
            s.Append('s');
        HistoryHtmlStringBuilderHelper.ParagraphEnd(s.Append(" to issue tickets:"));

        for (var i = 0; i < data.Pqs.Length; i++)
        {
            // Unlike the text version, a rule goes only between quotes, so three quotes get two
            // <hr> lines.
            if (i > 0)
                s.AppendLine("<hr>");

            var v = data.Pqs[i];
            v.Print(data.Gds, GdsPQ.DisplayFlags.All, s, 0, true);
        }

        return s.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Reads Data by a direct cast rather than GetData; an event without a payload of this Data
        // type is left alone and reports false.
        var data = historyEvent.Data as Data;
        if (data == null)
            return false;

        var cleanup = false;
        if (data.Pqs != null)
        {
            foreach (var i in data.Pqs)
            {
                // The |= still runs cleanup on every visualizer after one returns true, and
                // remembers whether any changed.
                cleanup |= await i.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            }
        }

        // The event is saved only when something was cleaned, and the save result becomes the
        // method's result.
        if (cleanup)
            return await ((PersistentObject)historyEvent).SaveAsync(context, false, ct).ConfigureAwait(false);

        return false;
    }

    /// <summary>
    /// Payload stored with the event: Gds picks the quote wording and Pqs holds the prepared
    /// visualizers.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public PqVisualizer[] Pqs { get; set; }
    }
}
