/*
 * Records and displays a history event for a failed seat reservation. RecordAsync turns the
 * booking and the per-seat results into a seat visualizer and stores it as Data, with this item's
 * Id and error class. ShowDetails and ShowHtmlDetails read the Data back and print it as text or
 * HTML. Personal-data cleanup goes through the same visualizer.
 */
using System.Text;
using EVDEFEN.Incidents;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTakeSeatsFail :
    EVDEFEN.Processor.History.HistoryItemBase
{
    /// <summary>
    /// Reserve result visualizer
    /// </summary>
    public class Data
    {
        public required TakeSeatResultVisualizer Visualizer { get; set; }
    }

    /// <summary>
    /// This Id and ItemClass are shared by the constructor and RecordAsync so both sides describe
    /// the same event kind. The success item uses 5600.
    /// </summary>
    const Int32 Id = 5601;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTakeSeatsFail() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
        // no-op 
    }

    public static async Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync
    (
        BrivoLio.DataContext context,
        EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
        EVDEFEN.Travel.DataFabric.GdsBooking book,
        EVDEFEN.Travel.DataFabric.Gds.TakeSeatResult[] takenSeats,
        CancellationToken ct
    )
    {
        BrivoLio.DataContext dataContext = context;
        // The GdsSession serves as the session descriptor for the inherited recorder.
        WebLogBase.IExternalSessionDescriptor sessionDescriptor = session;
        // Building the visualizer comes first; an exception there stops the recording.
        Data data = new Data 
        { 
            Visualizer = await TakeSeatResultVisualizer.CreateAsync(context, book, takenSeats, ct)
        };
        return await RecordAsync(dataContext, Id, ItemClass, sessionDescriptor, data, ct);
    }

    public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return "Seats reservation failed.";
    }

    public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeSeatsFail.GetData<HistoryItemTakeSeatsFail.Data>(historyEvent);

        // No payload means null is returned rather than an empty string.
        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        // false requests the plain-text rendering; the HTML method passes true.
        data.Visualizer.Print(b, false);

        return b.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeSeatsFail.GetData<HistoryItemTakeSeatsFail.Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        data.Visualizer.Print(b, true);

        return b.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        // A payload that is missing or not this Data type gives false without any cleanup.
        if (!(historyEvent.Data is Data data))
            // nothing to cleanup
            return Task.FromResult(false);

        // The visualizer's task is passed through as is.
        return data.Visualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
    }

}
