/*
 * Records and renders an error-class history event for a restore of seats and optional services
 * that did not fully succeed. RecordAsync turns each non-empty input collection into a visualizer,
 * awaiting the async ones one after another. It stores all six in a Data instance passed to the
 * base RecordAsync overload. ShowDetails and ShowHtmlDetails read that Data back and print only
 * the sections whose visualizer is set: failures first, then restored items, then the booking's
 * current state. CleanupPersonalDataAsync forwards personal-data removal to every stored
 * visualizer.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;


namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesFail : HistoryItemBase
{
    private const int Id = 5610;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


    public HistoryItemRestoreSeatsAndOptionalServicesFail() : base(Id, ItemClass)
    {
    }


    /// <summary>
    /// The confirmed lists hold the items that were restored, the notConfirmed lists the ones that
    /// failed, and the current arrays the booking's present state. Empty lists, and arrays that are
    /// null or empty, are stored as null, so their section is left out of the details.
    /// </summary>
    public static async Task<HistoryEvent> RecordAsync(
        DataContext context,
        GdsSession session,
        GdsBooking book,
        List<GdsReservedSeat> confirmedSeats,
        List<GdsOptionalService> confirmedServices,
        List<BookedSeat> notConfirmedSeats,
        List<BookedAncillaryService> notConfirmedServices,
        GdsOptionalService[]? currentServices,
        GdsReservedSeat[]? currentSeats,
        CancellationToken ct)
    {
        var svcViz = confirmedServices.Count == 0 ? null : OptionalServicesVisualizer.Create(context, confirmedServices, book);
        var seatViz = confirmedSeats.Count == 0 ? null
            : await ReservedSeatsVisualiser.CreateAsync(context, confirmedSeats, book, ct);
        var failSvcViz = notConfirmedServices.Count == 0 ? null
            : await BookedAncillaryServiceVisualiser.CreateAsync(context, notConfirmedServices, book, ct);
        var failSeatViz = notConfirmedSeats.Count == 0 ? null
            : await BookedSeatVisualizer.CreateAsync(context, notConfirmedSeats, book, ct);

        // The pattern `is not { Length: > 0 }` is true for both null and a zero-length array, so a
        // null currentServices and an empty one both yield a null visualizer.
        var currentSvcViz = currentServices is not { Length: > 0 } ? null : OptionalServicesVisualizer.Create(context, currentServices, book);
        var currentSeatViz = currentSeats is not { Length: > 0 } ? null
            : await ReservedSeatsVisualiser.CreateAsync(context, currentSeats, book, ct);

        return await RecordAsync(context, Id, ItemClass, session, new Data
        {
            ServicesVisualizer = svcViz,
            SeatVisualiser = seatViz,
            FailServicesVisualizer = failSvcViz,
            FailSeatVisualiser = failSeatViz,
            CurrentServices = currentSvcViz,
            CurrentSeats = currentSeatViz
        }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Failed to restore previously booked services.";


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // When GetData yields null the method returns null, so the caller gets no details rather
        // than an empty string.
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        // Each `is { } f1` pattern both null-checks and binds the visualizer, so a heading is
        // written only when its collection had entries at record time; passing false selects the
        // plain-text form of Print.
        if (data.FailSeatVisualiser is { } f1) { result.AppendLine("Failed to restore seats:"); f1.Print(result, false); }
        if (data.FailServicesVisualizer is { } f2) { result.AppendLine("Failed to restore optional services:"); f2.Print(result, false); }
        if (data.SeatVisualiser is { } s1) { result.AppendLine("Restored seats:"); s1.Print(result, false); }
        if (data.ServicesVisualizer is { } s2) { result.AppendLine("Restored optional services:"); s2.Print(result, false); }
        if (data.CurrentSeats is { } s3) { result.Line("Current seats:"); s3.Print(result, false); }
        if (data.CurrentServices is { } s4) { result.Line("Current optional services:"); s4.Print(result, false); }
        return result.ToString();
    }


    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        // Same sections in the same order as ShowDetails, but every visualizer prints with true,
        // the form used for HTML output.
        if (data.FailSeatVisualiser is { } f1) { result.Line("Failed to restore seats:"); f1.Print(result, true); }
        if (data.FailServicesVisualizer is { } f2) { result.Line("Failed to restore optional services:"); f2.Print(result, true); }
        if (data.SeatVisualiser is { } s1) { result.Line("Restored seats:"); s1.Print(result, true); }
        if (data.ServicesVisualizer is { } s2) { result.Line("Restored optional services:"); s2.Print(result, true); }
        if (data.CurrentSeats is { } s3) { result.Line("Current seats:"); s3.Print(result, true); }
        if (data.CurrentServices is { } s4) { result.Line("Current optional services:"); s4.Print(result, true); }
        return result.ToString();
    }


    public override async Task<bool> CleanupPersonalDataAsync(
        DataContext context,
        HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed,
        CancellationToken cancellationToken)
    {
        // Reads historyEvent.Data directly with a type test; any other payload type, or none,
        // means nothing was cleared.
        if (historyEvent.Data is not Data data) return false;
        var cleared = data.ServicesVisualizer is not null
                      && await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        // The `|=` operator always evaluates its right side, so every non-null visualizer is
        // cleaned even after an earlier one returned true. The result is true if any of them
        // cleared something: services returning true and all others false gives true.
        cleared |= data.SeatVisualiser is not null
                   && await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        cleared |= data.FailServicesVisualizer is not null
                   && await data.FailServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        cleared |= data.FailSeatVisualiser is not null
                   && await data.FailSeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        cleared |= data.CurrentServices is not null
                   && await data.CurrentServices.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        cleared |= data.CurrentSeats is not null
                   && await data.CurrentSeats.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
        return cleared;
    }


    /// <summary>
    /// Payload stored with the event; each property is null when its source collection was empty or
    /// null at record time.
    /// </summary>
    public class Data
    {
        public OptionalServicesVisualizer? ServicesVisualizer { get; set; }
        public ReservedSeatsVisualiser? SeatVisualiser { get; set; }
        public BookedAncillaryServiceVisualiser? FailServicesVisualizer { get; set; }
        public BookedSeatVisualizer? FailSeatVisualiser { get; set; }
        public OptionalServicesVisualizer? CurrentServices { get; set; }
        public ReservedSeatsVisualiser? CurrentSeats { get; set; }
    }
}
