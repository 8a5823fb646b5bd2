/*
 * Asks the GDS session to re-add a given list of booked seats to the booking and maps the result
 * to an action state. It mirrors the optional-services restore action but returns early when there
 * is nothing to do. Per-seat results are copied to the answer before any checks. A session error
 * event or any per-seat error text ends in Error with the event on the answer; otherwise a seat
 * success item is recorded.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;
using Extensions = EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.OptionalService
{
    public class RestoreSeatsAction : GdsActionBase
    {
        private readonly List<BookedSeat> seats;

        public RestoreSeatsAction(List<BookedSeat> seats)
            : base(typeof(TakeSeatsActionResult), false, "Restore seats")
        {
            this.seats = seats;
        }

        public override bool HasProperties => false;

        protected override async System.Threading.Tasks.Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
        {
            // An empty list never reaches the session and leaves the answer's Results untouched.
            if (this.seats.Count == 0)
            {
                Logger.Debug("Nothing to restore");
                return ActionStateEnum.Successsful_WithNoResults;
            }

            // The cast relies on the answer being the TakeSeatsActionResult type passed to the
            // base constructor.
            var resultAnswer = (TakeSeatsActionResult)resultData;
            var taken = await session.RestoreSeatsAsync(context, book, this.seats, ct).ConfigureAwait(false);

            resultAnswer.Results = taken.Results;

            // Session-level errors win over per-seat errors, so no seat failure history is written
            // then.
            if (taken.ErrorHistoryEvent != null)
            {
                resultAnswer.HistoryEvent = taken.ErrorHistoryEvent;
                return ActionStateEnum.Error;
            }

            // Any single seat with error text fails the action; e.g. two seats, one with an error,
            // give Error even though the other was taken.
            if (taken.Results.Any(x => !string.IsNullOrEmpty(x.Error)))
            {
                resultAnswer.HistoryEvent = await HistoryItemTakeSeatsFail.RecordAsync(context, session, book, taken.Results.ToArray(), ct).ConfigureAwait(false);

                return ActionStateEnum.Error;
            }

            // Unlike the failure paths, the success event is not stored on the answer.
            await HistoryItemTakeSeatsOk.RecordAsync(context, session, book, taken.Results.ToArray(), ct).ConfigureAwait(false);
            return ActionStateEnum.Successful;
        }
    }
}
