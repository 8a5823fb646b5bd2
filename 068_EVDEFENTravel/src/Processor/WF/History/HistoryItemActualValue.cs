/*
 * Records and displays a history event for the actual reservation value. RecordAsync builds a
 * PqVisualizer for each price quote and stores them with the GDS type under event 3081. The
 * display methods branch on the stored Data: when the obsolete Values array is present, the title
 * converts and sums it in Data.Currency and the details group it by value type; otherwise each
 * PqVisualizer prints itself. CleanupPersonalDataAsync lets each visualizer scrub passenger data
 * and then saves the event.
 */
using System.Text;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemActualValue : HistoryItemBase
{
    private const int Id = 3081;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemActualValue() : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPQ[]? values)
    {
        // Visualizers are built one at a time in input order. A null values array still records an
        // empty Pqs array, not null.
        var pqVisualizers = new List<PqVisualizer>();
        if (values != null)
        {
            foreach (var pq in values)
            {
                pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq));
            }
        }
        var data = new Data { Gds = book.GdsType, Pqs = pqVisualizers.ToArray() };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, gdsSession, data);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The old form converts each value to Data.Currency before summing; the new form sums the
        // stored GrandTotal. If data is null, the null-conditional chain yields null and the title
        // ends right after "is ".
        return data?.Values != null
            ? $"Actual reservation value is {data.Values.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString()}"
            : $"Actual reservation value is {data?.Pqs?.Sum(p => p.GrandTotal).ToMoneyString()}";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        if (data.Values != null)
            FillDetailsOld(sb, data);
        else
            FillDetailsNew(sb, data);
        return sb.ToString();
    }
    private void FillDetailsNew(StringBuilder sb, Data data)
    {
        foreach (var pq in data.Pqs)
        {
            // In text, a 70-dash separator comes before every quote, including the first.
            sb.AppendLine().Append('-', 70).AppendLine();
            pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, false);
        }
    }
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        // Old-format events fall back to the base HTML rendering.
        if (data.Values != null)
            return base.ShowHtmlDetails(context, historyEvent);
        var sb = new StringBuilder();
        for (var i = 0; i < data.Pqs.Length; i++)
        {
            // Unlike the text form, the HTML form puts the separator only between quotes.
            if (i > 0)
                sb.ParagraphStart(style: HistoryHtmlStyleEnum.Small).Append('-', 70).ParagraphEnd();
            var pq = data.Pqs[i];
            pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
        }
        return sb.ToString();
    }
    private void FillDetailsOld(StringBuilder sb, Data data)
    {
        // Values are split into three groups by runtime type; a value of any other type is not
        // shown.
        var tickets = data.Values.OfType<GdsTicketedValue>().ToArray();
        if (tickets.Length != 0)
        {
            sb.AppendLine("From tickets:");
            foreach (var ticket in tickets)
            {
                sb.AppendLine(ticket.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
            }
        }
        var pqs = data.Values.OfType<GdsFixedPQ>().ToArray();
        if (pqs.Length != 0)
        {
            if (tickets.Length != 0) sb.AppendLine();
            sb.Append("From ");
            sb.Append(GdsSession.PqName(data.Gds));
            sb.AppendLine(":");
            foreach (var pq in pqs)
            {
                sb.AppendLine(pq.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
            }
        }
        var evaluations = data.Values.OfType<GdsEvaluation>().ToArray();
        if (evaluations.Length != 0)
        {
            if (tickets.Length != 0) sb.AppendLine();
            sb.AppendLine("Evaluated:");
            foreach (var evaluation in evaluations)
            {
                sb.AppendLine(evaluation.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
            }
        }
    }
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var data = historyEvent.Data as Data;
        if (data == null) return false;
        // When Pqs is null, the method goes straight to saving. An empty Pqs starts changed as
        // true, so that event is saved too.
        if (data.Pqs != null)
        {
            var changed = data.Pqs.Length == 0;
            foreach (var visualizer in data.Pqs)
            {
                // Every visualizer is cleaned; the event is saved when any of them reports a change.
                changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            }
            if (!changed) return false;
        }
        return await historyEvent.SaveAsync(context, ct: ct);
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        /// <summary>
        /// Events stored with Values still deserialize into this property and render through the
        /// old path.
        /// </summary>
        [Obsolete("Use Pqs")]
        public GdsPQ[]? Values { get; set; }
        public PqVisualizer[]? Pqs { get; set; }
        
        public string? Currency { get; set; }
    }
}
