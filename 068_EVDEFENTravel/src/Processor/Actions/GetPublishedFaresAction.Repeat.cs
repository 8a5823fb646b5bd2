/*
 * Prices a booking at published fares as a workflow action. It reads the booking's optimization
 * data from the work item, derives the actual pricing solution from it, and builds a published
 * informational solution from that. A current-booking-value action then runs against the published
 * solution using the operational PCC from the optimization data. Failure is recorded as a history
 * event and puts the work item in error, while success records the returned values.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Handlers.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GetPublishedFaresAction : GdsActionBase
    {
        public GetPublishedFaresAction() : base(typeof(ActionResultAnswer), false, "Get published fares")
        {
        }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
        {
            WorkItem workItem = resultData.WorkItem;
            // Matches on exact runtime type, so a subclass of GdsBookingOptimizationData would not
            // be picked, and only the first match is used.
            GdsBookingOptimizationData optimizationData = (await workItem.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
                .FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
            if (optimizationData == null)
            {
                throw new ApplicationException("No optimization data.");
            }

            GdsPricingSolution actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(
                context, book, optimizationData, null, false, false, ct).ConfigureAwait(false);
            GdsPricingSolution publishedPricingSolution = await GdsPricingSolution.GetOrBuildPublishedInformationalSolutionAsync(
                context, book, actualPricingSolution, ct).ConfigureAwait(false);
            GetCurrentBookingValueAction pricingAction =
                new GetCurrentBookingValueAction(publishedPricingSolution, true, true, optimizationData.OperationalPCC, false, false);
            GetCurrentBookingValueActionAnswer pricingResult = await pricingAction.DoActionAsync(workItem, context, ct).ConfigureAwait(false) as GetCurrentBookingValueActionAnswer;
            // The save comes before the result check, so the published solution is stored whether
            // or not pricing succeeded.
            await publishedPricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);

            // A null answer covers both a missing result and an answer of another type, because
            // the `as` cast yields null.
            if (pricingResult == null || pricingResult.State != ActionStateEnum.ExecutionOK)
            {
                // Falls back to a generic message when there is no answer or it carries no error
                // info.
                resultData.HistoryEvent = HistoryItemGetPublishedFaresActionError.Record(context, session, pricingResult?.ErrorInfo ?? "Cannot get published fares");
                await workItem.SetErrorAsync(context, resultData.HistoryEvent).ConfigureAwait(false);
                return ActionStateEnum.ExecutionError;
            }

            // Missing values are not treated as an error: the action still returns success, just
            // without an OK history entry.
            if (pricingResult.Values != null)
            {
                HistoryItemGetPublishedFaresActionOk.Record(context, session, pricingResult.Values);
            }

            return ActionStateEnum.ExecutionOK;

        }
    }
}
