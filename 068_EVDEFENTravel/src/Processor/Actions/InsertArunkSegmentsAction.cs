/*
 * Adds ARNK segments to a booking through the GDS session when its segment chain has entries that
 * need them. It reads the booking's segments and builds a chain. It stops with no changes if there
 * are no flight segments, or if no chain entry has a marked city, a status or a car. Otherwise it
 * records the current chain and asks the session to add ARNK segments. It then reads the segments
 * again, rebuilds the chain and compares ARNK counts, recording a history item for each outcome.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
   public class InsertArunkSegmentsAction : GdsActionBase
   {
      public InsertArunkSegmentsAction() : base(typeof(ActionResultAnswer), finalAction: false, "Insert ARNK segments")
      {
      }

      public override bool HasProperties => false;

      protected override async System.Threading.Tasks.Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
      {
         var allSegments = await book.GetSegmentsAsync(context, ct, false).ConfigureAwait(false);
         // A booking without flight segments is left as it is; its history item gets a null chain
         // because none was built.
         if (allSegments.Count(x => x is GdsFlightSegment) == 0)
         {
            await HistoryItemSegChainOk.RecordAsync(context, session, null, ct).ConfigureAwait(false);

            return ActionStateEnum.Complete_NoChanges;
         }  

         // Counted before the GDS call, so that the count taken afterwards shows whether anything
         // was added.
         var originalArnkCount = allSegments.Count(x => x is GdsArunkSegment);

         var segChain = await SegChainBuilder.BuildSegChainAsync(context, allSegments, true, ct).ConfigureAwait(false);
         // An entry needs attention when either of its cities is marked, it has a status, or it is
         // a car; if no entry does, nothing is sent to the GDS.
         if (segChain.All(x => !x.ArrivalCityMarked && !x.DepartureCityMarked && string.IsNullOrEmpty(x.Status) && !x.IsCar))
         {
            await HistoryItemSegChainOk.RecordAsync(context, session, segChain, ct).ConfigureAwait(false);

            return ActionStateEnum.Complete_NoChanges;
         }

         await HistoryItemSegChainCurrent.RecordAsync(context, session, segChain, ct).ConfigureAwait(false);

         var gdsResult = await session.AddArunkSegmentsAsync(context, book, ct).ConfigureAwait(false);

         if (!gdsResult.OK)
         {
            // The error text comes from the result, falling back to "Unknown error", and is
            // recorded with the chain from before the call.
            resultData.HistoryEvent = await HistoryItemInsertArunksError.RecordAsync(context, session, gdsResult.PrepareErrors(session.LastCommandError) ?? "Unknown error", segChain, ct).ConfigureAwait(false);

            return ActionStateEnum.Error;
         }

         // The segments are read again because the GDS call changed the booking; the chain is now
         // built with false where the first build used true.
         allSegments = await book.GetSegmentsAsync(context, ct, false).ConfigureAwait(false);
         var newSegChain = await SegChainBuilder.BuildSegChainAsync(context, allSegments, false, ct).ConfigureAwait(false);
         var newArnkCount = allSegments.Count(x => x is GdsArunkSegment);

         // For example, 1 ARNK before and 2 after gives Accomplished. An equal count gives
         // NotInserted and Complete_NoChanges, even though the GDS call succeeded.
         if (newArnkCount > originalArnkCount)
         {
            await HistoryItemSegChainInserted.RecordAsync(context, session, segChain, newSegChain, gdsResult.PrepareErrors(null), ct).ConfigureAwait(false);
            return ActionStateEnum.Accomplished;
         }
         else
         {
            await HistoryItemSegChainNotInserted.RecordAsync(context, session, segChain, newSegChain, gdsResult.PrepareErrors(null), ct).ConfigureAwait(false);
            return ActionStateEnum.Complete_NoChanges;
         }
      }
   }
}
