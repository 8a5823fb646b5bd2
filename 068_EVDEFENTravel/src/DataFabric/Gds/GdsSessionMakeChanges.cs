/*
 * Makes changes to a booking held in a GDS session: it clears or reopens the work area, sets
 * commission and form of payment, and issues and voids tickets and EMDs. It also manages the
 * session's printer setup and queue placements. Public wrappers mostly add flags to
 * BookingChangedParts and then hand off to the matching protected On… hook. Writing operations
 * refuse to run in dry-run mode. After ticketing or voiding they re-read the booking so local
 * objects match the GDS. Queue membership and history responses are cached in the DataContext
 * under two keys, and the queue operations clear or update those entries.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
    #region MakeChanges

    //.v3.6.3
    public async Task<bool> IgnoreAndFlushAaaAsync(DataContext context, CancellationToken ct)
    {
        // A terminated or broken session counts as already flushed, so the caller gets success
        // without any GDS call.
        if (_terminated || _broken) return true;

        if (InQueueMode)
        {
            // The mode is saved before closing because OnQueueCloseAsync may change InQueueMode
            // itself. Inside this branch the old value is true, so the session stays in queue mode
            // only when the close failed.
            var oldInQueueMode = InQueueMode;
            var res = await OnQueueCloseAsync(context, ct).ConfigureAwait(false);
            InQueueMode = oldInQueueMode && (!res);
        }

        // The work area is marked empty only after the GDS reports its data cleared; if clearing
        // fails, nothing local changes and false is returned.
        if (await OnClearDataAsync(context).ConfigureAwait(false))
        {
            await AaaEmptyAsync(context).ConfigureAwait(false);
            return true;
        }

        return false;
    }

    //.v3.6.3
    public bool ReOpen(DataContext context, GdsBooking book)
    {
        // On success the work area is recorded as holding this booking's PNR. Unlike ReOpenAsync,
        // the synchronous path does not save the booking.
        if (OnReOpen(context, book))
        {
            AaaFilled(context, book.PNR);
            return true;
        }

        return false;
    }

    //.v3.6.3
    public async Task<bool> ReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // After a successful reopen the work area is bound to the PNR and the booking is saved, so
        // the stored record reflects the reopened state.
        if (await OnReOpenAsync(context, book, ct).ConfigureAwait(false))
        {
            AaaFilled(context, book.PNR);
            await book.SaveAsync(context, ct: ct).ConfigureAwait(false);
            return true;
        }

        return false;
    }

    //.v3.6.4
    public bool ClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
    {
        // The changed-parts flags are set before the hook runs, so they stay set even when
        // OnClearCommission returns false.
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
        return OnClearCommission(context, toRemoveCommission);
    }

    //.v3.6.4,.v3.6.12.4260
    public Task<bool> ClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission, CancellationToken ct)
    {
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
        return OnClearCommissionAsync(context, toRemoveCommission, ct);
    }

    //.v3.6.3,.v3.6.12.4260
    public async Task<bool> ClearFOPAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // The local FOP and credit card link on the booking are cleared only when the GDS confirms
        // the removal. No changed-parts flags are raised here.
        var result = await OnClearFOPAsync(context, ct).ConfigureAwait(false);
        if (result)
        {
            book.FOP = null;
            book.CreditCardId = null;
        }

        return result;
    }

    //.v3.6.3,.v3.6.12.4260
    public Task<bool> SetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
    {
        // Both overloads mark the main part and masks as changed; this one passes a plain-text
        // FOP, the next passes a card and an optional auth code.
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
        return OnSetFOPAsync(context, toSetFop, plainFop, setOnAllSegments, ct);
    }

    //.v3.6.3,.v3.6.12.4260
    public Task<bool> SetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, VCard.CardBase card, bool setOnAllSegments, CancellationToken ct, string creditCardAuthCode = null)
    {
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;
        return OnSetFOPAsync(context, toSetFop, card, creditCardAuthCode, setOnAllSegments, ct);
    }

    //.v3.6.0,.v3.6.4,.v3.6.12.4260
    public async Task<bool> PreIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
    {
        // In dry-run mode nothing is sent to the GDS and false is returned, so callers treat it as
        // a failed pre-issue.
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make PreIssueTickets");
            return false;
        }

        // On success with pending changes, the changed-parts set is reset to Undefined before
        // committing, and the result becomes the commit-and-reread outcome. A clean session just
        // returns true.
        var result = await OnPreIssueTicketAsync(context, book, toTicket, existTicketNumbers, ct).ConfigureAwait(false);
        if (result)
        {
            if (IsDirty)
            {
                BookingChangedParts = GdsBookingPartEnum.Undefined;
                return (await CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false)).OK;
            }
        }

        return result;
    }

    //.v3.6.0,.v3.6.4,.v3.6.5,.v3.6.12.4260
    public async Task<bool> IssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, Processor.Actions.PrintRequestEnum printRequest, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make IssueTickets");
            return false;
        }

        // Tickets and optional services are flagged along with the main part and masks, because
        // issuing adds ticket and EMD records that the next re-read must pick up.
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
        try
        {
            return await OnIssueTicketsAsync(context, book, toTicket, printRequest, ct).ConfigureAwait(false);
        }
        catch (EVDEFEN.Processor.BreakProcessingException bpex)
        {
            // Only BreakProcessingException is turned into false; any other exception from the
            // hook reaches the caller.
            _logger.Debug(bpex, "IssueTicketsAsync");
            return false;
        }
    }

    //.v3.6.0,.v3.6.12.4260
    public async Task<bool> FinalizeIssueTicketsAsync(DataContext context, GdsBooking book, int delaySeconds, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make FinalizeIssueTickets");
            return false;
        }

        // The session is forced dirty so the finalize step and the following re-read run as a
        // change to the booking.
        IsDirty = true;
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
        // The finalize call gets CancellationToken.None, so it cannot be cancelled halfway; the
        // caller's token applies only to the delays and re-reads that follow.
        var result = await OnFinalizeIssueTicketsAsync(context, CancellationToken.None).ConfigureAwait(false);
        if (result)
        {
            // The delay gives the GDS time to produce ticket records before they are read. For
            // example, delaySeconds 4 waits 4000 ms; zero or negative skips the wait.
            if (delaySeconds > 0)
            {
                await Task.Delay(delaySeconds * 1000, ct).ConfigureAwait(false);
            }

            // The same flags are raised again right before the re-read so the tickets and services
            // are included in it.
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;
            var reReadResult = await ReReadAsync(context, book, ct).ConfigureAwait(false);

            // If the re-read finds no tickets (a null list or zero entries), the code waits 3 s
            // and re-reads once more with Undefined parts. The second result replaces the first.
            if ((await book.GetTicketsAsync(context, ct).ConfigureAwait(false))?.Length is null or 0)
            {
                _logger.Debug("No tickets!? Re-read one more time after pause");
                await Task.Delay(3000, ct).ConfigureAwait(false);
                BookingChangedParts = GdsBookingPartEnum.Undefined;
                reReadResult = await ReReadAsync(context, book, ct).ConfigureAwait(false);
            }

            // Post-ticketing audit: check for duplicate ticket coverage on same segments
            if (GDSType == BrivoLio.GdsEnum.KLAF || GDSType == BrivoLio.GdsEnum.KLAFNDC)
            {
                // The audit runs only for the two KLAF GDS types and keeps, for each passenger,
                // the segments that are covered by more than one of that passenger's actual
                // tickets.
                var dblSegPaxes = new Dictionary<GdsPassenger, FlightSegmentValuedDescriptor[]>();
                var passengers = book.GetPassengers(context);
                // Only actual tickets take part in the audit; a null ticket list becomes an empty
                // array, so no passenger has duplicates.
                var actualTinyTickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))?.Where(x => x.IsActual).ToArray()
                                        ?? Array.Empty<GdsTicketTiny>();
                var allSegs = book.GetRealFlightSegments(context);

                foreach (var pax in passengers)
                {
                    // Tickets are matched to the passenger with the pax-tattoo comparer; a
                    // passenger with zero or one ticket cannot have duplicate coverage.
                    var paxTickets = actualTinyTickets.Where(tix => Comparer.PaxTattoosComparer.Default.Equals(tix.PaxIndex, pax.PaxIndex)).ToArray();
                    if (paxTickets.Length <= 1) continue;

                    // The first ticket's segments are the reference set; if that ticket or its
                    // segment list cannot be obtained, the passenger is skipped.
                    var tixSegs = paxTickets[0]?.GetTicket(context)?.GetFlightSegmentValuedDescriptors(context, allSegs);
                    if (tixSegs == null) continue;

                    // Each later ticket is compared only against the first ticket. For example,
                    // tickets A(1,2), B(2) and C(2,3) give B→{2} and C→{2}, which merge into {2};
                    // an overlap between B and C alone would not be found.
                    for (var i = 1; i < paxTickets.Length; i++)
                    {
                        var paxTicket = paxTickets[i];
                        var dblSegs = paxTicket
                            .GetTicket(context)
                            .GetFlightSegmentValuedDescriptors(context, allSegs)
                            .Where(d1 => tixSegs.Any(d2 => d2.Equals(d1)))
                            .ToArray();
                        if (dblSegs.Length > 0)
                        {
                            // Overlaps of the same passenger with several later tickets are merged
                            // into one entry, so all of them reach the fatal ticketing error.
                            dblSegPaxes[pax] = dblSegPaxes.TryGetValue(pax, out var prevSegs)
                                ? prevSegs.Concat(dblSegs).Distinct().ToArray()
                                : dblSegs;
                        }
                    }
                }

                if (dblSegPaxes.Count > 0)
                {
                    // The message has one block per passenger. Each duplicated segment is followed
                    // by all of that passenger's actual ticket numbers, selected by PaxIndex
                    // equality.
                    var msg = "Some segments are ticketed more than once.\n" + string.Join("\r\n",
                        dblSegPaxes.Select(pair =>
                            pair.Key + "\n\t" +
                            string.Join("\r\n\t", pair.Value.Select(sd =>
                                sd.ToString(true, false, default, false, false, null, false, null) + " " +
                                string.Join(", ", actualTinyTickets.Where(tix => tix.PaxIndex == pair.Key.PaxIndex).Select(tix => tix.TicketNo))))));
                    // A system error is recorded on the context before throwing, so the audit
                    // result stays visible even though the method never returns a value in this
                    // case.
                    context.AddSystemError(new BrivoLio.SystemError("Finalize ticket issuing", 
                        "Some segments are ticketed more than once.", msg, "Post-ticketing booking audit detected duplicate ticket issuance.", null));
                    throw new EVDEFEN.Processor.FatalFunctionCallException("Ticket issuing", msg);
                }
            }

            // Without duplicates, the outcome is the success of the last re-read, not of the
            // finalize call.
            result = reReadResult.OK;
        }

        return result;
    }

    //.v3.6.12.4120
    public async Task<PrintersContext> SetPrintersAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress,
        string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress, CancellationToken ct)
    {
        // Обязательно нужны предыдущие настройки.
        if (PrintersContext != null)
        {
            // Если одно и то же, то ничего не делаем.
            var p = PrintersContext;
            // An existing setup is reused only when it is designated and all four printer values
            // match exactly. An undesignated setup is closed and rebuilt even when the values
            // match.
            if (p.IsDesignated
                && p.TicketPrinterCountryCode == ticketPrinterCountryCode
                && p.TicketPrinterAddress == ticketPrinterAddress
                && p.HardcopyPrinterAddress == hardcopyPrinterAddress
                && p.InvoiceItineraryPrinterAddress == invoiceItineraryPrinterAddress
               ) return p;

            // Иначе закрываем настройки.
            await ClosePrintersAsync(context, ct).ConfigureAwait(false);
        }

        // A new printer context is built for this session and stored on it, and it replaces any
        // context closed above.
        PrintersContext = await PrintersContext.GetAsync(context, this, ticketPrinterCountryCode, ticketPrinterAddress,
            hardcopyPrinterAddress, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
        return PrintersContext;
    }

    //.3.6.12.4090
    private void ClosePrinters(DataContext context)
    {
        // Without a printer context this does nothing. A failure while closing or disposing is
        // logged and swallowed, and in that case PrintersContext is not cleared.
        if (PrintersContext == null) return;
        try
        {
            var p = PrintersContext;
            p.ClosePrinters();

            p.Dispose();
            // The property is cleared only after close and dispose succeed, so SetPrintersAsync
            // then starts from an empty setup.
            PrintersContext = null;
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Close printers of session {SessionId}", SessionId);
        }
    }

    //.3.6.12.4090
    private async Task ClosePrintersAsync(DataContext context, CancellationToken ct)
    {
        // This is the async twin of ClosePrinters, with the same order: close, then dispose, then
        // clear the property. Exceptions are logged, not thrown.
        if (PrintersContext == null) return;
        try
        {
            var p = PrintersContext;
            await p.ClosePrintersAsync(ct).ConfigureAwait(false);

            await p.DisposeAsync().ConfigureAwait(false);
            PrintersContext = null;
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Close printers of session {SessionId}", SessionId);
        }
    }

    //.3.6.12.4090
    private void MarkPrintersDropped(DataContext context)
    {
        // The context is only marked as dropped; unlike the close methods, it is not disposed and
        // the property keeps its value.
        if (PrintersContext == null) return;
        try
        {
            var p = PrintersContext;
            p.MarkPrintersDropped();
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Drop printers of session {SessionId}", SessionId);
        }
    }

    //.3.6.12.4090
    internal bool DesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
    {
        // The designate methods are thin internal wrappers that pass straight to the GDS-specific
        // hooks with no dry-run or readiness check.
        return OnDesignateTicketPrinter(context, ticketPrinterCountryCode, ticketPrinterAddress);
    }

    //.3.6.12.4090
    internal Task<bool> DesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
    {
        return OnDesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, ct);
    }

    //.3.6.12.4090
    internal bool DesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
    {
        return OnDesignateHardcopyPrinter(context, hardcopyPrinterAddress);
    }

    //.3.6.12.4090
    internal Task<bool> DesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
    {
        return OnDesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, ct);
    }

    //.3.6.12.4090
    internal bool DesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
    {
        return OnDesignateInvoicePrinter(context, invoiceItineraryPrinterAddress);
    }

    //.3.6.12.4090
    internal Task<bool> DesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
    {
        return OnDesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, ct);
    }




    //.3.6.12.4120
    public bool UndesignateInvoicePrinter(DataContext context)
    {
        // Each undesignate method returns false without calling its hook when the session is not
        // ready; the async versions return a completed false task.
        if (!IsReady) return false;
        return OnUndesignateInvoicePrinter(context);
    }

    //.3.6.12.4120
    public bool UndesignateTicketPrinter(DataContext context)
    {
        if (!IsReady) return false;
        return OnUndesignateTicketPrinter(context);
    }

    //.3.6.12.4120
    public bool UndesignateHardcopyPrinter(DataContext context)
    {
        if (!IsReady) return false;
        return OnUndesignateHardcopyPrinter(context);
    }

    //.3.6.12.4120
    public Task<bool> UndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
    {
        if (!IsReady) return Task.FromResult(false);
        return OnUndesignateInvoicePrinterAsync(context, ct);
    }

    //.3.6.12.4120
    public Task<bool> UndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
    {
        if (!IsReady) return Task.FromResult(false);
        return OnUndesignateTicketPrinterAsync(context, ct);
    }

    //.3.6.12.4120
    public Task<bool> UndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
    {
        if (!IsReady) return Task.FromResult(false);
        return OnUndesignateHardcopyPrinterAsync(context, ct);
    }


    /// <summary>
    /// Voids tickets in the GDS, marks the voided ones locally, re-reads the booking after a pause,
    /// then reloads and saves each voided ticket.
    /// </summary>
    public async Task<VoidTicketResult> VoidTicketAsync(
        DataContext context,
        GdsBooking book,
        GdsTicketTiny[] tickets,
        CancellationToken ct)
    {
        // The dry-run result carries only a message, so callers see no voided numbers.
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot Void Ticket");
            return new VoidTicketResult { Message = "Test mode. Cannot void tickets in this mode." };
        }

        BookingChangedParts
            |= GdsBookingPartEnum.MainPart |
               GdsBookingPartEnum.Masks |
               GdsBookingPartEnum.Tickets;

        // Tickets already marked voided are left out, so neither the GDS call nor the pause policy
        // sees them.
        var toVoid = tickets.Where(x => !x.IsVoided).ToArray();

        // The pause before re-reading is the policy's total delay for the distinct carriers being
        // voided, in seconds, with a floor of 5. For example, a policy value of 2 becomes 5, while
        // 8 stays 8.
        var pauseBeforeRead = GdsPausePolicy.GetTotalDelay(context, toVoid.Select(x => x.CarrierCode).Distinct().ToArray(), GdsOperationType.TicketVoid);
        if (pauseBeforeRead < 5) pauseBeforeRead = 5;

        // The time is taken once before the void call, so every ticket voided in this call gets
        // the same Voided timestamp.
        var nowUtc = UnitTestHelpers.UtcNow; //.v3.6.12.4260
        var result = await OnVoidTicketAsync(context, toVoid, ct).ConfigureAwait(false);

        // Only numbers reported as voided and found among toVoid are updated; any other reported
        // number is ignored.
        foreach (var voidedNumber in result.VoidedTicketNumbers)
        {
            var tktTiny = toVoid.FirstOrDefault(x => x.TicketNo == voidedNumber);
            if (tktTiny == null) continue;
            tktTiny.Voided = nowUtc;
            tktTiny.IsSystemVoid = true;
            // VoidedBy holds the application name cut to at most 20 characters.
            tktTiny.VoidedBy = StringExtender.Truncate(DiagnosticHelper.AppName, 20, true);
            tktTiny.StatusString = "VOID";
            await tktTiny.SaveAsync(context, true, ct).ConfigureAwait(false);
        }

        // With no booking there is no pause and no re-read, but the voided tickets are still
        // reloaded below.
        if (book != null)
        {
            await Task.Delay(pauseBeforeRead * 1000, ct).ConfigureAwait(false);
            BookingChangedParts |=
                GdsBookingPartEnum.MainPart |
                GdsBookingPartEnum.Masks |
                GdsBookingPartEnum.Tickets;
            await ReReadAsync(context, book, ct).ConfigureAwait(false);
        }

        // Each voided ticket is fetched again and saved so the stored copy reflects the GDS. A
        // failure for one ticket is logged and does not stop the others.
        foreach (var voidedNumber in result.VoidedTicketNumbers)
        {
            try
            {
                var voidedTixObj = await GdsTicket.GetTicketAsync(voidedNumber, context, ct).ConfigureAwait(false);
                await voidedTixObj.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            catch (Exception exSave)
            {
                _logger.Warning(exSave, "Reading ticket {TicketNo} after void", voidedNumber);
            }
        }

        return result;
    }

    /// <summary>Void EMDs.</summary>
    public async Task<VoidEmdResult> VoidEmdAsync(
        DataContext context,
        GdsBooking book,
        GdsEmd[] emds,
        CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot Void EMD");
            return new VoidEmdResult { Message = "Test mode. Cannot void EMD in this mode." };
        }

        BookingChangedParts |=
            GdsBookingPartEnum.MainPart |
            GdsBookingPartEnum.Masks |
            GdsBookingPartEnum.Tickets;

        // EMDs already voided are skipped, and the pause is taken from the distinct supplier codes
        // under the ticket-void operation type, with the same 5-second floor.
        var toVoid = emds.Where(x => !x.IsVoided).ToArray();
        var pauseBeforeRead = GdsPausePolicy.GetTotalDelay(context, toVoid.Select(x => x.SupplierCode).Distinct().ToArray(), GdsOperationType.TicketVoid);
        if (pauseBeforeRead < 5) pauseBeforeRead = 5;

        var nowUtc = UnitTestHelpers.UtcNow; //.v3.6.12.4260
        var result = await OnVoidEmdAsync(context, toVoid, ct).ConfigureAwait(false);
        
        // Each EMD the GDS reports as voided gets the shared timestamp, the system-void flag and
        // the truncated app name, and every coupon is set to Void before saving. Unlike tickets,
        // EMDs are not reloaded afterwards.
        foreach (var voidedNumber in result.VoidedEmdNumbers)
        {
            var emd = toVoid.FirstOrDefault(x => x.EmdNumber == voidedNumber);
            if (emd == null) continue;
            emd.Voided = nowUtc;
            emd.IsSystemVoid = true;
            emd.VoidedBy = StringExtender.Truncate(DiagnosticHelper.AppName, 20, true);
            foreach (var coupon in emd.Coupons)            
                coupon.CouponStatus = EmdStatusEnum.Void;
            
            await emd.SaveAsync(context, true, ct).ConfigureAwait(false);
        }

        if (book != null)
        {
            await Task.Delay(pauseBeforeRead * 1000, ct).ConfigureAwait(false);
            // The re-read after an EMD void flags optional services rather than tickets.
            BookingChangedParts |=
                GdsBookingPartEnum.MainPart |
                GdsBookingPartEnum.Masks |
                GdsBookingPartEnum.OptionalServices;
            await ReReadAsync(context, book, ct).ConfigureAwait(false);
        }

        return result;
    }

    /// <summary>Default EMD void - not supported. Override in GDS-specific implementations.</summary>
    protected virtual Task<VoidEmdResult> OnVoidEmdAsync(
        DataContext context,
        GdsEmd[] emds,
        CancellationToken ct)
    {
        // The base result has only a message naming the GDS type, so a session type without its
        // own override voids no EMDs.
        return Task.FromResult(new VoidEmdResult { Message = $"EMD voiding for {GDSType} is not implemented." });
    }

    public Task<bool> PlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make PlaceToQueue");
            return Task.FromResult(false);
        }

        //.v3.6.11.4065
        context[GdsBookInQueuesContextKey] = null;
        // The cached queue list and history response are cleared, so the next
        // GetCurrentQueuesAsync or history read goes back to the GDS.
        context[GdsBookHistoryResponseContextKey] = null;
        
        // The main part is flagged only when at least one placement has a date.
        if (placementIds.Any(x => x.PlacementDate.HasValue)) BookingChangedParts |= GdsBookingPartEnum.MainPart;

        return OnPlaceToQueueAsync(context, book, placementIds, ct);
    }

    /// <summary>v3.6.5 Удалить объекты из очередей. </summary>
    public Task<bool> RemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make RemoveFromQueue");
            return Task.FromResult(false);
        }

        // A null or empty item list returns false before any cache is touched.
        if ((items?.Length ?? 0) == 0) return Task.FromResult(false);

        //.v3.6.11.4065
        context[GdsBookHistoryResponseContextKey] = null;

        // This overload clears only the history cache. The cached queue list is kept, and the main
        // part is always flagged.
        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnRemoveFromQueueAsync(context, items, book, ct);
    }

    /// <summary>v3.6.5 Удалить объект из очереди. </summary>
    public async Task<bool> RemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make RemoveFromQueue");
            return false;
        }

        //.v3.6.11.4065
        context[GdsBookHistoryResponseContextKey] = null;

        // The main part is flagged only when the placement has a date, as in PlaceToQueueAsync.
        if (descriptor.PlacementDate.HasValue) BookingChangedParts |= GdsBookingPartEnum.MainPart;

        var result = await OnRemoveFromQueueAsync(context, descriptor, book, ct).ConfigureAwait(false);
        if (!result) return false;

        // The cached queue list is updated only after a successful removal and only when the cache
        // holds an array. For example, a cache of [Q10/C1, Q10/C2, Q20] with a queue-only removal
        // of Q10 becomes [Q20].
        var i = context[GdsBookInQueuesContextKey];
        if (i is GdsQueuePlacementId[] queues)
        {
            if (!descriptor.CategoryNumber.HasValue && string.IsNullOrWhiteSpace(descriptor.DateRange)) // Если задана только очередь без категории и без даты - удаляются все вхождения этой очереди.
                context[GdsBookInQueuesContextKey] = queues.Where(q => q.QueueNumber != descriptor.QueueNumber).ToArray();
            else context[GdsBookInQueuesContextKey] = null; // С категорией или с датой очередь удаляется только по точному совпадению - требуется перечитывание.
        }

        return true;
    }

    public async Task<GdsQueuePlacementId[]> GetPnrsInQueueAsync(DataContext context, string pCC, int queueNumber, int? categoryNumber,
        string dateRange, bool allPnrs, CancellationToken ct)
    {
        // A blank date range becomes null and any other value is trimmed, so the hook never
        // receives whitespace; a null hook result becomes an empty array.
        if (string.IsNullOrWhiteSpace(dateRange)) dateRange = null; else dateRange = dateRange.Trim();

        var list = await OnGetPnrsInQueueAsync(context, pCC, queueNumber, categoryNumber, dateRange, allPnrs, ct).ConfigureAwait(false);
        return list ?? [];
    }

    public async Task<GdsQueuePlacementId[]> GetPnrsInQueueAsync(DataContext context, Processor.Queues.GdsQueueDescriptor queue, bool allPnrs, CancellationToken ct)
    {
        // This overload applies the same normalization to the descriptor's date range and uses its
        // PCC, queue and category.
        var dateRange = string.IsNullOrWhiteSpace(queue.DateRange) ? null : queue.DateRange.Trim();
        var list = await OnGetPnrsInQueueAsync(context, queue.PCC, queue.QueueNumber, queue.CategoryNumber, dateRange, allPnrs, ct).ConfigureAwait(false);
        return list ?? [];
    }

    /// <summary>v3.6.5
    /// return GdsQueueDescriptor[] in queues. But booking can have many EXACTLY same date (with date offset) but different category number identical queues.
    /// In this case you can't bind queue with category without pointer from GDS.
    /// So do it manually by GDS rule of ordering records in history if queuePlacement date = null.
    /// </summary>
    public async Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // The queue list is cached in the context for the session's later calls. A null result
        // from the hook is not cached, so the next call queries the GDS again.
        var i = context[GdsBookInQueuesContextKey];
        var queues = i as GdsQueuePlacementId[];
        if (queues == null)
        {
            queues = await OnGetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false);
            context[GdsBookInQueuesContextKey] = queues;
        }

        return queues;
    }

    /// <summary>
    /// v3.6.5.
    /// Reads all queues and their categories of the given GDS through an opened session.
    /// </summary>
    /// <returns>Predefined queues if no session could be opened, otherwise queues read from the GDS.</returns>
    public static async Task<GdsQueueInfo[]> GetAllQueuesAndCategoriesAsync(DataContext context, BrivoLio.GdsEnum gds, string pcc, CancellationToken ct)
    {
        // Считываем список очередей в опорной сессии запрашиваемой системы:
        var session = await GetOrCreateOpenedSessionAsync(context, gds, pcc, ct).ConfigureAwait(false);

        // Если не смогли - возвращаем список предопределенных очередей и выходим:
        if (!session.Ok)
        {
            // If no session could be opened, the predefined list of the session object is
            // returned; when there is no session object at all, the result is null.
            return session.Session?.GetPredefinedQueuesAndCategories();
        }

        // Запрашиваем список очередей с сервера GDS
        return await session.Session.GetAllQueuesAndCategoriesAsync(context, pcc, ct).ConfigureAwait(false);
    }

    #endregion

    //.v3.6.12.4690
    public virtual GdsQueueInfo[] GetPredefinedQueuesAndCategories()
    {
        // The base session has no predefined queues and returns an empty array.
        return [];
    }

    //.v3.6.12.4690
    public async Task<GdsQueueInfo[]> GetAllQueuesAndCategoriesAsync(DataContext context, string pcc, CancellationToken ct, DateTime? updatedAfterUtc = default)
    {
        // A null queue list is passed through as null; the loop treats it as empty.
        var result = await GetAllQueuesAsync(context, pcc, ct, updatedAfterUtc)
            .ConfigureAwait(false);
        
        foreach (var q in result ?? [])
        {
            // The first queue that already has categories ends the loop and returns the list as
            // is. Queues before it have had their categories fetched, one GDS request per queue;
            // queues after it are left unchanged.
            if (q.Categories?.Any() == true) return result;
            q.Categories = await GetQueueCategoriesAsync(context, pcc, q.Number, ct, updatedAfterUtc).ConfigureAwait(false);
        }

        return result;
    }
}
