/*
 * Actions that ask the GDS session to take optional services or seats for a booking and then
 * record the outcome in history. Each action passes its request list and its offers or seat map to
 * the session and stores the returned results on the typed result object. It reports Executed only
 * when every request was satisfied without error. Otherwise it records a failure event, attaches
 * that event to the result, and returns Canceled.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class TakeOptionalServicesActionResult : ActionResultAnswer
{
    public TakeOptionalServiceResult[] Results { get; set; } = [];
}

public class TakeOptionalServicesAction : GdsActionBase
{
    private List<TakeOptionalServiceRequest> _svcs;
    private GdsOptionalServicesOffers _offers;

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
    {
        // The caller must supply a TakeOptionalServicesActionResult, or this cast throws
        // InvalidCastException.
        TakeOptionalServicesActionResult resultAnswer = (TakeOptionalServicesActionResult)resultData;

        var takenServices = await session.TakeOptionalServicesAsync(context, book, _svcs, _offers, ct).ConfigureAwait(false);
        resultAnswer.Results = takenServices;
        // All three checks must pass. For example, with two requests, two error-free results where
        // one request equals neither result still counts as a failure.
        if (takenServices.Length == _svcs.Count && takenServices.All(x => string.IsNullOrEmpty(x.Error)) && _svcs.All(x => takenServices.Any(x.Equals)))
        {
            await HistoryItemTakeOptionalServicesOk.RecordAsync(context, session, book, takenServices, ct).ConfigureAwait(false);
            return ActionStateEnum.Executed;
        }
        else
        {
            // Only the failure event is attached to resultData. The success event is recorded but
            // not linked.
            resultData.HistoryEvent = await HistoryItemTakeOptionalServicesFail.RecordAsync(context, session, book, takenServices, ct).ConfigureAwait(false);
            return ActionStateEnum.Canceled;
        }
    }
}

public class TakeSeatsActionResult : ActionResultAnswer
{
    public TakeSeatResult[] Results { get; set; } = [];
}

public class TakeSeatsAction : GdsActionBase
{
    private List<TakeSeatRequest> _seats;
    private GdsSeatMap _seatMap;

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
    {
        // The caller must supply a TakeSeatsActionResult, or this cast throws.
        TakeSeatsActionResult resultAnswer = (TakeSeatsActionResult)resultData;

        var takenSeats = await session.TakeSeatsAsync(context, book, _seats, _seatMap, ct).ConfigureAwait(false);
        resultAnswer.Results = takenSeats;
        // Same success rule as for services: equal counts, no result with an error, and each
        // requested seat equal to some returned result.
        if (takenSeats.Length == _seats.Count && takenSeats.All(x => string.IsNullOrEmpty(x.Error)) && _seats.All(x => takenSeats.Any(x.Equals)))
        {
            await HistoryItemTakeSeatsOk.RecordAsync(context, session, book, takenSeats, ct).ConfigureAwait(false);
            return ActionStateEnum.Executed;
        }
        else
        {
            resultData.HistoryEvent = await HistoryItemTakeSeatsFail.RecordAsync(context, session, book, takenSeats, ct).ConfigureAwait(false);
            return ActionStateEnum.Canceled;
        }
    }
}
