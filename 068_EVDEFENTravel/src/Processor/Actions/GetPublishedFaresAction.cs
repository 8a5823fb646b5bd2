/*
 * Gets published fares for a booking as a non-final GDS action. It reads the work item's
 * GdsBookingOptimizationData, gets or builds the actual pricing solution, and builds a published
 * informational solution from it. It then prices that solution through
 * GetCurrentBookingValueAction under the operational PCC. The published solution is saved whatever
 * the pricing outcome. A failure records an error history event and puts the work item in error; a
 * success records the returned values when there are any.
 */
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
   public class GetPublishedFaresAction : GdsActionBase
   {
      public GetPublishedFaresAction()
         : base(typeof(ActionResultAnswer), finalAction: false, "Get published fares")
      {
      }

      public override bool HasProperties => false;

      protected override async System.Threading.Tasks.Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
      {
         var workItem = resultData.WorkItem;
         // Matches the exact runtime type, so a subclass of GdsBookingOptimizationData is not
         // picked; if several match, the first one is used.
         var data = (await workItem.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData));
         var optimizationData = data as GdsBookingOptimizationData;
         // Missing optimization data throws rather than returning ActionStateEnum.Error, so no
         // history event is recorded for this case.
         if (optimizationData == null)
         {
            throw new ApplicationException("No optimization data.");
         }

         var actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, null, false, false, ct).ConfigureAwait(false);

         // The published solution is built from the actual one, so the actual solution must be
         // obtained first.
         var publishedPricingSolution = await GdsPricingSolution.GetOrBuildPublishedInformationalSolutionAsync(context, book, actualPricingSolution, ct).ConfigureAwait(false);

         var pricingAction = new GetCurrentBookingValueAction(publishedPricingSolution, true, true, optimizationData.OperationalPCC);
         // The cast gives null when the answer is of another type, and the check below treats that
         // as a failure.
         var pricingResult = await pricingAction.DoActionAsync(workItem, context, ct).ConfigureAwait(false) as GetCurrentBookingValueActionAnswer;

         // The save comes before the result check, so the published solution is kept even when
         // pricing failed.
         await publishedPricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);

         // Uses the nested action's ErrorInfo when it has one, or a fixed message otherwise; the
         // same history event also becomes the work item's error.
         if (pricingResult == null || pricingResult.State != ActionStateEnum.Accomplished)
         {
            resultData.HistoryEvent = await HistoryItemGetPublishedFaresActionError.RecordAsync(context, session, pricingResult?.ErrorInfo ?? "Cannot get published fares", ct).ConfigureAwait(false);
            await workItem.SetErrorAsync(context, resultData.HistoryEvent).ConfigureAwait(false);
            return ActionStateEnum.Error;
         }

         // A successful result with null Values records no success event but still returns
         // Accomplished.
         if (pricingResult.Values != null)
         {
            await HistoryItemGetPublishedFaresActionOk.RecordAsync(context, session, pricingResult.Values, ct).ConfigureAwait(false);
         }

         return ActionStateEnum.Accomplished;
      }
   }
}
