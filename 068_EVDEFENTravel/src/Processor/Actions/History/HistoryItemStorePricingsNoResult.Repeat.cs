/*
 * Records an error-class history entry saying that pricing left no price quote, and shows the last
 * quotes seen alongside it. RecordAsync wraps each quote in a visualizer and stores them, with the
 * GDS type, as the event's Data. The Show methods read that Data back as a title, plain text or
 * HTML. CleanupPersonalDataAsync scrubs passenger data inside the stored visualizers and saves the
 * event only when one of them changed.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemStorePricingsNoResult : HistoryItemBase 
{
    private const int Id = 5382;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    #region Constructors
    public HistoryItemStorePricingsNoResult() : base(Id, ItemClass) {}
    #endregion

    /// <summary>
    /// A null pqs array is stored as an empty LastPqs array, not null, so the detail views later
    /// print the header with no entries. Quotes are wrapped one at a time, in order, and this step
    /// cannot be cancelled.
    /// </summary>
    public static async Task RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[] pqs) 
    {
        List<PqVisualizer> pqVisualizers = new List<PqVisualizer>();
        if (pqs != null) 
        {
            foreach(GdsFixedPQ pq in pqs) 
            {
                pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, CancellationToken.None, false, false, false));
            }
        }
        FastRecord(context, Id, ItemClass, null, new Data()
        {
            Gds = book.GdsType,
            LastPqs = pqVisualizers.ToArray()
        });
    }

    public class Data 
    {
        public GdsEnum Gds { get; set; }
        public PqVisualizer[] LastPqs { get; set; }
    }

    #region Overrides
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) 
    {
        Data d = GetData<Data>(historyEvent);
        return "No " + GdsSession.PqName(d?.Gds ?? 0) + " after pricing.";
    }
    
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) 
    {
        Data d = GetData<Data>(historyEvent);
        // Only missing data or a null LastPqs array takes this short message. A missing Gds value
        // falls back to 0.
        if (d?.LastPqs == null) return "No " + GdsSession.PqName(d?.Gds ?? 0) + " after pricing";
        StringBuilder info = new StringBuilder();
        info.Append("Last ").Append(GdsSession.PqName(d.Gds)).AppendLine("s after pricing:");
        foreach(PqVisualizer pqData in d.LastPqs) 
        {
            // In plain text a separator line precedes every quote, the first included.
            info.AppendLine().Append('-', 70).AppendLine();
            pqData.Print(d.Gds, GdsPQ.DisplayFlags.All, info, indent:0, false);
        }

        return info.ToString();
    }
    
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) 
    {
        Data d = GetData<Data>(historyEvent);
        if (d?.LastPqs == null) return "<p>No " + GdsSession.PqName(d?.Gds ?? 0) + " after pricing.</p>";
        StringBuilder info = new StringBuilder();
        HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(info, 0).Append("Last ").Append(GdsSession.PqName(d.Gds)).Append("s after pricing:"));
        for (int i = 0; i < d.LastPqs.Length; ++i)
        {
            PqVisualizer pqData = d.LastPqs[i];
            // In HTML the separator goes only between quotes. With three quotes, i = 1 and i = 2
            // each add one, so there are two separators.
            if (i > 0)HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(info, 0).Append('-', 70));
            pqData.Print(d.Gds, GdsPQ.DisplayFlags.All, info, indent: 0, true);
        }
        return info.ToString();        
    }
    
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct) 
    {
        // Data of any other type leaves the event untouched and reports no change.
        if (historyEvent.Data is not Data d) return false;
        bool changed = false;
        if (d.LastPqs != null)
        {
            // Using |= instead of a short-circuiting operator ensures every visualizer is cleaned
            // even after an earlier one reports a change.
            foreach (PqVisualizer visualizer in d.LastPqs) changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }
        if (changed) return await ((PersistentObject)historyEvent).SaveAsync(context, false, ct);
        return false;
    }
    #endregion
}
