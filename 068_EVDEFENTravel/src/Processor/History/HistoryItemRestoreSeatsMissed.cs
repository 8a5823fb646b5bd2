/*
 * Records a warning-class history event for a failed seat reservation, wrapping the per-seat
 * TakeSeatResult array in a single visualizer. Unlike the restore items, this visualizer is always
 * built and is required in Data. The detail methods and CleanupPersonalDataAsync therefore use it
 * without null checks and delegate printing and personal-data removal to it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsMissed : HistoryItemBase
{
    private const int Id = 5603;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;


    public HistoryItemRestoreSeatsMissed() : base(Id, ItemClass)
    {
    }


    public static async Task<HistoryEvent> RecordAsync(
        DataContext context, GdsSession session, GdsBooking book,
        Travel.DataFabric.Gds.TakeSeatResult[] takenSeats, CancellationToken ct
    )
    {
        // The visualizer is created even when takenSeats is empty; no count check happens here.
        var result = new Data
        {
            Visualizer = await TakeSeatResultVisualizer.CreateAsync(context, book, takenSeats, ct)
        };

        return await RecordAsync(context, Id, ItemClass, session, result, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Seats reservation failed.";


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        data.Visualizer.Print(result, false);
        return result.ToString();
    }


    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        data.Visualizer.Print(result, true);
        return result.ToString();
    }


    public override Task<bool> CleanupPersonalDataAsync(
        DataContext context,
        HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed,
        CancellationToken cancellationToken)
    {
        // Returns a completed false task when the payload is not Data; otherwise the visualizer's
        // own cleanup task is returned directly without being awaited here.
        if (historyEvent.Data is not Data data) return Task.FromResult(false);
        return data.Visualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
    }


    public class Data
    {
        /// <summary>
        /// The required modifier forces every object initializer of Data to set Visualizer.
        /// </summary>
        public required TakeSeatResultVisualizer Visualizer { get; set; }
    }
}
