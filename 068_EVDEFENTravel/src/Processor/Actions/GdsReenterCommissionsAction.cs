/*
 * Re-enters commissions on a booking as a history-recorded action, and only for NMC sessions. Any
 * other GDS type returns Error with a message. On success a success history item is recorded and
 * the action completes. On failure an error history item is recorded and set as the work item's
 * error.
 */
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsReenterCommissionsAction:GdsActionWithEndBase
{
	public GdsReenterCommissionsAction( GdsActionEndEnum actionEnd )
		: base(typeof(ActionResultAnswer), actionEnd, "Re-enter comissions" )
	{
	}

	public override bool HasProperties => false;

	protected async override Task<ActionStateEnum> OnDoWithEndAsync( ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct )
	{
		// Checked before any session call, so other GDS types never reach ReEnterCommissionsAsync.
		if( session.GDSType != GdsEnum.NMC )
		{
			resultData.ErrorInfo = $"Re-enter of commissions is not implemented for {session.GDSType}";
			return ActionStateEnum.Error;
		}

		WorkItem workItem = resultData.WorkItem;
		GdsSession.GdsFunctionResult result = await session.ReEnterCommissionsAsync( context, book, ActionEnd, ct ).ConfigureAwait(false);
		if( result.OK )
		{
			await HistoryItemComissionsReenterSuccess.RecordAsync( context, session, ct ).ConfigureAwait( false );
		}
		else
		{
			var h = await HistoryItemComissionsReenterError.RecordAsync( context, session, result, ct ).ConfigureAwait( false );
			await workItem.SetErrorAsync( context, h, null ).ConfigureAwait( false );
			// A failed re-entry returns Postponed rather than Error, with the history item on the
			// work item.
			return ActionStateEnum.Postponed;
		}
		return ActionStateEnum.Completed;
	}
}
