/*
 * Records an info-class history event for a fully successful restore of seats and optional
 * services. RecordAsync builds a visualizer for each non-empty list, creating the services one
 * synchronously and awaiting the seats one, and stores them in Data through the base RecordAsync.
 * The two detail methods print the restored seats before the restored services.
 * CleanupPersonalDataAsync passes personal-data removal on to both visualizers.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;


namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesOk : HistoryItemBase
{
    private const int Id = 5609;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public HistoryItemRestoreSeatsAndOptionalServicesOk() : base(Id, ItemClass)
    {
    }


    public static async Task<HistoryEvent> RecordAsync(
        DataContext context,
        GdsSession session,
        GdsBooking book,
        List<GdsReservedSeat> confirmedSeats,
        List<GdsOptionalService> confirmedServices,
        CancellationToken ct)
    {
        // An empty list gives a null visualizer, so if no seats were restored the "Restored
        // seats:" section is simply missing from the details.
        var svcViz = confirmedServices.Count == 0 ? null : OptionalServicesVisualizer.Create(context, confirmedServices, book);
        var seatViz = confirmedSeats.Count == 0 ? null
            : await ReservedSeatsVisualiser.CreateAsync(context, confirmedSeats, book, ct);

        return await RecordAsync(context, Id, ItemClass, session,
            new Data { ServicesVisualizer = svcViz, SeatVisualiser = seatViz }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Previously booked services restored";
    


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // A null Data yields null details; otherwise the text is empty when both visualizers are
        // null.
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        if (data.SeatVisualiser is { } s1) { result.AppendLine("Restored seats:"); s1.Print(result, false); }
        if (data.ServicesVisualizer is { } s2) { result.AppendLine("Restored optional services:"); s2.Print(result, false); }
        return result.ToString();
    }


    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        // The HTML variant writes headings with Line and prints with true, where ShowDetails uses
        // AppendLine and false.
        if (data.SeatVisualiser is { } s1) { result.Line("Restored seats:"); s1.Print(result, true); }
        if (data.ServicesVisualizer is { } s2) { result.Line("Restored optional services:"); s2.Print(result, true); }
        return result.ToString();
    }


    public override async Task<bool> CleanupPersonalDataAsync(
        DataContext context,
        HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed,
        CancellationToken cancellationToken)
    {
        if (historyEvent.Data is not Data data) return false;
        var cleared = data.ServicesVisualizer is not null
                      && await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        // The `|=` operator evaluates the seat cleanup even when the services cleanup already
        // returned true, so both non-null visualizers are processed; the method returns true if
        // either cleared anything.
        cleared |= data.SeatVisualiser is not null
                   && await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        return cleared;
    }

    public class Data
    {
        public OptionalServicesVisualizer? ServicesVisualizer { get; set; }
        public ReservedSeatsVisualiser? SeatVisualiser { get; set; }

    }
}
