/*
 * Re-enters the booking's commissions through the GDS session and records the outcome in history.
 * Only Amadeus sessions are handled; other GDS types end in Error with a message naming the type.
 * A failed call records an error history entry, marks the work item with it, and postpones the
 * action instead of failing it.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;

using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WorkItemCreators;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsReenterCommissionsAction : GdsActionWithEndBase
    {
        public GdsReenterCommissionsAction(GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Re-enter comissions") { }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            if (session.GDSType != GdsEnum.Amadeus) 
            {
                resultData.ErrorInfo = $"Re-enter of commissions is not implemented for {session.GDSType}";
                return ActionStateEnum.Error;
            }

            var workItem = resultData.WorkItem;

            var result = await session.ReEnterCommissionsAsync(context, book, ActionEnd, ct);

            if (result.OK)
            {
                HistoryItemComissionsReenterSuccess.Record(context, session);
            }
            else
            {
                var h = HistoryItemComissionsReenterError.Record(context, session, result);
                // The work item is flagged before Postpone is returned, so the failure stays
                // visible while the action is postponed.
                await workItem.SetErrorAsync(context, h).ConfigureAwait(false);

                return ActionStateEnum.Postpone;
            }

            return ActionStateEnum.Done;
        }
    }
}
