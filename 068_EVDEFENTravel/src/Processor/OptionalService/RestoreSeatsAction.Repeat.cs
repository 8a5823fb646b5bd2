/*
 * Restores booked seats on a GDS booking through the session, skipping the work when no seats are
 * held. It reports the outcome as an action state and a history entry on the result answer.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class RestoreSeatsAction : GdsActionBase
{
    List<BookedSeat> bookedSeats = [];

    public override bool HasProperties => false;
    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // An empty list returns Skipped before the result cast, so no session call is made and no
        // history is recorded.
        if (bookedSeats.Count == 0)
        {
            Logger.Debug("Nothing to restore");
            return ActionStateEnum.Skipped;
        }

        var resultAnswer = (TakeSeatsActionResult) resultData;

        var taken = await session.RestoreSeatsAsync(context, book, bookedSeats, ct);
        resultAnswer.Results = taken.Results;

        // Checks run in order: the session error event, then any per-seat Error, else success. For
        // example, three seats with one error yield ReportError, with the failure entry listing
        // all three.
        if (taken.ErrorHistoryEvent != null)
        {
            resultAnswer.HistoryEvent = taken.ErrorHistoryEvent;
            return ActionStateEnum.ReportError;
        }

        if (taken.Results.Any(x => !string.IsNullOrEmpty(x.Error)))
        {
            resultAnswer.HistoryEvent = await HistoryItemTakeSeatsFail.RecordAsync(context, session, book, taken.Results.ToArray(), ct);
            return ActionStateEnum.ReportError;
        }

        // The success entry is recorded and assigned to resultAnswer.HistoryEvent.
        resultAnswer.HistoryEvent = await HistoryItemTakeSeatsOk.RecordAsync(context, session, book, taken.Results.ToArray(), ct);
        return ActionStateEnum.Success;
    }

}
