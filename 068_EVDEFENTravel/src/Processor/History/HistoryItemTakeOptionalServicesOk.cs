/*
 * Records and displays a history event for a successful optional-services reservation. RecordAsync
 * wraps the booking and the per-service results in a visualizer and stores it under this item's Id
 * with the Info class. The two Show methods read that Data back and print it as plain text or
 * HTML. CleanupPersonalDataAsync lets the visualizer remove personal data it holds.
 */
using System.Text;
using EVDEFEN.Incidents;
using WebLogBase;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTakeOptionalServicesOk :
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
    /// The constructor and RecordAsync both use this Id and ItemClass, which ties recorded events
    /// to this handler. The failure counterpart uses 5607.
    /// </summary>
    const Int32 Id = 5606;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTakeOptionalServicesOk() : base(Id, ItemClass, SpecialIndicatorEnum.None)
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
        // The session is handed to the base recorder only through its external session descriptor
        // interface.
        WebLogBase.IExternalSessionDescriptor sessionDescriptor = session;
        // CreateAsync completes before the event is recorded; if it fails, nothing is written.
        Data data = new Data 
        { 
            Visualizer = await TakeOptionalServiceResultVisualizer.CreateAsync(context, book, taken, ct)
        };
        return await RecordAsync(dataContext, Id, ItemClass, sessionDescriptor, data, ct);
    }

    public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return "Optional services reserved.";
    }

    public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeOptionalServicesOk.GetData<HistoryItemTakeOptionalServicesOk.Data>(historyEvent);

        // An event without readable Data yields null here, not empty text.
        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        data.Visualizer.Print(b, false);

        return b.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeOptionalServicesOk.GetData<HistoryItemTakeOptionalServicesOk.Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        // Passing true is what separates this from ShowDetails, which passes false for plain text.
        data.Visualizer.Print(b, true);

        return b.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        // A null or foreign-typed Data means there is nothing to clean, reported as false.
        if (!(historyEvent.Data is Data data))
            // nothing to cleanup
            return Task.FromResult(false);

        // Not awaited here, so the caller sees the visualizer's own result and exceptions.
        return data.Visualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
    }
}
