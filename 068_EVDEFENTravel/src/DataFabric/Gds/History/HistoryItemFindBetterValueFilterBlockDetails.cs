/*
 * Records a breakdown of fare evaluations that the filter rejected and renders it as text or HTML.
 * RecordAsync awaits one RejectedEvaluationVisualizer per rejected entry, in order. It then stores
 * them with the filter's error message, the GDS type and the office code through the base Record
 * call and returns the event that call produces. The display methods share the
 * RejectedDisplayFlags constant, so both views print the same fields for every rejected entry.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueFilterBlockDetails : HistoryItemBase
{
    private const int Id = 4088;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    /// <summary>
    /// A single flag set shared by ShowDetails and ShowHtmlDetails; a change here affects both
    /// views.
    /// </summary>
    private const GdsPQ.DisplayFlags RejectedDisplayFlags =
        GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Farebasis |
        GdsPQ.DisplayFlags.Carrier | GdsPQ.DisplayFlags.MoneyDetails | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.Tattoo |
        GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Remark | GdsPQ.DisplayFlags.Creator | GdsPQ.DisplayFlags.Command |
        GdsPQ.DisplayFlags.Penalties | GdsPQ.DisplayFlags.Ttl | GdsPQ.DisplayFlags.Brand | GdsPQ.DisplayFlags.ProblemBaggage |
        GdsPQ.DisplayFlags.Status;

    public HistoryItemFindBetterValueFilterBlockDetails()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// T must derive from GdsPQ; it is the entry type of the filter result whose rejected entries
    /// are turned into visualizers.
    /// </summary>
    public static async Task<HistoryEvent> RecordAsync<T>(DataContext context, GdsSession gdsSession, GdsBooking book, string pcc, PricesFilterResult<T> filterResult, CancellationToken ct)
        where T : GdsPQ
    {
        List<RejectedEvaluationVisualizer> rejected = new();
        // A null Rejected collection becomes an empty one, so the stored array is empty rather
        // than null.
        foreach (var x in filterResult.Rejected ?? [])
            rejected.Add(await RejectedEvaluationVisualizer.CreateAsync(context, book, x, ct).ConfigureAwait(false));

        // Reached only after every visualizer is built; if any CreateAsync call throws, nothing is
        // recorded.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Error = filterResult.ErrorMsg,
            Rejected = rejected.ToArray()
        });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Error { get; set; }
        public RejectedEvaluationVisualizer[] Rejected { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without data only the generic title is returned.
        if (data == null) return "Filter results breakdown";

        string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);
        // The country is shown only when the code is not blank, for example " (PL)".
        string country = string.IsNullOrWhiteSpace(countryCode) ? "" : $" ({countryCode})";
        return $"{GdsSession.PccName(data.Gds)} '{data.Pcc}'{country}: Filter results breakdown";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        StringBuilder sb = new();
        // The error heading, the message and a blank line are written only when the message is
        // non-empty.
        if (!string.IsNullOrEmpty(data.Error))
        {
            sb.AppendLine("Error message:")
                .AppendLine(data.Error)
                .AppendLine();
        }

        foreach (var x in data.Rejected)
        {
            // Each entry is printed with the shared flags and then separated by an empty line.
            x.Print(data.Gds, RejectedDisplayFlags, sb);
            sb.AppendLine();
        }
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        StringBuilder sb = new();
        if (!string.IsNullOrEmpty(data.Error))
        {
            // The heading is written first, and its returned builder receives the message in
            // Attention style.
            HistoryHtmlStringBuilderHelper.Line(HistoryHtmlStringBuilderHelper.Line(sb, "Error message:"), data.Error, style: HistoryHtmlStyleEnum.Attention);
        }

        foreach (var x in data.Rejected)
        {
            x.PrintHtml(data.Gds, RejectedDisplayFlags, sb);
            HistoryHtmlStringBuilderHelper.Line(sb, true);
        }
        return sb.ToString();
    }

}
