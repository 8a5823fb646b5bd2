/*
 * Base for actions that work on a GDS booking, ticket or EMD through a GDS session taken from the
 * data context. The sealed entry point loads the work item's main item, picks a session for it and
 * hands off to one of three hooks. The booking hook is abstract, while the ticket and EMD hooks by
 * default report their type as unsupported. Each path that finds no usable item or no session
 * records a history event, marks the work item, copies the event title into the error text and
 * returns Fatal.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.Actions;
using BrivoLio;
using EVDEFEN.Messaging;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Actions
{
	public abstract class GdsActionBase : ActionBase
	{
		/// <summary>
		/// finalAction and displayName become the fixed values of the read-only overrides below.
		/// </summary>
		protected GdsActionBase(Type actionResultAnswerType, bool finalAction, string displayName) : base(actionResultAnswerType)
		{
			IsFinalAction = finalAction;
			DefaultTitle = displayName;
		}

		public override bool IsFinalAction { get; }

		protected override string DefaultTitle { get; }

		/// <summary>
		/// Compared against the exact runtime type of the main item, so a derived type is rejected
		/// unless it is listed; overriding this widens the accepted set.
		/// </summary>
		public virtual Type[] SupportedMainTypes => new Type[] { typeof(GdsBooking) };

		public sealed override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			var item = result.WorkItem;
			var mainItem = await item.GetMainItemAsync(context, ct).ConfigureAwait(false);
			var book = mainItem as GdsBooking;
			ActionStateEnum resultState;
			// A null main item, or one whose type is not listed, stops here before any session
			// lookup.
			if (mainItem == null || SupportedMainTypes.All(t => mainItem.GetType() != t))
			{
				var he = await HistoryItemGdsActionNoMainItem.RecordAsync(context, this, mainItem, SupportedMainTypes, ct).ConfigureAwait(false);
				await item.FatalAsync(context, Title, "No main item.", he).ConfigureAwait(false);
				resultState = ActionStateEnum.Fatal;
				result.HistoryEvent = he;
				result.ErrorInfo = he.GetTitle(context);
			}
			else if (book != null)
			{
				// A booking needs a session for its own GDS type; no fallback is tried.
				var session = GdsSession.GetSessionFromContext(context, book.GdsType);
				if (session == null)
				{
					var he = await HistoryItemGdsActionNoGdsSession.RecordAsync(context, this, ct).ConfigureAwait(false);
					await item.ErrorAsync(context, he).ConfigureAwait(false);
					resultState = ActionStateEnum.Fatal;
					result.HistoryEvent = he;
					result.ErrorInfo = he.GetTitle(context);
				}
				else
				{
					resultState = await OnDoAsync(result, book, session, context, ct).ConfigureAwait(false);
					// Only a Fatal result with blank error text gets the session's last command
					// error, so text the hook set is kept.
					if (resultState == ActionStateEnum.Fatal && string.IsNullOrWhiteSpace(result.ErrorInfo))
						result.ErrorInfo = session.LastCommandError;
				}
			}
			else
			{
				var tkt = mainItem as GdsTicket;
				if (tkt != null)
				{
					GdsSession session = null;
					// A ticket with no GDS value, or whose GDS has no session, falls back to the
					// context's only session when there is exactly one. With none or several, the
					// action fails.
					if (tkt.Gds.HasValue)
						session = GdsSession.GetSessionFromContext(context, tkt.Gds.Value);
					if (session == null)
					{
						var sessions = context.GetObjects<GdsSession>();
						if (sessions.Length == 1)
							session = sessions[0];
					}
					if (session == null)
					{
						var he = await HistoryItemGdsActionNoGdsSession.RecordAsync(context, this, ct).ConfigureAwait(false);
						await item.ErrorAsync(context, he).ConfigureAwait(false);
						resultState = ActionStateEnum.Fatal;
						result.HistoryEvent = he;
						result.ErrorInfo = he.GetTitle(context);
					}
					else
					{
						book = await tkt.GetBookingAsync(context, ct).ConfigureAwait(false);
						resultState = await OnDoTktAsync(result, tkt, book, session, context, ct).ConfigureAwait(false);
						// Here the fallback first takes the title and details of any history event
						// the hook set, and only then the session's last command error.
						if (resultState == ActionStateEnum.Fatal && string.IsNullOrWhiteSpace(result.ErrorInfo))
							result.ErrorInfo = result.HistoryEvent?.GetTitleAndDetails(context) ?? session.LastCommandError;
					}
				}
				else
				{
					var emd = mainItem as GdsEmd;
					if (emd != null)
					{
						GdsSession session = null;
						// For EMDs, Unknown plays the part that a missing value plays for tickets
						// and triggers the same single-session fallback.
						if (emd.Gds != GdsEnum.Unknown)
							session = GdsSession.GetSessionFromContext(context, emd.Gds);
						if (session == null)
						{
							var sessions = context.GetObjects<GdsSession>();
							if (sessions.Length == 1)
								session = sessions[0];
						}
						if (session == null)
						{
							var he = await HistoryItemGdsActionNoGdsSession.RecordAsync(context, this, ct).ConfigureAwait(false);
							await item.ErrorAsync(context, he).ConfigureAwait(false);
							resultState = ActionStateEnum.Fatal;
							result.HistoryEvent = he;
							result.ErrorInfo = he.GetTitle(context);
						}
						else
						{
							// The EMD's booking is looked up among the work item's data objects by
							// id; if none matches, null is passed on to the hook.
							book = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking b && b.Id == emd.GdsBookingId) as GdsBooking;
							resultState = await OnDoEmdAsync(result, emd, book, session, context, ct).ConfigureAwait(false);
							if (resultState == ActionStateEnum.Fatal && string.IsNullOrWhiteSpace(result.ErrorInfo))
								result.ErrorInfo = result.HistoryEvent?.GetTitleAndDetails(context) ?? session.LastCommandError;
						}
					}
					else
					{
						// Reached when the main item is of a listed type that is none of booking,
						// ticket or EMD.
						var he = await HistoryItemGdsActionNoGdsBooking.RecordAsync(context, this, ct).ConfigureAwait(false);
						await item.ErrorAsync(context, he).ConfigureAwait(false);
						resultState = ActionStateEnum.Fatal;
						result.HistoryEvent = he;
						result.ErrorInfo = he.GetTitle(context);
					}
				}
			}
			return resultState;
		}

		protected abstract Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

		/// <summary>
		/// Default ticket handling records why tickets are unsupported and returns NotSupported,
		/// which the caller's Fatal fallback leaves alone.
		/// </summary>
		protected virtual async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			resultData.HistoryEvent = await HistoryItemGdsActionTicketProcessingNotSupported.RecordAsync(context, this, SupportedMainTypes, ct).ConfigureAwait(false);
			resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
			return ActionStateEnum.NotSupported;
		}

		protected virtual async Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			resultData.HistoryEvent = await HistoryItemGdsActionEmdProcessingNotSupported.RecordAsync(context, this, SupportedMainTypes, ct).ConfigureAwait(false);
			resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
			return ActionStateEnum.NotSupported;
		}
	}

}
