/*
 * Runs the taking of requested seats on a given seat map as a GDS action. The session takes the
 * seats, the results are stored on the action result, and an Ok or Fail history item is recorded.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.OptionalService;

public class TakeSeatsActionResult : ActionResultAnswer
{
    public TakeSeatResult[] Results { get; set; } = [];
}

public class TakeSeatsAction : GdsActionBase
{
    private List<TakeSeatRequest> seats;
    private GdsSeatMap seatMap;

    public TakeSeatsAction(List<TakeSeatRequest> seats, GdsSeatMap seatMap)
        : base(typeof(TakeSeatsActionResult), false, "Take seats")
    {
        this.seats = seats;
        this.seatMap = seatMap;
    }

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData,
        GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var resultAnswer = (TakeSeatsActionResult)resultData;

        var takenSeats = await session.TakeSeatsAsync(context, book, seats, seatMap, ct);
        resultAnswer.Results = takenSeats;        
        // The action fails if the counts differ, any result carries an error, or any request lacks
        // an equal result under ==. For example, three requests answered by two results fail.
        // Because results are assigned first, callers see them in both cases.
        if (takenSeats.Length == seats.Count &&
            takenSeats.All(x => string.IsNullOrEmpty(x.Error)) &&
            seats.All(x => takenSeats.Any(y => x == y)))
        {
            await History.HistoryItemTakeSeatsOk.RecordAsync(context, session, book, takenSeats, ct);
            return ActionStateEnum.Ok;
        }
        else
        {
            resultData.HistoryEvent = await History.HistoryItemTakeSeatsFail.RecordAsync(
                context, session, book, takenSeats, ct);
            return ActionStateEnum.Fail;
        }
    }
}
