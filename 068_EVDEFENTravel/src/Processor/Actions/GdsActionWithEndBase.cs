/*
 * Adds a stored end mode to the GDS action base and uses it to decide whether the action is final:
 * only the E value makes it so. The three base hooks are sealed here and forwarded to WithEnd
 * hooks, so subclasses implement those instead. Bookings must be handled, while tickets and EMDs
 * again default to recording a not-supported history event and returning NotSupported.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Messaging;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Security;
using BrivoLio;

namespace EVDEFEN.Travel.Processor.Actions
{
	public abstract class GdsActionWithEndBase : GdsActionBase
	{
		protected GdsActionWithEndBase(Type actionResultAnswerType, GdsActionEndEnum actionEnd, string displayName) : base(actionResultAnswerType, actionEnd == GdsActionEndEnum.E, displayName)
		{
			ActionEnd = actionEnd;
		}

		/// <summary>
		/// Settable and serialized with the action; IsFinalAction keeps the value computed from the
		/// constructor argument.
		/// </summary>
		[DataMember]
		public GdsActionEndEnum ActionEnd { get; set; }

		/// <summary>
		/// Sealed, so a subclass cannot bypass the WithEnd hook for bookings.
		/// </summary>
		protected sealed override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			return OnDoWithEndAsync(resultData, book, session, context, ct);
		}

		protected abstract Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

		protected sealed override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			return OnDoTktWithEndAsync(resultData, tkt, book, session, context, ct);
		}

		/// <summary>
		/// Default for subclasses that handle no tickets; it mirrors the base class default.
		/// </summary>
		protected virtual async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			resultData.HistoryEvent = await HistoryItemGdsActionTicketProcessingNotSupported.RecordAsync(context, this, SupportedMainTypes, ct).ConfigureAwait(false);
			resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
			return ActionStateEnum.NotSupported;
		}

		protected sealed override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			return OnDoEmdWithEndAsync(resultData, emd, book, session, context, ct);
		}

		protected virtual async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			resultData.HistoryEvent = await HistoryItemGdsActionEmdProcessingNotSupported.RecordAsync(context, this, SupportedMainTypes, ct).ConfigureAwait(false);
			resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
			return ActionStateEnum.NotSupported;
		}
	}
}
