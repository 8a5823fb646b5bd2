/*
 * Records and displays a history event for a successful seat reservation. RecordAsync builds a
 * seat visualizer from the booking and the per-seat results and stores it as the event's Data
 * under this item's Id and Info class. The Show methods print that Data as text or HTML. Cleanup
 * of personal data is delegated to the visualizer.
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

public class HistoryItemTakeSeatsOk :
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
    /// The constructor and RecordAsync both use this Id and ItemClass. The failed-seat item uses
    /// 5601.
    /// </summary>
    const Int32 Id = 5600;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTakeSeatsOk() : base(Id, ItemClass, SpecialIndicatorEnum.None)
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
        // The session reaches the base recorder as an external session descriptor.
        WebLogBase.IExternalSessionDescriptor sessionDescriptor = session;
        // CreateAsync must finish before the event is stored, so a failure there leaves no record.
        Data data = new Data
        {
            Visualizer = await TakeSeatResultVisualizer.CreateAsync(context, book, takenSeats, ct)
        };
        return await RecordAsync(dataContext, Id, ItemClass, sessionDescriptor, data, ct);
    }

    public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return "Seats reserved.";
    }

    public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeSeatsOk.GetData<HistoryItemTakeSeatsOk.Data>(historyEvent);

        // A missing payload gives null, not an empty string.
        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        data.Visualizer.Print(b, false);

        return b.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = HistoryItemTakeSeatsOk.GetData<HistoryItemTakeSeatsOk.Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder b = new StringBuilder();

        // true selects HTML; this flag is the only difference from ShowDetails.
        data.Visualizer.Print(b, true);

        return b.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        // A null or other-typed Data is reported as false, with no cleanup done.
        if (!(historyEvent.Data is Data data))
            // nothing to cleanup
            return Task.FromResult(false);

        // The visualizer's result and any exception reach the caller unchanged.
        return data.Visualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
    }
}
