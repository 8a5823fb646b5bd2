/*
 * Records and displays a history event for a failed optional-services reservation on a booking.
 * The static RecordAsync builds a visualizer from the booking and the per-service results and
 * stores it as the event's Data under this item's Id and error class. The Show methods later read
 * that Data back and have the visualizer print it as plain text or HTML. Personal-data cleanup is
 * handed to the same visualizer.
 */
using System.Text;
using EVDEFEN.Incidents;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTakeOptionalServicesFail :
    EVDEFEN.Processor.History.HistoryItemBase
{
    /// <summary>
    /// Reserve result visualizer
    /// </summary>
    public class Data
    {
        public required TakeOptionalServiceResultVisualizer Visualizer { get; set; }
    }

    /// <summary>
    /// The same Id and ItemClass feed both the constructor and RecordAsync, so stored events and
    /// this handler stay matched. Sibling items use 5600, 5601 and 5606.
    /// </summary>
    const Int32 Id = 5607;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTakeOptionalServicesFail() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
        // no-op 
    }

    public static async Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync
    (
        BrivoLio.DataContext context,
        EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
        EVDEFEN.Travel.DataFabric.GdsBooking book,
        EVDEFEN.Travel.DataFabric.Gds.TakeOptionalServiceResult[] taken,
        CancellationToken ct
    )
    {
        BrivoLio.DataContext dataContext = context;
        // The GDS session is passed to the inherited recorder as the external session descriptor
        // it expects.
        WebLogBase.IExternalSessionDescriptor sessionDescriptor = session;
        // The visualizer is awaited before anything is stored, so an exception from CreateAsync
        // means no event is recorded.
        Data data = new Data 
        { 
            Visualizer = await TakeOptionalServiceResultVisualizer.CreateAsync(context, book, taken, ct)
        };
        return await RecordAsync(dataContext, Id, ItemClass, sessionDescriptor, data, ct);
    }

    public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return "Optional services reservation failed.";
    }

    public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeOptionalServicesFail.GetData<HistoryItemTakeOptionalServicesFail.Data>(historyEvent);

        // Without a Data payload the method returns null rather than an empty string.
        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        // The second Print argument is the only difference from ShowHtmlDetails; false gives the
        // plain-text form.
        data.Visualizer.Print(b, false);

        return b.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeOptionalServicesFail.GetData<HistoryItemTakeOptionalServicesFail.Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        data.Visualizer.Print(b, true);

        return b.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        // This reads historyEvent.Data directly. A missing payload or a payload of another type
        // yields a completed false task.
        if (!(historyEvent.Data is Data data))
            // nothing to cleanup
            return Task.FromResult(false);

        // The visualizer's task is returned unawaited, so its result and any fault pass straight
        // to the caller.
        return data.Visualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
    }

}
