/*
 * Performs an even exchange (reissue) of a ticket through Sabre, then returns the session and
 * booking to a usable state. ExchangeTicketAsync retries ExchangeFunction after at most one
 * ignore-and-reread and at most one segment selection before giving up. The reply's auto-end and
 * auto-retrieve flags decide what follows: a plain reread, an AaaEmptyAsync then reread, or ET, an
 * optional pause and a reopen. toExchange.Exchanged is set before each of those final steps.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using EVDEFEN.Configuration.Notification;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel;
using EVDEFEN.Travel.ContextData;
using EVDEFEN.Configuration.Reads;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.GdsAction;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.Ticket;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Reply;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary> Reissue (EVEN exchange) of a ticket, then ET and re-opening of the booking. </summary>
    public async Task<bool> ExchangeTicketAsync(DataContext context, GdsBooking? book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
    {
        // Each flag lets its recovery run only once; the loop continues while either is set, so
        // there are at most three exchange attempts.
        var ignoreRetried = false;
        var segmentsSelected = false;
        ExchangeRS? exchangeRS = null;
        GdsSession.GdsFunctionResult? rereadResult = null;

        do
        {
            var functionInst = new ExchangeFunction(this);
            exchangeRS = await functionInst.EvenExchangeAsync(context, book, toExchange.Ticket, segmentNumbers, toExchange.TourCode, toExchange.Endorsement, ct).ConfigureAwait(false);
            // A null reply means the exchange failed, and the function's IgnoreAndRetry and
            // TrySelectSegments say which recovery may help.
            if ( exchangeRS is null )
            {
                if ( !ignoreRetried && functionInst.IgnoreAndRetry )
                {
                    rereadResult = await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    if ( !rereadResult.OK ) return false;
                    ignoreRetried = true;
                    rereadResult = null;
                }
                else if ( !segmentsSelected && functionInst.TrySelectSegments && (segmentNumbers is null || !segmentNumbers.Any()) )
                {
                    // Segments are only computed when the caller passed none, using the ticket and
                    // its Differences.
                    segmentNumbers = await PrepareSegmentNumbersAsync(context, book, toExchange.Ticket, toExchange.Differences, ct).ConfigureAwait(false);
                    segmentsSelected = true;
                }
                else return false;
            }
            else
            {
                segmentsSelected = false;
                ignoreRetried = false;
                break;
            }
        } while ( ignoreRetried || segmentsSelected );

        if ( exchangeRS is null ) return false;

        // Both the Specified flag and the value must be true; here Sabre already ended and
        // retrieved the reservation, so a reread is enough.
        if ( exchangeRS.TransactionInfo.reservationAutoEndProcessedSpecified && exchangeRS.TransactionInfo.reservationAutoEndProcessed && exchangeRS.TransactionInfo.reservationAutoRetrieveProcessedSpecified && exchangeRS.TransactionInfo.reservationAutoRetrieveProcessed )
        {
            toExchange.Exchanged = true;
            rereadResult = await ReReadAsync(context, book, ct, GdsBookingPartEnum.None).ConfigureAwait(false);
            return rereadResult.OK;
        }

        // Ended but not retrieved, so AaaEmptyAsync runs before the reread.
        if ( exchangeRS.TransactionInfo.reservationAutoEndProcessedSpecified && exchangeRS.TransactionInfo.reservationAutoEndProcessed )
        {
            toExchange.Exchanged = true;
            await AaaEmptyAsync(context).ConfigureAwait(false);
            rereadResult = await ReReadAsync(context, book, ct, GdsBookingPartEnum.None).ConfigureAwait(false);
            return rereadResult.OK;
        }

        var etFunction = new EtFunction(this);
        // ET failure is tolerated when the message contains "NEED SECOND TAX FIELD", and also when
        // EtError is null, because the null comparison is false.
        if ( !await etFunction.EtAsync(context, ct).ConfigureAwait(false) && etFunction.EtError?.ErrorMsg.IndexOf("NEED SECOND TAX FIELD", StringComparison.Ordinal) < 0 )
        {
            SetLastCommandError("ET fail", etFunction.EtError);
            return false;
        }
        SessionData?.ClearMandatoryCommand();
        await AaaEmptyAsync(context).ConfigureAwait(false);
        toExchange.Exchanged = true;

        // The delay is in seconds: a value of 3 becomes Task.Delay(3000). It is recorded in
        // history before waiting, and cancelling ct ends the wait with an exception.
        var pauseDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Commit);
        if ( pauseDelay > 0 )
        {
            HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, pauseDelay);
            await Task.Delay(pauseDelay * 1000, ct).ConfigureAwait(false);
        }

        // The method's result is whether the booking could be reopened.
        return await ReOpenAsync(context, book, ct).ConfigureAwait(false);
    }
}
