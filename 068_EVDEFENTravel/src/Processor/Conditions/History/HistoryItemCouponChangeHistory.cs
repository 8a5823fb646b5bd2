/*
 * Records ticket coupon change history, built from HasMismatchedCouponsCondition results, as a
 * Debug history event with id 7163, and renders it as plain text or HTML. RecordAsync turns each
 * TicketResultV2 into a CouponEvolutionVisualizer and stores the array under the given GDS
 * session, or records nothing if none were produced. ShowDetails and ShowHtmlDetails read the
 * array back and print each visualizer in order.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using BelbeRix.Html;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemCouponChangeHistory : HistoryItemBase
{
    private const int Id = 7163;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemCouponChangeHistory() : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, GdsSession session, IEnumerable<HasMismatchedCouponsCondition.TicketResultV2> results, CancellationToken ct)
    {
        // A null DetailedResults becomes an empty array, so Create gets a sequence for every
        // difference. OfType then drops any null that Create returns.
        var visualizers = results
            .Select(r => CouponEvolutionVisualizer.Create(
                r.DisplayTicketNos,
                r.Differences.Select(d => d.DetailedResults ?? []))
            )
            .OfType<CouponEvolutionVisualizer>()
            .ToArray();

        // No event is written when no visualizer is left; for example, an empty results sequence
        // writes nothing.
        if (visualizers.Length == 0)
            return;

        // Unlike the condition items in this folder, this one records with the session passed in
        // rather than null.
        await FastRecordAsync(context, Id, ItemClass, session, new Data { Results = visualizers }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Ticket coupon change history.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var b = new StringBuilder();
        foreach (var result in data.Results)
        {
            // Print gets false here and true in ShowHtmlDetails, and each visualizer ends with a
            // line break.
            result.Print(b, 0, false); b.AppendLine();
        }
        return b.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var b = new StringBuilder();

        foreach (var result in data.Results)
        {
            // HistoryHtmlStringBuilderHelper.Line separates the HTML output of consecutive
            // visualizers.
            result.Print(b, 0, true);  HistoryHtmlStringBuilderHelper.Line(b); 
        }

        return b.ToString();
    }

    public class Data
    {
        /// <summary>
        /// The array is serialized under the short JSON key R. The property can be renamed freely,
        /// but changing the key would stop stored events from filling Results.
        /// </summary>
        [JsonProperty("R")]
        public required CouponEvolutionVisualizer[] Results { get; set; }
    }
}
