/*
 * Runs the taking of chosen optional services from given offers as a GDS action. The session does
 * the booking, all returned results are exposed on the action result, and a success or failure
 * history item is recorded.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class TakeOptionalServicesActionResult : ActionResultAnswer
{
    public TakeOptionalServiceResult[] Results { get; set; } = [];
}

public class TakeOptionalServicesAction : GdsActionBase
{
    private List<TakeOptionalServiceRequest> services;
    private GdsOptionalServicesOffers offers;

    public TakeOptionalServicesAction(List<TakeOptionalServiceRequest> services, GdsOptionalServicesOffers offers)
        : base(typeof(TakeOptionalServicesActionResult), false, "Take optional services")
    {
        this.services = services;
        this.offers = offers;
    }

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData,
        GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var resultAnswer = (TakeOptionalServicesActionResult)resultData;

        var takenServices = await session.TakeOptionalServicesAsync(context, book, services, offers, ct);
        resultAnswer.Results = takenServices;
        // Success needs as many results as requests, no result with error text, and each request
        // equal by == to some result. For example, two requests answered by two results, one with
        // an error, fail. Results are stored before this check, but only the failure history event
        // is attached to resultData.
        if (takenServices.Length == services.Count &&
            takenServices.All(x => string.IsNullOrEmpty(x.Error)) &&
            services.All(x => takenServices.Any(y => x == y)))
        {
            await History.HistoryItemTakeOptionalServicesOk.RecordAsync(context, session, book, takenServices, ct);
            return ActionStateEnum.Ok;
        }
        else
        {
            resultData.HistoryEvent = await History.HistoryItemTakeOptionalServicesFail.RecordAsync(
                context, session, book, takenServices, ct);
            return ActionStateEnum.Fail;
        }
    }
}
