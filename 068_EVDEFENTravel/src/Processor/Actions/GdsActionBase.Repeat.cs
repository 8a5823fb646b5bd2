/*
 * Turns ticket-issue error codes into display text, and defines the base that routes each GDS
 * action to the right handler. OnDoActionAsync loads the work item's main item, picks a GdsSession
 * from the DataContext, and dispatches to OnDoAsync for bookings, OnDoTktAsync for tickets or
 * OnDoEmdAsync for EMDs. Each failure path records a history event, reports it on the work item
 * and copies its title into ErrorInfo. GdsActionWithEndBase seals those three hooks and forwards
 * them to "WithEnd" variants, adding an ActionEnd setting that decides IsFinalAction at
 * construction.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public static class ExtIssueTicketErrorHelper
    {
        /// <summary>
        /// Returns localized GlobalStrings text for most codes and fixed English text for several
        /// others; any value not listed falls to the default and yields the enum member's name.
        /// </summary>
        public static string ToHumanString(this ExtIssueTicketError value)
        {
            switch (value)
            {
                case ExtIssueTicketError.NoError:
                    return GlobalStrings.ExtIssueTicketError_NoError;
                case ExtIssueTicketError.OtherIssuingCarrierRequired:
                    return GlobalStrings.ExtIssueTicketError_OtherIssuingCarrierRequired;
                case ExtIssueTicketError.SecureFlightInfoRequired:
                    return GlobalStrings.ExtIssueTicketError_SecureFlightInfoRequired;
                case ExtIssueTicketError.WrongFOP:
                    return GlobalStrings.ExtIssueTicketError_WrongFOP;
                case ExtIssueTicketError.InsufficientFundsOnCard:
                    return GlobalStrings.ExtIssueTicketError_InsufficientFundsOnCard;
                case ExtIssueTicketError.ThresholdExceeded:
                    return GlobalStrings.ExtIssueTicketError_ThresholdExceeded;
                case ExtIssueTicketError.NeedToUpdatePricing:
                    return "Need to update expired pricing";
                case ExtIssueTicketError.UnspecifiedError:
                    return GlobalStrings.ExtIssueTicketError_UnspecifiedError;
                case ExtIssueTicketError.ZeroCommissionRequired:
                    return "Need to enter zero commission";
                case ExtIssueTicketError.PartiallyCompleted:
                    return "Partially completed";
                case ExtIssueTicketError.RestartProcessing:
                    return "Restart all tickets issuing";
                case ExtIssueTicketError.IssueByPaxType:
                    return "Issue tickets for each PAX type separately";
                case ExtIssueTicketError.TryCreditCardAuthCode:
                    return "Try to recreate FOP with Auth Code";
                case ExtIssueTicketError.PricingError:
                    return "Evaluating error";
                case ExtIssueTicketError.ItineraryProblem:
                    return "Itinerary problem";
                default:
                    return value.ToString();
            }
        }
    }

    /// <summary>
    /// Subclasses implement OnDoAsync for bookings and may override OnDoTktAsync or OnDoEmdAsync;
    /// OnDoActionAsync is sealed, so the lookup of the main item and session always runs first.
    /// </summary>
    public abstract class GdsActionBase : ActionBase
    {
        protected abstract Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

        protected GdsActionBase(Type actionResultAnswerType, bool finalAction, string displayName)
            : base(actionResultAnswerType)
        {
            // Stored once in a get-only property, so this flag cannot change after construction.
            IsFinalAction = finalAction;
            // Params control how we display the action in the UI
            DefaultTitle = displayName;
        }

        public override bool IsFinalAction { get; }
        protected override string DefaultTitle { get; }

        /// <summary>
        /// Compared by exact type in OnDoActionAsync, so a subclass must list GdsTicket or GdsEmd
        /// here before those branches can run; a new array is built on each read.
        /// </summary>
        public virtual Type[] SupportedMainTypes => new[] { typeof(GdsBooking) };

        /// <summary>
        /// Example: a ticket main item with the default SupportedMainTypes fails the type check and
        /// is treated as "no main item", and it never reaches OnDoTktAsync.
        /// </summary>
        public sealed override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            var item = result.WorkItem;

            // Exceptions from check-rule defects are not thrown here; a null main item is handled
            // by the first branch below.
            var mainItem = await item.GetMainItemAsync(context, ct, throwOnCheckRuleDefect: false).ConfigureAwait(false);
            ActionStateEnum resultState;

            // A supported type that is neither booking, ticket nor EMD passes this check and
            // reaches the final else.
            if (mainItem == null || SupportedMainTypes.All(t => mainItem.GetType() != t))
            {
                var historyEvent = HistoryItemGdsActionNoMainItem.Record(context, this, mainItem, SupportedMainTypes);
                // A missing or unsupported main item is reported with FatalAsync, whereas the
                // other failure paths use ErrorAsync.
                await item.FatalAsync(context, this.Title, "No main item.", historyEvent).ConfigureAwait(false);
                resultState = ActionStateEnum.Error;
                result.HistoryEvent = historyEvent;
                result.ErrorInfo = historyEvent.GetTitle(context);
            }
            else if (mainItem is GdsBooking book)
            {
                // A booking session is chosen only by the booking's GDS type, with no fallback to
                // other sessions in the context.
                var session = GdsSession.GetSessionFromContext(context, book.GdsType);
                if (session == null)
                {
                    var historyEvent = HistoryItemGdsActionNoGdsSession.Record(context, this);
                    await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
                    resultState = ActionStateEnum.Error;
                    result.HistoryEvent = historyEvent;
                    result.ErrorInfo = historyEvent.GetTitle(context);
                }
                else
                {
                    resultState = await OnDoAsync(result, book, session, context, ct).ConfigureAwait(false);
                    // A handler that returns Error without setting ErrorInfo gets the session's
                    // last command error instead.
                    if (resultState == ActionStateEnum.Error && String.IsNullOrWhiteSpace(result.ErrorInfo))
                        result.ErrorInfo = session.LastCommandError;
                }
            }
            else if (mainItem is GdsTicket tkt)
            {
                GdsSession session = null;
                // Ticket sessions are looked up by the ticket's GDS when it is known.
                if (tkt.Gds != null)
                    session = GdsSession.GetSessionFromContext(context, tkt.Gds.Value);
                if (session == null)
                {
                    var sessions = context.GetObjects<GdsSession>();
                    // Otherwise the single session in the context is used; zero or several
                    // sessions leave session null and lead to an error.
                    if (sessions.Length == 1)
                        session = sessions[0];
                }
                if (session == null)
                {
                    var historyEvent = HistoryItemGdsActionNoGdsSession.Record(context, this);
                    await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
                    resultState = ActionStateEnum.Error;
                    result.HistoryEvent = historyEvent;
                    result.ErrorInfo = historyEvent.GetTitle(context);
                    // Returns early, so no ticket handler runs without a session.
                    return resultState;
                }

                // The booking comes from the ticket itself and is passed on together with the
                // ticket.
                book = await tkt.GetBookingAsync(context, ct);
                resultState = await OnDoTktAsync(result, tkt, book, session, context, ct);
                // Unlike the booking branch, this prefers the handler's history event title and
                // details and uses the last command error only when there is no event.
                if (resultState == ActionStateEnum.Error && String.IsNullOrWhiteSpace(result.ErrorInfo))
                    result.ErrorInfo = result.HistoryEvent?.GetTitleAndDetails(context) ?? session.LastCommandError;
            }
            else if (mainItem is GdsEmd emd)
            {
                GdsSession session = null;
                if (emd.Gds != null)
                    session = GdsSession.GetSessionFromContext(context, emd.Gds.Value);
                if (session == null)
                {
                    var sessions = context.GetObjects<GdsSession>();
                    if (sessions.Length == 1)
                        session = sessions[0];
                }
                if (session == null)
                {
                    var historyEvent = HistoryItemGdsActionNoGdsSession.Record(context, this);
                    await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
                    resultState = ActionStateEnum.Error;
                    result.HistoryEvent = historyEvent;
                    result.ErrorInfo = historyEvent.GetTitle(context);
                    return resultState;
                }

                // The EMD's booking is found among the work item's data objects by matching its Id
                // to GdsBookingId; book is null when the list is null or holds no match.
                var hs = await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
                book = hs?.FirstOrDefault(x => x is GdsBooking b && b.Id == emd.GdsBookingId) as GdsBooking;
                resultState = await OnDoEmdAsync(result, emd, book, session, context, ct).ConfigureAwait(false);
                if (resultState == ActionStateEnum.Error && String.IsNullOrWhiteSpace(result.ErrorInfo))
                    result.ErrorInfo = result.HistoryEvent?.GetTitleAndDetails(context) ?? session.LastCommandError;
            }
            else
            {
                // Only reached when SupportedMainTypes admits a type other than booking, ticket or
                // EMD.
                var historyEvent = HistoryItemGdsActionNoGdsBooking.Record(context, this);
                await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
                resultState = ActionStateEnum.Error;
                result.HistoryEvent = historyEvent;
                result.ErrorInfo = historyEvent.GetTitle(context);
            }
            return resultState;
        }

        /// <summary>
        /// Default ticket handling records a "not supported" event and returns Ignore rather than
        /// Error, so the ErrorInfo fallback in OnDoActionAsync does not apply.
        /// </summary>
        protected virtual Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            resultData.HistoryEvent = HistoryItemGdsActionTicketProcessingNotSupported.Record(context, this, SupportedMainTypes);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
            return Task.FromResult(ActionStateEnum.Ignore);
        }

        /// <summary>
        /// Same default as tickets, for EMDs.
        /// </summary>
        protected virtual Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            resultData.HistoryEvent = HistoryItemGdsActionEmdProcessingNotSupported.Record(context, this, SupportedMainTypes);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
            return Task.FromResult(ActionStateEnum.Ignore);
        }
    }
    /// <summary>
    /// Adds the ActionEnd setting; subclasses implement OnDoWithEndAsync and may override the
    /// ticket and EMD variants.
    /// </summary>
    public abstract class GdsActionWithEndBase : GdsActionBase
    {
        protected abstract Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

        /// <summary>
        /// The action is final only when actionEnd is E; for example, None gives a non-final
        /// action.
        /// </summary>
        protected GdsActionWithEndBase(Type actionResultAnswerType, GdsActionEndEnum actionEnd, string displayName)
            : base(actionResultAnswerType, actionEnd == GdsActionEndEnum.E, displayName)
        {
            ActionEnd = actionEnd;
        }

        /// <summary>
        /// Serialized with the action; setting it after construction does not change IsFinalAction,
        /// which was fixed by the constructor.
        /// </summary>
        [DataMember]
        public GdsActionEndEnum ActionEnd { get; set; }

        /// <summary>
        /// Sealed so that subclasses of this base can only supply booking logic through
        /// OnDoWithEndAsync.
        /// </summary>
        protected sealed override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoWithEndAsync(resultData, book, session, context, ct);

        protected sealed override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoTktWithEndAsync(resultData, tkt, book, session, context, ct);

        /// <summary>
        /// Default ticket handling with an end setting records a "not supported" event and returns
        /// Ignore, matching GdsActionBase.
        /// </summary>
        protected virtual Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            resultData.HistoryEvent = HistoryItemGdsActionTicketProcessingNotSupported.Record(context, this, SupportedMainTypes);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
            return Task.FromResult(ActionStateEnum.Ignore);
        }

        protected sealed override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoEmdWithEndAsync(resultData, emd, book, session, context, ct);

        /// <summary>
        /// Default EMD handling with an end setting returns Ignore with a "not supported" event.
        /// </summary>
        protected virtual Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            resultData.HistoryEvent = HistoryItemGdsActionEmdProcessingNotSupported.Record(context, this, SupportedMainTypes);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitleAndDetails(context);
            return Task.FromResult(ActionStateEnum.Ignore);
        }
    }
}
