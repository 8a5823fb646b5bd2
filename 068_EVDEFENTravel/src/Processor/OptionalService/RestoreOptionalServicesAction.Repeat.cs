/*
 * Restores the booked optional services on a GDS booking through the session. It turns the outcome
 * into an action state and a history entry on the result answer.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class RestoreOptionalServicesAction : GdsActionBase
{
    List<BookedAncillaryService> bookedServices = [];

    public override bool HasProperties => false;
    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // The cast throws if the caller passed a different result type.
        var resultAnswer = (TakeOptionalServicesActionResult) resultData;

        // Per-service results are copied to the answer before any branching, so they are present
        // whatever state is returned.
        var taken = await session.RestoreOptionalServicesAsync(context, book, bookedServices, ct);
        resultAnswer.Results = taken.Results;

        // A session-level error event takes precedence, and its event is reused instead of
        // recording a new one.
        if (taken.ErrorHistoryEvent != null)
        {
            resultAnswer.HistoryEvent = taken.ErrorHistoryEvent;
            return ActionStateEnum.ReportError;
        }

        // One non-empty Error among the results is enough to record the failure entry, which
        // includes all results.
        if (taken.Results.Any(x => !string.IsNullOrEmpty(x.Error)))
        {
            resultAnswer.HistoryEvent = await HistoryItemTakeOptionalServicesFail.RecordAsync(context, session, book, taken.Results.ToArray(), ct);
            return ActionStateEnum.ReportError;
        }

        // The success entry is recorded and assigned to resultAnswer.HistoryEvent.
        resultAnswer.HistoryEvent = await HistoryItemTakeOptionalServicesOk.RecordAsync(context, session, book, taken.Results.ToArray(), ct);
        return ActionStateEnum.Done;
    }

}
