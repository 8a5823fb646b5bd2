/*
 * Records an Info history event with a booking's PQs and a total, shows them as a title, plain
 * text and HTML, and clears personal data from them. RecordAsync builds one PqVisualizer per
 * GdsPQ, awaiting each before the next so their order is kept. It stores them with the session's
 * GDS type and the total. ShowTitle uses the IsActual flags to choose how the total is described.
 * CleanupPersonalDataAsync has each visualizer clean itself and saves the event when a change is
 * reported.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemShowStartExitPqs : HistoryItemBase
{
    private const int Id = 3005;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public MoneyValue? Total { get; set; }
        /// <summary>
        /// JsonProperty stores this under the key "V". Renaming the C# property keeps saved events
        /// readable, but changing the attribute would not.
        /// </summary>
        [JsonProperty("V")] public PqVisualizer[]? PqVisualizers { get; set; }
    }

    public HistoryItemShowStartExitPqs() : base(Id, ItemClass)
    {
    }


    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, MoneyValue? total, IEnumerable<GdsPQ> values, CancellationToken ct)
    {
        var list = new List<PqVisualizer>();
        if (values != null)
        {
            foreach (var pq in values)
            {
                list.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false).ConfigureAwait(false));
            }
        }
        // An empty list is stored as null, so when there are no quotes the payload holds a null
        // array rather than an empty one.
        if (list.Count == 0) list = null;
        await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            PqVisualizers = list?.ToArray(),
            Total = total
        }, ct).ConfigureAwait(false);

    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no payload at all, a fixed message is shown instead of a total.
        if (data== null) return "No data to show saved fares.";
        var pqEqualsTotal = false;
        var pqEqualsTotalNoPqs = false;

        string pqName;
        // With at least one visualizer, the title depends on IsActual. All true gives the valid
        // total, all false gives the non-valid total, and any mix gives the grand total.
        if (data.PqVisualizers?.Length > 0)
        {
            pqName = GdsSession.PqName(data.Gds);
            pqEqualsTotalNoPqs = data.PqVisualizers.All(x => x.IsActual == false);
            pqEqualsTotal = data.PqVisualizers.All(x => x.IsActual == true);
        }
        else
        {
            // Without visualizers, the title uses the GDS-specific PQ name plus "s" and leaves out
            // the total.
            return "No " + GdsSession.PqName(data.Gds) + "s";
        }

        // Example: two visualizers with IsActual true and false leave both flags false, so the
        // grand-total title is returned.
        if (pqEqualsTotal)
            return $"Total of valid {pqName}s is {data.Total!.ToMoneyString(MoneyStyles.Symbol)}:";
        if (pqEqualsTotalNoPqs)
            return $"Total of non-valid {pqName}s is {data.Total!.ToMoneyString(MoneyStyles.Symbol)}:";
        return "Grand total of reservation is " + data.Total!.ToMoneyString(MoneyStyles.Symbol) + ":";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.PqVisualizers==null || data.PqVisualizers.Length == 0) return null;
        var sb = new StringBuilder();
        for (var i = 0; i < data.PqVisualizers.Length; i++)
        {
            // A line of 70 dashes with line breaks around it separates blocks. Nothing is printed
            // before the first block.
            if (i > 0) sb.AppendLine().Append('-', 70).AppendLine();
            var v = data.PqVisualizers[i];
            v.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, false);
        }
        return sb.ToString();
    }
    
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Unlike ShowDetails, an empty array here gives an empty string rather than null.
        if (data?.PqVisualizers == null) return null;
        var sb = new StringBuilder();
        var comma = false;
        foreach (var v in data.PqVisualizers)
        {
            // comma records that a visualizer has already been printed, so a paragraph goes only
            // between entries.
            if (comma)
            {
                HistoryHtmlStringBuilderHelper.Paragraph(sb);
            }
            else comma = true; 
            v.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
        }

        return sb.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // An event whose payload is not this Data reports no change and is not saved.
        if (historyEvent.Data is not Data data) return false;
        if (data.PqVisualizers != null)
        {
            // changed starts as true for an empty array, so that event is still saved. A null
            // array skips this block and goes straight to the save as well.
            var changed = data.PqVisualizers.Length == 0;
            foreach (var visualizer in data.PqVisualizers)
            {
                // Every visualizer is cleaned; the event is saved when any of them reports a change.
                changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            }
            if (!changed) return false;
        }
        // The result is that of SaveAsync, which is reached only when a change was reported or
        // there were no visualizers to check.
        return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
    }
}
