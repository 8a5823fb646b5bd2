/*
 * Records an Info history event that holds an ItineraryHistoryVisualizer built from an
 * ItineraryHistory, and renders it as plain text or HTML. RecordOnceAsync guards RecordAsync with
 * a token kept on the DataContext and skips recording when that token is already present.
 * RecordAsync records without any check. Both display methods read the same payload and differ
 * only in calling Print or PrintHtml on the visualizer.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemShowItineraryHistory:HistoryItemBase
{
    private const int Id = 3168;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public HistoryItemShowItineraryHistory() : base(Id, ItemClass)
    {

    }


    public static Task RecordOnceAsync(DataContext context, GdsSession gdsSession, ItineraryHistory? itineraryHistory, CancellationToken ct)
    {
        // A null history records nothing and returns a completed task.
        if (itineraryHistory == null) return Task.CompletedTask;
        var hash=itineraryHistory.GetHashCode();
        // The token joins the class name with the hash code, so hash 42 gives
        // "HistoryItemShowItineraryHistory_42". Two histories with equal hash codes count as the
        // same one.
        var token = $"{nameof(HistoryItemShowItineraryHistory)}_{hash}";
        if (context.HasToken(token)) return Task.CompletedTask;
        // The token is added before RecordAsync is called, so a later call with the same token
        // returns early even if this recording has not finished.
        context.AddToken(token);
        return RecordAsync(context, gdsSession, itineraryHistory, ct);

    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, ItineraryHistory itineraryHistory, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            History = new ItineraryHistoryVisualizer(itineraryHistory)
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Itinerary history";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A payload without a visualizer shows no details.
        if (data?.History == null) return null;
        var sb = new System.Text.StringBuilder();
        data.History.Print(sb, true);
        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.History == null) return null;
        var sb = new System.Text.StringBuilder();
        data.History.PrintHtml(sb, true, 0);
        return sb.ToString();
    }

    public class Data
    {
        /// <summary>
        /// Because the property is marked required, any Data built in code must set History.
        /// ShowDetails and ShowHtmlDetails still check it for null.
        /// </summary>
        public required ItineraryHistoryVisualizer History { get; set; }
    }

}
