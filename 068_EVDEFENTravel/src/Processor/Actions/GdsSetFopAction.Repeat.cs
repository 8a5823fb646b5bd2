/*
 * Sets a form of payment on a GDS booking, either a plain FOP string or a card, then commits and
 * re-reads the reservation before updating local objects. The ticketing descriptors come from the
 * last issue-ticket answer in the context: when it lists wrong-FOP errors, only those descriptors
 * are changed, otherwise the whole reservation's to-ticket list is prepared. PlainFop takes
 * precedence over Card in every branch. Local booking and price-quote data are only changed after
 * a successful commit and re-read, so a GDS failure leaves them untouched.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;

using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

using VCard;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSetFopAction : GdsActionBase
    {
        public GdsSetFopAction() : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
        {
        }

        public GdsSetFopAction(string fop) : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
        {
            PlainFop = fop;
        }
        
        public GdsSetFopAction(CardBase card) : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsSetFopAction_DisplayName)
        {
            Card = card;
        }

        /// <summary>
        /// Set only by its constructor; PlainFop and Card are filled by different constructors, so
        /// normally just one is present.
        /// </summary>
        public string PlainFop { get; private set; }

        public CardBase Card { get; private set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) // throws exceptions if error occured
        {
            GdsIssueTicketActionAnswer answer = IssueTicketAction.GetAnswerFromContext(context);

            ToTicketDescriptor[] toSetFop;

            // A missing answer or an empty wrong-FOP list both mean there is no narrowed
            // selection, so every ticketable part of the reservation is targeted.
            if (answer?.WrongFopErrors == null || answer.WrongFopErrors.Count == 0)
            {
                toSetFop = (await IssueTicketAction.PrepareToTicketListAsync(
                    resultData.WorkItem, book, context,
                    null, null, false, null,
                    null, false, null,
                    null, ct, false).ConfigureAwait(false)).ToArray();
                
                HistoryItemSetFopWholeReservation.Record(context, session, toSetFop);
            }
            else
            {
                // Each wrong-FOP error can carry several descriptors; they are flattened into one
                // array.
                toSetFop = answer.WrongFopErrors.SelectMany(e => e.ToTicket).ToArray();
                HistoryItemSetFopProblemSegments.Record(context, session, toSetFop);
            }

            try
            {
                if (!string.IsNullOrWhiteSpace(PlainFop))
                {
                    // The last flag is true only for Amadeus sessions.
                    if (!await session.SetFOPAsync(context, toSetFop, PlainFop, session.GDSType == GdsEnum.Amadeus, ct).ConfigureAwait(false))
                    {
                        resultData.HistoryEvent = HistoryItemSetFopError.Record(context, session, this);
                        resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                        return ActionStateEnum.Failed;
                    }
                }
                else if (Card != null)
                {
                    if (!await session.SetFOPAsync(context, toSetFop, Card, session.GDSType == GdsEnum.Amadeus, ct).ConfigureAwait(false))
                    {
                        resultData.HistoryEvent = HistoryItemSetFopError.Record(context, session, this);
                        resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                        return ActionStateEnum.Failed;
                    }
                }
                else
                {
                    // With neither value given, a fatal log entry is written and execution still
                    // proceeds to the commit below.
                    Log.ForContext<GdsSetFopAction>().Fatal("Neither plain FOP nor card was provided");
                }


                // The pause for all pausable operations on this booking is handed to the commit so
                // the re-read waits that long.
                int delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable);
                
                GdsSession.GdsFunctionResult commitResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                // Errors and warnings, when present, are joined with CRLF into the history
                // message; otherwise the message stays null.
                if (!commitResult.OK)
                {
                    string msg = null;
                    if (commitResult.ErrorsAndWarnings != null)
                        msg = string.Join("\r\n", commitResult.ErrorsAndWarnings);

                    resultData.HistoryEvent = HistoryItemSetFopCommitError.Record(context, session, msg);
                    resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                    return ActionStateEnum.Failed;
                }

                // A commit that succeeded but could not re-read is still treated as a failure,
                // with the fixed message followed by any errors.
                if (!commitResult.WasReread)
                {
                    string msg = "Cannot re-read reservation after committing changes.";

                    if (commitResult.ErrorsAndWarnings != null)
                        msg += "\r\n" + string.Join("\r\n", commitResult.ErrorsAndWarnings);

                    resultData.HistoryEvent = HistoryItemSetFopCommitError.Record(context, session, msg);
                    resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                    return ActionStateEnum.Failed;
                }
                
                //
                // UPDATE OBJECTS
                //

                if (!string.IsNullOrWhiteSpace(PlainFop))
                {
                    // Booking FOP fields are kept mutually exclusive: setting one clears the
                    // other.
                    book.CreditCardId = null;
                    book.FOP = PlainFop;
                }
                else if (Card != null)
                {
                    book.CreditCardId = Card.Id;
                    book.FOP = null;
                }

                // Price quotes are matched to descriptors by tattoo; descriptors without a
                // matching quote are skipped, and matched quotes get the same exclusive FOP update
                // as the booking.
                GdsFixedPQ[] lastPqs = book.GetLastPQs(context, false);
                foreach (ToTicketDescriptor selectedTicket in toSetFop)
                {
                    GdsFixedPQ pq = lastPqs.FirstOrDefault(x => selectedTicket.PqTattoo == x.Tattoo);
                    if (pq == null)
                    {
                        continue;
                    }

                    if (!string.IsNullOrWhiteSpace(PlainFop))
                    {
                        pq.Card = null;
                        pq.PlainFop = PlainFop;
                    }
                    else if (Card != null)
                    {
                        pq.Card = Card;
                        pq.PlainFop = null;
                    }
                }

                return ActionStateEnum.Successful;
            }
            catch (FatalFunctionCallException)
            {
                throw;
            }
            catch (ApplicationException e)
            {
                resultData.HistoryEvent = HistoryItemProcessingException.Record(context, e, Title);
                resultData.ErrorInfo = resultData.HistoryEvent.ToString(context);
                return ActionStateEnum.Failed;
            }
        }
    }
}
