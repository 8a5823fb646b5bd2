/*
 * Extends the GDS session with the higher-level operations that run against an open booking:
 * ignore-and-reread, reread, commit, clearing and setting form of payment, ticket issuing, voiding
 * tickets and EMDs, printer designation and queue placement. Each public method marks which
 * booking parts it will change in the shared BookingChangedParts flags, checks dry-run mode or
 * session readiness where needed, and then hands the GDS work to a protected On… hook. Several
 * flows chain these pieces: issuing is pre-issue, issue, then finalize; voiding is void, pause,
 * reread, then reload of each voided ticket. The AAA state is flushed after an ignore or commit
 * and filled after a reopen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;

using WebLogBase;


namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        #region Paired ignore and reread
        /// <summary>
        /// Discards pending booking changes and loads the booking again, retrying up to three times
        /// when a PostponeNeededException is thrown. A postpone with frozen GDS access is rethrown
        /// at once. A positive delayBeforeRereadSeconds runs the ignore, pause and reopen steps
        /// here; otherwise the whole job goes to OnIgnoreAndRereadAsync.
        /// </summary>
        public async Task<GdsFunctionResult> IgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct, int delayBeforeRereadSeconds = 0)
        {
            // Pending daemon PQ creation data is dropped before anything else, so it is gone even
            // when the session can't be restored.
            ClearDaemonPqCreationData();

            // Both lists collect across all retry cycles, so a final failure result lists every
            // postpone message and exception seen.
            var errorMessages = new List<string>();
            var exceptions = new List<Exception>();

            // Counts finished cycles; with the post-increment check below the body runs at most
            // three times, on cycles 0, 1 and 2.
            int cycleCounter = 0;

            do
            {
                try
                {
                    // A closed session is reopened on the current PCC before each attempt. A
                    // failed reopen ends the method at once without further retries.
                    if (!IsReady)
                    {
                        if (!await ReOpenSessionAsync(context, CurrentPCC, ct, 20000).ConfigureAwait(false))
                        {
                            errorMessages.Add("Cannot restore session.");
                            return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
                        }
                    }

                    GdsFunctionResult result;
                    // Example: a delay of 30 flushes the session, records a 30-second pause in
                    // history, waits 30000 ms, then reopens the booking by its PNR.
                    if (delayBeforeRereadSeconds > 0)
                    {
                        // When the ignore fails, the result is built from LastCommandError alone,
                        // without the messages collected so far.
                        if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                            return new GdsFunctionResult(LastCommandError);

                        await History.HistoryItemPauseAfterIgnore.RecordAsync(context, this, CurrentPCC, delayBeforeRereadSeconds, ct).ConfigureAwait(false);
                        await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);

                        // ReOpenAsync also marks AAA filled and saves the booking; its success
                        // flag becomes the fourth field of the result.
                        var booked = await ReOpenAsync(context, book, ct).ConfigureAwait(false);
                        result = new GdsFunctionResult(true, false, false, booked);
                    }
                    else
                    {
                        result = await OnIgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    }
                    return result;
                }
                catch (PostponeNeededException pexc)
                {
                    errorMessages.Add(pexc.Message);
                    exceptions.Add(pexc);
                    if (pexc.IsGdsAccessFrozen)
                        throw;
                }
            }
            while (++cycleCounter < 3);

            // Reached only after three postponed attempts. A closed session reports the last GDS
            // error, when there is one, followed by a closed message.
            if (!IsReady)
            {
                if (!String.IsNullOrWhiteSpace(LastCommandError))
                    errorMessages.Add(LastCommandError);

                errorMessages.Add($"{GDSType} session closed.");
                return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
            }
            else
            {
                errorMessages.Add("Cannot restore session.");
                return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
            }
        }
        #endregion


        #region ReRead

        /// <summary>
        /// Marks the main part and any requested parts as changed before the readiness check, so
        /// these flags are set even when the read is refused.
        /// </summary>
        public GdsFunctionResult ReRead(DataContext context, GdsBooking book, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.None)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | readBookParts;
            if (!IsReady)
            {
                // LastCommandError, when present, comes first so the GDS reason precedes the
                // generic closed message.
                var errorMessages =  string.IsNullOrWhiteSpace(LastCommandError) 
                    ? new[] {$"{GDSType} session closed."} 
                    : new[] { LastCommandError, $"{GDSType} session closed." };

                return new GdsFunctionResult(false, false, false, false, errorMessages);
            }
            return OnReRead(context, book);
        }

        /// <summary>
        /// Async twin of ReRead. A closed session yields a completed task with the failure result
        /// instead of calling OnReReadAsync.
        /// </summary>
        public Task<GdsFunctionResult> ReReadAsync(DataContext context, GdsBooking book, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.None)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | readBookParts;
            if (!IsReady)
            {
                var errorMessages = string.IsNullOrWhiteSpace(LastCommandError)
                    ? new[] { $"{GDSType} session closed." }
                    : new[] { LastCommandError, $"{GDSType} session closed." };

                return Task.FromResult(new GdsFunctionResult(false,false,false,false, errorMessages));
            }
            return OnReReadAsync(context, book, ct);
        }
        #endregion

        /// <summary>
        /// Commits pending changes and, only on success, empties the AAA. The commit result is
        /// returned either way. In dry-run mode nothing is sent to the GDS and a failure result
        /// carrying the test-mode message is returned.
        /// </summary>
        public async Task<GdsFunctionResult> CommitAndFlushAaaAsync(DataContext context, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                return new GdsFunctionResult("Test mode. Cannot make CommitAndFlushAAA");
            }
            GdsFunctionResult result = await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
            if (result.OK)
            {
                await AaaEmptyAsync(context).ConfigureAwait(false);
            }
            return result;
        }

        #region Ignore and flush AAA

        /// <summary>
        /// Returns true without any GDS call once the session is terminated or broken, so callers
        /// treat the flush as done.
        /// </summary>
        private bool IgnoreAndFlushAaa(DataContext context)
        {
            if (_terminated || _broken) return true; // Don't touch session in case of emergency shutdown!

            // Queue mode is cleared only when closing the queue succeeded; on failure it stays set
            // and the data is still cleared.
            if (InQueueMode) InQueueMode &= !OnQueueClose(context);

            if (OnClearData(context))
            {
                AaaEmpty(context);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Async twin of IgnoreAndFlushAaa: closes any open queue, clears unsaved booking data and,
        /// only if that clearing succeeds, empties the AAA.
        /// </summary>
        public async Task<bool> IgnoreAndFlushAaaAsync(DataContext context, CancellationToken ct)
        {
            if (_terminated || _broken) return true; // Don't touch session in case of emergency shutdown!

            if (InQueueMode)
            {
                // The flag is read before the await, and the new value is that snapshot combined
                // with the close result.
                var inQueueMode = InQueueMode;
                var queueClosed = await OnQueueCloseAsync(context, ct).ConfigureAwait(false);
                InQueueMode = inQueueMode & !queueClosed;
            }

            // Returns false when clearing fails; the AAA then keeps its current state.
            if (await OnClearDataAsync(context).ConfigureAwait(false))
            {
                await AaaEmptyAsync(context).ConfigureAwait(false);
                return true;
            }


            return false;
        }
        #endregion


        #region ReOpen
        /// <summary>
        /// Reopens the booking and, on success, records its PNR as the one held in the AAA. Unlike
        /// ReOpenAsync this version does not save the booking.
        /// </summary>
        public bool ReOpen(DataContext context, GdsBooking book)
        {
            if (OnReOpen(context, book))
            {
                AaaFilled(context, book.PNR);
                return true;
            }

            return false;
        }

        /// <summary>
        /// On success the AAA is marked filled with the PNR before the booking is saved, so the AAA
        /// state is set even if the save throws.
        /// </summary>
        public async Task<bool> ReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (await OnReOpenAsync(context, book, ct).ConfigureAwait(false))
            {
                AaaFilled(context, book.PNR);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                return true;
            }

            return false;
        }
        #endregion

        #region ClearCommission

        /// <summary>
        /// Marks the main part and masks as changed, since removing commission alters both, then
        /// delegates to the GDS-specific hook.
        /// </summary>
        public bool ClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
            return OnClearCommission(context, toRemoveCommission);
        }
        public Task<bool> ClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission, CancellationToken ct)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
            return OnClearCommissionAsync(context, toRemoveCommission, ct);
        }
        #endregion

        #region Clear FOP

        /// <summary>
        /// On success the booking's FOP and credit card id are nulled in memory only; nothing here
        /// saves the booking or sets BookingChangedParts.
        /// </summary>
        public async Task<bool> ClearFOPAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var result = await OnClearFOPAsync(context, ct).ConfigureAwait(false);
            if (result)
            {
                book.FOP = null;
                book.CreditCardId = null;
            }
            return result;
        }

        #endregion

        #region Set FOP
        /// <summary>
        /// Sets a form of payment given as plain text. Main part and masks are flagged as changed
        /// before the hook runs.
        /// </summary>
        public Task<bool> SetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
            return OnSetFOPAsync(context, toSetFop, plainFop, setOnAllSegments, ct);
        }

        /// <summary>
        /// Card-based overload. The optional auth code is passed to the hook ahead of
        /// setOnAllSegments, so the argument order differs from this method's signature.
        /// </summary>
        public Task<bool> SetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, VCard.CardBase card, bool setOnAllSegments, CancellationToken ct, string creditCardAuthCode = null)
        {
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
            return OnSetFOPAsync(context, toSetFop, card, creditCardAuthCode, setOnAllSegments, ct);
        }

        #endregion

        #region Issue ticket
        /// <summary>
        /// Together with ticket issue, after ticket issuing need to make FinalizeIssueTicket which must check result if needed and to save booking changes
        /// </summary>
        public async Task<bool> PreIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        {
            // Dry-run mode logs a warning and reports failure without contacting the GDS.
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make PreIssueTickets");
                return false;
            }

            var ok = await OnPreIssueTicketAsync(context, book, toTicket, existTicketNumbers, ct).ConfigureAwait(false);

            if (ok)
            {
                // After a successful pre-issue with uncommitted changes, the change flags are
                // reset to Undefined and a commit-and-reread decides the result. Without pending
                // changes the hook's result is returned as is.
                if (IsDirty)
                {
                    BookingChangedParts = GdsBookingPartEnum.Undefined;
                    return (await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false)).OK;
                }
            }

            return ok;
        }
        /// <summary>
        /// Just issue ticket or ticketless coupon - no any additional calls after ticket issuing unless exceptional cases
        /// </summary>
        public async Task<bool> IssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make IssueTickets");
                return false;
            }
            // Ticketing can change the main part, masks, tickets and optional services, so all
            // four are flagged before the call.
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
            try
            {
                return await OnIssueTicketsAsync(context, book, toTicket, printRequest, ct).ConfigureAwait(false);
            }
            catch (BreakProcessingException bx)
            {
                _logger.Debug(bx, nameof(IssueTicketsAsync));
                return false;
            }
        }
        /// <summary>
        /// after ticket issuing need to make FinalizeIssueTicket which must check result if needed and to save booking changes
        /// </summary>
        public async Task<bool> FinalizeIssueTicketsAsync(DataContext context, GdsBooking book, int delaySeconds, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make FinalizeIssueTickets");
                return false;
            }

            // The session is marked dirty and the same four parts are flagged before finalizing,
            // even if the hook then fails.
            IsDirty = true;
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
            // CancellationToken.None is passed, so the caller's token can't cancel the finalize
            // step itself; it still applies to the waits and rereads that follow.
            var ok = await OnFinalizeIssueTicketsAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (ok)
            {
                // Example: delaySeconds 10 waits 10000 ms before the first reread; zero or a
                // negative value skips the wait.
                if (delaySeconds > 0)
                {
                    await Task.Delay(delaySeconds * 1000, ct).ConfigureAwait(false);
                }
                BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
                var rereadResult = await ReReadAsync(context, book, ct).ConfigureAwait(false);
                // If the reread booking shows no tickets, one more reread is made after 3000 ms
                // with the change flags reset to Undefined. Its result replaces the first one.
                if (((await book.GetTicketsAsync(context, ct).ConfigureAwait(false))?.Length ?? 0) == 0)
                {
                    _logger.Debug("No tickets!? Re-read one more time after pause");
                    await Task.Delay(3000, ct).ConfigureAwait(false);
                    BookingChangedParts = GdsBookingPartEnum.Undefined;
                    rereadResult = await ReReadAsync(context, book, ct).ConfigureAwait(false);
                }

                // At least we should check for duplicated ticket issuing:
                if (GDSType == GdsEnum.Worldspan || GDSType == GdsEnum.Amadeus)
                {
                    // Duplicate check for Worldspan and Amadeus. For each passenger with more than
                    // one actual ticket, the segments of every later ticket are compared with
                    // those of the first. Only overlaps with the first ticket count, and a
                    // passenger keeps the overlap found last.
                    var dblSegPaxes = new Dictionary<GdsPassenger, FlightSegmentValuedDescriptor[]>();
                    var passengers = book.GetPassengers(context);
                    var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                    // With no ticket list there is nothing to audit, so the reread result decides
                    // the outcome.
                    if (tinyTickets == null) return rereadResult.OK;
                    var actualTinyTickets = tinyTickets.Where(x => x.IsActual).ToArray();
                    var allSegs = book.GetRealFlightSegments(context);
                    foreach (var pax in passengers)
                    {
                        // Passengers are matched to tickets through PaxTattoosComparer rather than
                        // by plain equality of the index values.
                        var paxTickets = actualTinyTickets.Where(tix => PaxTattoosComparer.Default.Equals(tix.PaxIndex, pax.PaxIndex)).ToArray();
                        if (paxTickets.Length > 1)
                        {
                            // If the first ticket or its segment list can't be resolved, this
                            // passenger is skipped.
                            var tixSegs = paxTickets[0]?.GetTicket(context)?.GetFlightSegmentValuedDescriptors(context, allSegs);
                            if (tixSegs != null)
                            {
                                for (int i = 1; i < paxTickets.Length; i++)
                                {
                                    var paxTicket = paxTickets[i];
                                    var dblSegs = paxTicket.GetTicket(context).GetFlightSegmentValuedDescriptors(context, allSegs).Where(d1 => tixSegs.Any(d2 => d2.Equals(d1))).ToArray();
                                    if (dblSegs.Length > 0)
                                    {
                                        dblSegPaxes[pax] = dblSegs;
                                    }
                                }
                            }
                        }
                    }

                    // Example: a passenger holding two actual tickets that both cover the same
                    // segment gets one entry. A system error is added to the context and a fatal
                    // exception stops processing, so the method never returns true in that case.
                    if (dblSegPaxes.Count > 0)
                    {
                        var msg = "Some segments are ticketed more than once.\n" + String.Join("\r\n", dblSegPaxes.Select(pair => pair.Key.ToString() + "\n\t" + String.Join("\r\n\t", pair.Value.Select(sd => sd.ToString(true) + " " + String.Join(", ", actualTinyTickets.Where(tix => tix.PaxIndex == pair.Key.PaxIndex).Select(tix => tix.TicketNo))))));
                        context.AddSystemError(new SystemError("Finalize ticket issuing", "Some segments are ticketed more than once.", msg, "Post-ticketing booking audit detected duplicate ticket issuance.", null));
                        throw new EVDEFEN.Processor.FatalFunctionCallException("Ticket issuing", msg);
                    }
                }
                // Without duplicates the outcome is the last reread's OK flag, not the finalize
                // hook's result.
                ok = rereadResult.OK;
            }
            return ok;
        }
        #endregion

        #region Set printers

        /// <summary>
        /// Reuses the current printers context when it is designated and all four printer values
        /// match the request. Otherwise the old context is closed and a new one is built through
        /// PrintersContext.GetAsync and stored on the session.
        /// </summary>
        public async Task<PrintersContext> SetPrintersAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            if (PrintersContext != null)
            {
                var prtCtx = PrintersContext;
                if (prtCtx.IsDesignated
                    && prtCtx.TicketPrinterCountryCode == ticketPrinterCountryCode
                    && prtCtx.TicketPrinterAddress == ticketPrinterAddress
                    && prtCtx.HardcopyPrinterAddress == hardcopyPrinterAddress
                    && prtCtx.InvoiceItineraryPrinterAddress == invoiceItineraryPrinterAddress
                    )
                    return prtCtx;

                // A failed close is only logged inside ClosePrintersAsync; the old reference is
                // then overwritten by the new context anyway.
                await ClosePrintersAsync(context, ct).ConfigureAwait(false);
            }

            PrintersContext = await Travel.DataFabric.Gds.PrintersContext.GetAsync(context, this, ticketPrinterCountryCode, ticketPrinterAddress, hardcopyPrinterAddress, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
            return PrintersContext;
        }

        /// <summary>
        /// Closes the printers before disposing the context. The session reference is cleared only
        /// when both steps succeed; a failure is logged and the context stays attached.
        /// </summary>
        void ClosePrinters(DataContext context)
        {
            if (PrintersContext == null) return; // sweep it under carpet

            try
            {
                var prtCtx = PrintersContext;
                prtCtx.ClosePrinters();
                prtCtx.Dispose();
                PrintersContext = null;
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "Close printers of session {SessionId}", SessionId);
            }
        }
        /// <summary>
        /// Async twin of ClosePrinters, with the same close-then-dispose order and the same logging
        /// of failures without rethrowing.
        /// </summary>
        async Task ClosePrintersAsync(DataContext context, CancellationToken ct)
        {
            if (PrintersContext == null) return; // sweep it under carpet

            try
            {
                var prtCtx = PrintersContext;
                await prtCtx.ClosePrintersAsync(ct).ConfigureAwait(false);
                await prtCtx.DisposeAsync().ConfigureAwait(false);
                PrintersContext = null;
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "Close printers of session {SessionId}", SessionId);
            }
        }

        /// <summary>
        /// Unlike ClosePrinters, this only marks the printers as dropped and keeps the context
        /// attached to the session without disposing it.
        /// </summary>
        void MarkPrintersDropped(DataContext context)
        {
            if (PrintersContext == null) return; // sweep it under carpet

            try
            {
                var prtCtx = PrintersContext;
                prtCtx.MarkPrintersDropped();
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "Drop printers of session {SessionId}", SessionId);
            }
        }
        /// <summary>
        /// Internal pass-throughs to the GDS-specific designation hooks, with no readiness or
        /// dry-run checks of their own.
        /// </summary>
        internal bool DesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
        {
            return OnDesignateTicketPrinter(context, ticketPrinterCountryCode, ticketPrinterAddress);
        }
        internal Task<bool> DesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
        {
            return OnDesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, ct);
        }
        internal bool DesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
        {
            return OnDesignateHardcopyPrinter(context, hardcopyPrinterAddress);
        }
        internal Task<bool> DesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
        {
            return OnDesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, ct);
        }
        internal bool DesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
        {
            return OnDesignateInvoicePrinter(context, invoiceItineraryPrinterAddress);
        }
        internal Task<bool> DesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            return OnDesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, ct);
        }
        /// <summary>
        /// Each undesignate method returns false without calling the GDS when the session isn't
        /// ready.
        /// </summary>
        public bool UndesignateInvoicePrinter(DataContext context)
        {
            if (!IsReady) return false; // sweep under carpet
            return OnUndesignateInvoicePrinter(context);
        }
        public bool UndesignateTicketPrinter(DataContext context)
        {
            if (!IsReady) return false; // sweep under carpet
            return OnUndesignateTicketPrinter(context);
        }
        public bool UndesignateHardcopyPrinter(DataContext context)
        {
            if (!IsReady) return false; // sweep under carpet
            return OnUndesignateHardcopyPrinter(context);
        }

        public Task<bool> UndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
        {
            if (!IsReady) return Task.FromResult(false); // sweep under carpet
            return OnUndesignateInvoicePrinterAsync(context, ct);
        }
        public Task<bool> UndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
        {
            if (!IsReady) return Task.FromResult(false); // sweep under carpet
            return OnUndesignateTicketPrinterAsync(context, ct);
        }
        public Task<bool> UndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
        {
            if (!IsReady) return Task.FromResult(false); // sweep under carpet
            return OnUndesignateHardcopyPrinterAsync(context, ct);
        }

        #endregion

        #region VoidTicket
        /// <summary>
		/// To void one or multiple tickets.
		/// </summary>
		public async Task<VoidTicketResult> VoidTicketAsync(DataContext context, GdsBooking book, GdsTicketTiny[] tickets, CancellationToken ct)
        {
            // Dry-run mode returns a result holding only a message, without voiding anything.
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot Void Ticket");
                return new VoidTicketResult { Message = "Test mode. Cannot void tickets in this mode." };
            }

            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets;
            // Tickets already voided are filtered out, so only the rest go to the GDS and are
            // counted for the pause.
            var toVoid = tickets.Where(x => !x.IsVoided).ToArray();
            // The pause before rereading comes from the policy for the distinct carriers involved
            // and is raised to at least five seconds. Example: a policy total of 2 gives 5, while
            // 12 stays 12.
            var pauseBeforeRead = GdsPausePolicy.GetTotalDelaySeconds(context, toVoid.Select(x => x.CarrierCode).Distinct().ToArray(), GdsOperationType.TicketVoid);
            if (pauseBeforeRead< 5) pauseBeforeRead = 5;

            // One timestamp is captured before the void call, so every ticket voided in this call
            // gets the same void time.
            var now = Helpers.UnitTestHelpers.UtcNow;
            var result = await OnVoidTicketAsync(context, toVoid, ct).ConfigureAwait(false);

            foreach (var voidedNumber in result.VoidedTicketNumbers)
            {
                // Numbers reported as voided that don't match a ticket passed in are skipped.
                var tktTiny = toVoid.FirstOrDefault(x => x.TicketNo == voidedNumber);
                if (tktTiny == null)
                {
                    continue;
                }

                tktTiny.Voided = now;
                tktTiny.IsSystemVoid = true;
                // The voiding application name is cut to 20 characters before it is stored.
                tktTiny.VoidedBy = Helpers.DiagnosticHelper.AppName.Truncate(20);
                tktTiny.StatusString = "VOID";
                await tktTiny.SaveAsync(context, true, ct).ConfigureAwait(false);
            }

            // The reread, and the pause before it, happen only when a booking was passed in; the
            // tickets are reloaded below either way.
            if (book != null)
            {
                await Task.Delay(pauseBeforeRead * 1000, ct).ConfigureAwait(false);
                BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets;
                await ReReadAsync(context, book, ct).ConfigureAwait(false);
            }

            // Each voided ticket is loaded again and saved. A failure is logged for that ticket
            // only, and the rest continue.
            foreach (var voidedNumber in result.VoidedTicketNumbers)
            {
                try
                {
                    var voided = await GdsTicket.GetTicketAsync(voidedNumber, context, ct).ConfigureAwait(false);
                    await voided.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    _logger.Warning(ex, "Reading ticket {TicketNo} after void", voidedNumber);
                }
            }
            return result;
        }
        #endregion VoidTicket

        #region VoidEmd

        /// <summary>
        /// Voids one or multiple ancillary EMD documents.
        /// The base-class implementation returns "not implemented" until a
        /// concrete session overrides <see cref="OnVoidEmdAsync"/>.
        /// </summary>
        public async Task<VoidEmdResult> VoidEmdAsync(DataContext context, GdsBooking book, GdsEmd[] emds, CancellationToken ct)
        {
            // Same flow as VoidTicketAsync, but for EMDs: supplier codes drive the pause, which
            // also uses the ticket-void operation type and the five-second floor.
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot Void EMD");
                return new VoidEmdResult { Message = "Test mode. Cannot void EMD in this mode." };
            }

            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets;
            var toVoid = emds.Where(x => !x.IsVoided).ToArray();
            var pauseBeforeRead = GdsPausePolicy.GetTotalDelaySeconds(context, toVoid.Select(x => x.SupplierCode).Distinct().ToArray(), GdsOperationType.TicketVoid);
            if (pauseBeforeRead < 5) pauseBeforeRead = 5;

            var now = Helpers.UnitTestHelpers.UtcNow;
            var result = await OnVoidEmdAsync(context, toVoid, ct).ConfigureAwait(false);

            foreach (var voidedNumber in result.VoidedEmdNumbers)
            {
                var emd = toVoid.FirstOrDefault(x => x.EmdNumber == voidedNumber);
                if (emd == null)
                {
                    continue;
                }

                emd.Voided = now;
                emd.IsSystemVoid = true;
                emd.VoidedBy = Helpers.DiagnosticHelper.AppName.Truncate(20);
                // Mark the EMD as void on its coupons too. A single EMD document
                // often carries several coupons; if only the document-level
                // Voided flag is set, any later reader that walks coupons
                // directly would still see the service as sellable.
                foreach (var coupon in emd.Coupons)
                {
                    coupon.CouponStatus = EmdStatusEnum.Void;
                }

                await emd.SaveAsync(context, true, ct).ConfigureAwait(false);
            }

            // The reread here adds optional services to the flags, while tickets were already
            // flagged above. EMDs are not reloaded after the reread.
            if (book != null)
            {
                await Task.Delay(pauseBeforeRead * 1000, ct).ConfigureAwait(false);
                BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.OptionalServices;
                await ReReadAsync(context, book, ct).ConfigureAwait(false);
            }

            return result;
        }

        /// <summary>
        /// Default hook that voids nothing and returns a result whose message names the GDS type;
        /// GDS-specific sessions override it.
        /// </summary>
        protected virtual Task<VoidEmdResult> OnVoidEmdAsync(DataContext context, GdsEmd[] emds, CancellationToken ct)
        {
            return Task.FromResult(new VoidEmdResult
            {
                Message = $"EMD voiding for {GDSType} is not implemented."
            });
        }

        #endregion VoidEmd
        #region History

        #region PlaceToQueue

        /// <summary>
        /// Dry-run mode reports failure. Otherwise the cached queue and history responses in the
        /// context are cleared so later reads fetch them fresh.
        /// </summary>
        public Task<bool> PlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make PlaceToQueue");
                return Task.FromResult(false);
            }

            context[GdsBookInQueuesContextKey] = null;
            context[GdsBookHistoryResponseContextKey] = null;
            // The main part is flagged as changed only when at least one placement carries a date.
            if (placementIds.Any(x=>x.PlacementDate.HasValue)) BookingChangedParts |= GdsBookingPartEnum.MainPart;
            return OnPlaceToQueueAsync(context, book, placementIds, ct);
        }
        #endregion PlaceToQueue

        /// <summary>
        /// A null or empty item list, like dry-run mode, returns false without touching the context
        /// or the change flags.
        /// </summary>
        public Task<bool> RemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make RemoveFromQueue");
                return Task.FromResult(false);
            }

            if ((items?.Length ?? 0) == 0) return Task.FromResult(false);
            // Only the cached history response is cleared here; the cached queue list in the
            // context is left as it is.
            context[GdsBookHistoryResponseContextKey] = null;
            BookingChangedParts |= GdsBookingPartEnum.MainPart;
            return OnRemoveFromQueueAsync(context, items, book, ct);
        }

        #endregion History
    }
}
