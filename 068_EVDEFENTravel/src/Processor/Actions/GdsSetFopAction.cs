/*
 * Sets the form of payment on ticket descriptors, either as plain FOP text or as a card. It then
 * commits and rereads the reservation, and copies the new FOP onto the booking and its price
 * quotes. If the IssueTicketAction answer in the context has wrong-FOP errors, only their
 * descriptors are changed; otherwise the whole reservation's to-ticket list is used. PlainFop
 * takes precedence over Card at every step. A failed set, commit or reread writes a history item,
 * fills ErrorInfo and returns Error. A FatalFunctionCallException is rethrown, and an
 * ApplicationException is recorded as a processing exception.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsSetFopAction : GdsActionBase
{
    /// <summary>
    /// Leaves both PlainFop and Card null, which leads to the fatal log entry in OnDoAsync.
    /// </summary>
    public GdsSetFopAction() :
        base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
    { }

    public GdsSetFopAction(string fop) :
        base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
    {
        this.PlainFop = fop;
    }

    public GdsSetFopAction(CardBase card) :
        base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
    {
        this.Card = card;
    }

    public string PlainFop
    {
        get;
        // Each non-default constructor sets only one of PlainFop and Card.
        private set;
    }

    public CardBase Card
    {
        get;
        private set;
    }
    
    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var answer = IssueTicketAction.GetAnswerFromContext(context);
        ToTicketDescriptor[] toSetFop;
        // A null answer, a null error list and an empty error list all mean the whole reservation.
        if (answer == null || answer.WrongFopErrors == null || answer.WrongFopErrors.Count == 0)
        {
            toSetFop = (await IssueTicketAction.PrepareToTicketListAsync(resultData.WorkItem, book, context, null, null, false, null, null, false, null, null, ct).ConfigureAwait(false)).ToArray();
            await HistoryItemSetFopWholeReservation.RecordAsync(context, session, toSetFop, ct).ConfigureAwait(false);
        }
        else
        {
            // Flattens the descriptors of every error; for example, errors listing 2 and 1
            // descriptors give 3 targets.
            toSetFop = answer.WrongFopErrors.SelectMany(e => e.ToTicket).ToArray();
            await HistoryItemSetFopProblemSegments.RecordAsync(context, session, toSetFop, ct).ConfigureAwait(false);
        }

        try
        {
            if (!string.IsNullOrWhiteSpace(this.PlainFop))
            {
                // The last argument is true only for Amadeus sessions.
                if (!await session.SetFOPAsync(context, toSetFop, this.PlainFop, session.GDSType == GdsEnum.Amadeus, ct).ConfigureAwait(false))
                {
                    resultData.HistoryEvent = await HistoryItemSetFopError.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                    resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                    return ActionStateEnum.Error;
                }
            }
            else if (this.Card != null)
            {
                if (!await session.SetFOPAsync(context, toSetFop, this.Card, session.GDSType == GdsEnum.Amadeus, ct).ConfigureAwait(false))
                {
                    resultData.HistoryEvent = await HistoryItemSetFopError.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                    resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                    return ActionStateEnum.Error;
                }
            }
            else
            {
                // Execution goes on to the commit with no FOP sent, and the booking and price
                // quotes are not changed afterwards.
                Serilog.Log.ForContext<GdsSetFopAction>().Fatal("Neither plain FOP nor card was provided");
            }

            // The commit waits for the total pause delay the policy gives for all pausable
            // operations on this booking.
            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable);
            var commitResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
            if (!commitResult.OK)
            {
                string msg = null;
                // Errors and warnings are joined with CRLF. If there are none, the message stays
                // null.
                if (commitResult.ErrorsAndWarnings != null) msg = string.Join("\r\n", commitResult.ErrorsAndWarnings);
                resultData.HistoryEvent = await HistoryItemSetFopCommitError.RecordAsync(context, session, msg, ct).ConfigureAwait(false);
                resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                return ActionStateEnum.Error;
            }
            // A commit that succeeded but could not be reread still counts as Error, because the
            // local data below would not match the reservation.
            if (!commitResult.WasReread)
            {
                var msg = "Cannot re-read reservation after committing changes.";
                if (commitResult.ErrorsAndWarnings != null) msg += "\r\n" + string.Join("\r\n", commitResult.ErrorsAndWarnings);
                resultData.HistoryEvent = await HistoryItemSetFopCommitError.RecordAsync(context, session, msg, ct).ConfigureAwait(false);
                resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                return ActionStateEnum.Error;
            }

            // Uses the same precedence as above so the booking matches what was sent. CreditCardId
            // and FOP are never left set together.
            if (!string.IsNullOrWhiteSpace(this.PlainFop))
            {
                book.CreditCardId = null;
                book.FOP = this.PlainFop;
            }
            else if (this.Card != null)
            {

                book.CreditCardId = Card.Id;
                book.FOP = null;
            }

            // Price quotes are matched to descriptors by tattoo. A descriptor with no matching
            // quote is skipped.
            var allPqs = book.GetLastPQs(context);
            foreach (var ticketDescriptor in toSetFop)
            {
               var pq = allPqs.FirstOrDefault(x => ticketDescriptor.PqTattoo == x.Tattoo);
               if (pq == null)
                   continue;
               if (!string.IsNullOrWhiteSpace(this.PlainFop))
               {
                   pq.Card = null;
                   pq.PlainFop = PlainFop;
               }
               else if (this.Card != null)
               {
                   pq.Card = Card;
                   pq.PlainFop = null;
               }
            }

            return ActionStateEnum.OK;
        }
        catch (FatalFunctionCallException)
        {
            // Passed to the caller unchanged. It is caught before the ApplicationException
            // handler, so it is not recorded here.
            throw;
        }
        catch (ApplicationException aex)
        {
            // The history entry uses this action's title. Exceptions other than these two types
            // are not caught.
            resultData.HistoryEvent = await HistoryItemProcessingException.RecordAsync(context, aex, resultData.WorkItem, this.Title, ct).ConfigureAwait(false);
            resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
            return ActionStateEnum.Error;
        }
    }
}
