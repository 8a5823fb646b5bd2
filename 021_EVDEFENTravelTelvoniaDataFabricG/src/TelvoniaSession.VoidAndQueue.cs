/*
 * Moves a booking between queues and voids tickets for a Telvonia session. MoveToQueuesAsync
 * places the booking on the target queues first and removes it from the source queue only after
 * that succeeds. OnVoidTicketAsync needs the FLX provider context closed, so it commits pending
 * changes, ignores the transaction and releases the context before voiding each ticket in turn.
 * FlxSessionContext and IsDirty are the shared session state it reads and changes, and its finally
 * block opens a new context when one was open at entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VoidTicketResult = EVDEFEN.Travel.DataFabric.Gds.GdsSession.VoidTicketResult;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
    {
        public enum FlxHistoryRemarkOperation
        {
            Created,
            Deleted
        }

        public enum FlxHistoryRemarkType
        {
            DocumentInvoiceRemark,
            Unknown
        }

        async Task<GdsFunctionResult> MoveToQueuesAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            // Example: source queue 10 and targets {10, 20} give keepOnSource true and targets
            // {20}, so the booking is placed on 20 and stays on 10.
            var keepOnSource = toQueues.Any(q => q.QueueId == fromQueue.QueueId);
            toQueues = toQueues.Where(q => q.QueueId != fromQueue.QueueId).ToArray();
            // An empty target list, or one holding only the source queue, succeeds without any GDS
            // call.
            if (toQueues.Length == 0) return new GdsFunctionResult(true);
            // When placement fails, the booking stays on the source queue and the error comes from
            // LastCommandError.
            if (!await OnPlaceToQueueAsync(context, book, toQueues, ct)) return new GdsFunctionResult(LastCommandError);
            // Removal runs only after placement succeeded and is skipped when the source queue was
            // also a target.
            if (keepOnSource || await OnRemoveFromQueueAsync(context, fromQueue, book, ct)) return new GdsFunctionResult(true);
            return new GdsFunctionResult(LastCommandError);
        }

        protected override async Task<VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
        {
            // Failures before any void report all requested ticket numbers, while failures in the
            // loop report only those already voided.
            var ticketNosVoided = tickets.Select(t => t.TicketNo).ToArray();
            // Remembers whether a context was open at entry, so the finally block can decide
            // whether to open a new one.
            var iniContext = FlxSessionContext;
            try
            {
                // TicketVoid must be issued when transaction is not opened. So commit it if it's opened
                if (FlxSessionContext != null)
                {
                    if (IsDirty)
                    {
                        var commitResult = await CommitChangesAsync(context, false, ct);
                        // The commit must both succeed and report Committed, or voiding does not
                        // start.
                        if (!commitResult.OK || !commitResult.Committed) return new VoidTicketResult
                        {
                            Result = false,
                            Message = "OnVoidTicketAsync cannot commit transaction, CommitChangesAsync returned ErrorsAndWarnings " + String.Join(", ", commitResult.ErrorsAndWarnings),
                            VoidedTicketNumbers = ticketNosVoided
                        };
                    }
                    if (IsDirty) // We don't have to call IgnoreTransactionAsync if we haven't commited any changes
                    {
                        var ignoreFunction = new FlxPNRCreateIgnoreTransactionFunction(this);
                        // This call and the release calls below use CancellationToken.None, so the
                        // caller's token cannot cancel them.
                        var ignoreResult = await ignoreFunction.IgnoreTransactionAsync(context, CancellationToken.None);
                        if (!ignoreResult) return new VoidTicketResult
                        {
                            Result = false,
                            Message = "OnVoidTicketAsync cannot ignore transaction, IgnoreTransactionAsync returned FALSE",
                            VoidedTicketNumbers = ticketNosVoided
                        };
                    }
                    var releaseContextFunction = new FlxReleaseProviderSessionFunction(this);
                    var releaseSessionResponse = await releaseContextFunction.ReleaseProviderSessionAsync(context, CancellationToken.None);
                    if (releaseSessionResponse == null) return new VoidTicketResult
                    {
                        Result = false,
                        Message = "OnVoidTicketAsync cannot release FLX CONTEXT, ReleaseProviderSessionAsync returned NULL",
                        VoidedTicketNumbers = ticketNosVoided
                    };
                    var ctx = releaseSessionResponse.Context;
                    // When the released context differs from the current one, FlxSessionContext is
                    // not cleared, and the finally block then opens no new context.
                    if (ctx != FlxSessionContext) return new VoidTicketResult
                    {
                        Result = false,
                        Message = "FLX CONTEXT value " + ctx + " released in OnVoidTicketAsync doesn't equal expected " + FlxSessionContext,
                        VoidedTicketNumbers = ticketNosVoided
                    };
                    // Clearing the field marks the context as released, which the finally block
                    // tests.
                    FlxSessionContext = null;
                }
                var voidFunction = new FlxTicketVoidFunction(this);
                var ticketsVoided = new List<string>();
                foreach (var ticket in tickets)
                {
                    // Only the PNR is taken from the booking id, and the other decoded parts are
                    // discarded.
                    GdsBooking.DecodeId(ticket.GdsBookingId, out var pnr, out var _, out var _, out var _);
                    var ticketVoidResponse = await voidFunction.TicketVoidAsync(context, pnr, ticket.TicketNo, ct).ConfigureAwait(false);
                    // A null response stops the loop, and tickets after this one are not tried.
                    if (ticketVoidResponse == null) return new VoidTicketResult
                    {
                        Result = false,
                        Message = LastCommandError,
                        VoidedTicketNumbers = ticketsVoided.ToArray()
                    };
                    // Looks up the entry whose document id equals this ticket number and reads
                    // VoidSuccessful as an XmlNode array, taking the first node's Value.
                    var res = ticketVoidResponse.Ticket?.FirstOrDefault(t => t.TicketNumber.TktDoc.Id == ticket.TicketNo)?.VoidSuccessful as XmlNode[];
                    var voidResult = res?.FirstOrDefault()?.Value;
                    // The comparison ignores case, so "y" is accepted; a missing entry or node
                    // gives null and counts as failure.
                    if (!string.Equals(voidResult, "Y", StringComparison.InvariantCultureIgnoreCase)) return new VoidTicketResult
                    {
                        Result = false,
                        Message = "TicketVoidRQ returned TicketVoidRS without VoidSuccessful='Y' for ticket No='" + ticket.TicketNo + "'",
                        VoidedTicketNumbers = ticketsVoided.ToArray()
                    };
                    ticketsVoided.Add(ticket.TicketNo);
                }
                // Success is returned only when every ticket was confirmed with 'Y'.
                return new VoidTicketResult { Result = true, VoidedTicketNumbers = ticketsVoided.ToArray() };
            }
            finally
            {
                // Runs after both success and failure, but only when a context existed at entry
                // and was released here.
                if (iniContext != null && FlxSessionContext == null)
                {
                    var result = await new FlxGetProviderSessionFunction(this).GetProviderSessionAsync(context, CancellationToken.None);
                    // This exception replaces whatever result the try block was returning.
                    if (result == null || string.IsNullOrWhiteSpace(result.Context))
                        throw new FatalFunctionCallException("Ticket issuing", "Can't re-create persistent FLX session after ticket issue, LastError: '" + LastCommandError + "'.");
                    FlxSessionContext = result.Context;
                }
            }
        }
    }
}
