/*
 * Records that a reservation has EMDs and renders them as plain text or HTML. For each EMD it
 * stores a visualizer built by EmdVisualizer.Create from the EMD and its booking, so the event
 * keeps a ready-to-print form. Record and RecordAsync build the same Data and differ only in
 * calling FastRecord or FastRecordAsync with a cancellation token. CleanupPersonalDataAsync asks
 * each stored visualizer to scrub destroyed passenger data and then saves the event.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasEmdConditionHasEmds : HistoryItemConditionBase
{
    /// <summary>
    /// Passed to both the base constructor and the record calls, so the two must stay equal.
    /// </summary>
    private const int Id = 5149;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasEmdConditionHasEmds() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Builds one visualizer per EMD in input order, so the stored array matches emds in length and
    /// order.
    /// </summary>
    public static void Record(DataContext context,
                              GdsSession gdsSession,
                              HasEmdCondition condition,
                              GdsBooking book,
                              GdsEmd[] emds)
    {
        FastRecord(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       Emds = emds.Select(x => EmdVisualizer.Create(context, x, book)).ToArray()
                   });
    }

    /// <summary>
    /// Stores exactly the same Data as Record; only the awaited write and the cancellation token
    /// differ.
    /// </summary>
    public static async Task RecordAsync(DataContext context,
                              GdsSession gdsSession,
                              HasEmdCondition condition,
                              GdsBooking book,
                              GdsEmd[] emds, CancellationToken ct)
    {
        await FastRecordAsync(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       Emds = emds.Select(x => EmdVisualizer.Create(context, x, book)).ToArray()
                   }, ct);
    }

    /// <summary>
    /// Fixed title that does not read the stored data.
    /// </summary>
    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent) =>
        "Reservation has EMD.";

    public override string ShowDetails(DataContext context,
                                       HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No data, or no visualizers, gives null details rather than an empty string.
        if (data?.Emds == null)
            return null;

        var stringBuilder = new StringBuilder();
        // Each visualizer prints its own block, and the following line break separates consecutive
        // EMDs.
        foreach (var v in data.Emds)
        {
            v.Print(stringBuilder);
            stringBuilder.AppendLine();
        }

        return stringBuilder.ToString();
    }

    public override string ShowHtmlDetails(DataContext context,
                                           HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Emds == null)
            return null;

        var stringBuilder = new StringBuilder();
        foreach (var v in data.Emds)
        {
            // HTML counterpart of ShowDetails, using PrintHtml and the Line extension as the
            // separator.
            v.PrintHtml(stringBuilder);
            stringBuilder.Line();
        }

        return stringBuilder.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context,
                                                              HistoryEvent historyEvent,
                                                              List<DestroyedPaxData> destroyed,
                                                              CancellationToken ct)
    {
        // A plain type test: an event that carries another payload type returns false and is not
        // saved.
        var data = historyEvent.Data as Data;
        if (data == null)
            return false;

        // Visualizers are cleaned one after another before the single save below.
        foreach (var visualizer in data.Emds)
        {
            await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        // The result of the save becomes the method's result.
        return await historyEvent.SaveAsync(context, false, ct);
    }

    public class Data : DataBase
    {
        public EmdVisualizer[] Emds { get; set; }
    }
}
