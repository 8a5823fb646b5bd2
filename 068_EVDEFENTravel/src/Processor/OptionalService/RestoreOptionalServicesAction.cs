/*
 * Asks the GDS session to re-add a given list of booked ancillary services to the booking, then
 * turns the outcome into an action state. The per-service results are always copied to the answer
 * first. A session-level error event, or any result with error text, yields Error and stores the
 * event on the answer. Otherwise a success history item is recorded. An empty list is still sent
 * to the session.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;
using Extensions = EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.OptionalService
{
    public class RestoreOptionalServicesAction : GdsActionBase
    {
        private readonly List<BookedAncillaryService> services;

        public RestoreOptionalServicesAction(List<BookedAncillaryService> services)
            : base(typeof(TakeOptionalServicesActionResult), false, "Restore optional services")
        {
            this.services = services;
        }

        public override bool HasProperties => false;

        protected override async System.Threading.Tasks.Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
        {
            // The cast matches the result type given to the base constructor; any other answer
            // type makes it throw InvalidCastException.
            var resultAnswer = (TakeOptionalServicesActionResult)resultData;
            var taken = await session.RestoreOptionalServicesAsync(context, book, this.services, ct).ConfigureAwait(false);

            resultAnswer.Results = taken.Results;

            // A session-level error takes precedence, so no per-service failure history is
            // recorded in that case.
            if (taken.ErrorHistoryEvent != null)
            {
                resultAnswer.HistoryEvent = taken.ErrorHistoryEvent;
                return ActionStateEnum.Error;
            }

            // One failed item fails the whole action even if the others were restored; e.g. three
            // results with one non-empty Error give Error.
            if (taken.Results.Any(x => !string.IsNullOrEmpty(x.Error)))
            {
                resultAnswer.HistoryEvent = await HistoryItemTakeOptionalServicesFail.RecordAsync(context, session, book, taken.Results.ToArray(), ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            // The success event is recorded but not assigned to HistoryEvent.
            await HistoryItemTakeOptionalServicesOk.RecordAsync(context, session, book, taken.Results.ToArray(), ct).ConfigureAwait(false);
            return ActionStateEnum.Successful;
        }
    }
}
