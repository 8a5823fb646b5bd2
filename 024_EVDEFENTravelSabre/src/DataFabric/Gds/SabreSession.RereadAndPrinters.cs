/*
 * Re-reads a Sabre booking after ignoring or committing changes, sets or removes printer
 * designations, and clears form of payment from the booking. Every re-read path either re-reads
 * the record already held when IsAAAFull is set or reads by PNR, then passes the reply to
 * ProcessItineraryReadAsync; a non-null FilledObject counts as a successful re-read. When the
 * RemoveIrrelevantPqs setting is on and AwaitedResults carries the FQ flag, the loops try
 * RemoveIrrelevantPqsAndReread once; if that fails, they pause and re-read a second time with
 * removal switched off, so each loop reads at most twice. Sync and async methods share this logic,
 * and the sync ones block on the async processing through AsyncHelpers.RunSyncExclusive. Printer
 * methods each delegate to a new DesignatePrinterFunction bound to this session.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

/// <summary>
/// Session provider.
/// </summary>
public partial class SabreSession : API.Internal.GdsSessionOptimization, IGdsSessionCaching<webservices.sabre.TravelItineraryReadRS>
{
    /// <summary>
    /// Ignore book modifications in context.
    /// </summary>
    protected override async Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // With no SessionData the method returns an error at once and sends no GDS command.
        if (this.SessionData == null) return new GdsFunctionResult(error: "Session closed.");

        // Without a held record there is nothing to ignore, so the whole call becomes a plain
        // OnReReadAsync, which reads by book.PNR.
        if (this.IsAAAFull)
        {
            var func = new IgnoreRereadFunction(this);
            // The && short-circuits: when IsDirty is false no ignore command is sent and control
            // goes straight to the re-read below. The fallback runs only when the combined
            // ignore-and-reread call returns false.
            if (IsDirty && !await func.IgnoreRereadAsync(context, PNRLock, ct).ConfigureAwait(false))
            {
                // A failed call on a session that is no longer ready is recorded as a broken
                // connection. The method stops here and sends no further commands.
                if (!IsReady)
                {
                    SetLastCommandError(func.ToString(), AnalyzeErrorResult.BrokenConnection(func.ErrorMessage));
                    return new GdsFunctionResult(error: func.ErrorMessage);
                }

                // Ignore and re-read.
                var funcIgnore = new IgnoreTransactionFunction(this);
                // The result of the plain ignore is not checked. AaaEmptyAsync then clears the
                // held-record state, so the IsAAAFull check below takes the read-by-PNR branch.
                await funcIgnore.IgnoreAsync(context, ct).ConfigureAwait(false);

                await AaaEmptyAsync(context).ConfigureAwait(false);
            }

            // IsAAAFull is tested again because the fallback above may have emptied it since the
            // first check.
            if (this.IsAAAFull)
            {
                var funcn = new TravelItineraryReadFunction(this);
                var answer = await funcn.ReReadAsync(context, ct).ConfigureAwait(false);
                // Only a filled object counts as success. Otherwise control falls to the error
                // return at the end.
                if ((await ProcessItineraryReadAsync(context, answer, book, ct).ConfigureAwait(false)).FilledObject != null)
                    return new(opCompletedOk: true, wasReread: true);
            }
            else
            {
                // The held-record state is cleared before reading by PNRLock. This way the re-read
                // does not rely on the record in the work area.
                await AaaEmptyAsync(context).ConfigureAwait(false);

                // Sometimes after IR command, the ignore is not working. Read by PNR again.
                var answer = await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All).ConfigureAwait(false);
                // The session is marked as holding PNRLock before the reply is processed, whether
                // or not the read succeeded.
                AaaFilled(context, PNRLock);
                if ((await ProcessItineraryReadAsync(context, answer, book, ct).ConfigureAwait(false)).FilledObject != null)
                    return new(opCompletedOk: true, wasReread: true);
            }
        }
        else
        {
            return await OnReReadAsync(context, book, ct).ConfigureAwait(false);
        }

        // This is reached when processing produced no filled object. The error text is whatever
        // LastCommandError holds from the commands above.
        return new GdsFunctionResult(error: LastCommandError);
    }

    /// <summary>
    /// Commit changes and re-read book.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
    {
        // The commit leaves the session open (closeSession: false) so the booking can be re-read
        // in it. A failed commit is returned unchanged and nothing is read.
        var commitResult = OnCommitChanges(context, closeSession: false);
        if (!commitResult.OK) return commitResult;

        // This local copy of the setting is switched off after a failed removal, which limits the
        // loop to two passes.
        var removeIrrelevantPqs = SabreSettings.RemoveIrrelevantPqs;
        while (true)
        {
            var func = new TravelItineraryReadFunction(this);
            webservices.sabre.TravelItineraryReadRS reply;
            if (!IsAAAFull)
            {
                // Without a held record the booking is read by PNRLock, falling back to book.PNR
                // when PNRLock is null.
                reply = GetBookByPnr(context, this.PNRLock ?? book.PNR);
            }
            else
            {
                reply = func.ReRead(context);
            }

            // WasReread is written onto the commit result, so the returned result keeps the commit
            // outcome and adds the re-read flag.
            commitResult.WasReread = AsyncHelpers.RunSyncExclusive(() => ProcessItineraryReadAsync(context, reply, book, CancellationToken.None)).FilledObject != null;
            // Worked case: with the setting on and AwaitedResults containing FQ, the first pass
            // tries removal. If removal fails, the second pass has removeIrrelevantPqs false,
            // takes the else branch and returns commitResult.
            if (commitResult.WasReread && removeIrrelevantPqs && ((AwaitedResults & AwaitedResultsEnum.FQ) == AwaitedResultsEnum.FQ))
            {
                // AwaitedResults is reset to zero before the removal. This way the FQ flag from
                // this read is not seen again on the next pass.
                AwaitedResults = 0;
                var removeResult = RemoveIrrelevantPqsAndReread(context, book);
                // A successful removal returns its own result in place of the commit result.
                if (removeResult.OK) return removeResult;
                // The delay is in seconds and converted to milliseconds: a policy value of 3
                // sleeps the thread for 3000 ms.
                var delayBeforeReread = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Transaction);
                if (delayBeforeReread > 0)
                {
                    _logger.Debug("Pause between error and re-read: {Delay} seconds", delayBeforeReread);
                    Thread.Sleep(delayBeforeReread * 1000);
                }
                // With removal off, the next read runs the same processing and then returns
                // commitResult.
                removeIrrelevantPqs = false;
            }
            else
                return commitResult;
        }
    }

    /// <summary>
    /// Commit changes and re-read book asynchronouly.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // This is the async twin of OnCommitAndReread with the same two-pass rule. Cancellation
        // through ct can stop the commit, the reads or the pause.
        var result = await OnCommitChangesAsync(context, closeSession: false, ct).ConfigureAwait(false);
        if (!result.OK) return result;

        var removeIrrelevantPqs = SabreSettings.RemoveIrrelevantPqs;
        while (true)
        {
            var func = new TravelItineraryReadFunction(this);
            webservices.sabre.TravelItineraryReadRS reply;
            if (!IsAAAFull)
            {
                // Without a held record the booking is read by PNRLock, or by book.PNR when
                // PNRLock is null.
                reply = await GetBookByPnrAsync(context, this.PNRLock ?? book.PNR, ct).ConfigureAwait(false);
            }
            else
            {
                reply = await func.ReReadAsync(context, ct).ConfigureAwait(false);
            }

            // WasReread depends only on whether processing filled an object, not on the reply
            // itself.
            result.WasReread = (await ProcessItineraryReadAsync(context, reply, book, ct).ConfigureAwait(false)).FilledObject != null;
            // This is the same FQ mask test as in the sync version. removeIrrelevantPqs is false
            // on the second pass, so the else branch returns.
            if (result.WasReread && removeIrrelevantPqs && ((AwaitedResults & AwaitedResultsEnum.FQ) == AwaitedResultsEnum.FQ))
            {
                AwaitedResults = 0;
                var removeResult = await RemoveIrrelevantPqsAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if (removeResult.OK) return removeResult;
                var delayBeforeReread = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Transaction);
                if (delayBeforeReread > 0)
                {
                    _logger.Debug("Pause between error and re-read: {Delay} seconds", delayBeforeReread);
                    // Unlike the sync Thread.Sleep, Task.Delay observes ct, so cancelling during
                    // the pause ends the method with a cancellation exception.
                    await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                }
                removeIrrelevantPqs = false;
            }
            else
                return result;
        }
    }

    /// <summary>
    /// Designate the hardcopy printer.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="hardcopyPrinterAddress"></param>
    /// <returns></returns>
    protected override bool OnDesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
    {
        // Each call builds a new DesignatePrinterFunction bound to this session and returns its
        // boolean outcome directly.
        var func = new DesignatePrinterFunction(this);
        return func.DesignateHardcopyPrinter(context, hardcopyPrinterAddress);
    }

    /// <summary>
    /// Designate the invoice printer and print trigger.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="invoiceItineraryPrinterAddress"></param>
    /// <returns></returns>
    protected override bool OnDesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
    {
        var func = new DesignatePrinterFunction(this);
        return func.DesignateInvoicePrinter(context, invoiceItineraryPrinterAddress);
    }

    /// <summary>
    /// Designate the ticket printer.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="ticketPrinterCountryCode"></param>
    /// <param name="ticketPrinterAddress"></param>
    /// <returns></returns>
    protected override bool OnDesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
    {
        var func = new DesignatePrinterFunction(this);
        return func.DesignateTicketPrinter(context, ticketPrinterCountryCode, ticketPrinterAddress);
    }

    /// <summary>
    /// Designate the hardcopy printer (async).
    /// </summary>
    /// <param name="context"></param>
    /// <param name="hardcopyPrinterAddress"></param>
    /// <returns></returns>
    protected override Task<bool> OnDesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
    {
        // The async printer methods return the function's task without awaiting it, so any
        // exception surfaces when the caller awaits.
        var func = new DesignatePrinterFunction(this);
        return func.DesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, ct);
    }

    /// <summary>
    /// Designate the invoice printer and print trigger (async).
    /// </summary>
    /// <param name="context"></param>
    /// <param name="invoiceItineraryPrinterAddress"></param>
    /// <returns></returns>
    protected override Task<bool> OnDesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
    {
        var func = new DesignatePrinterFunction(this);
        return func.DesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, ct);
    }

    /// <summary>
    /// Designate the ticket printer (async).
    /// </summary>
    /// <param name="context"></param>
    /// <param name="ticketPrinterCountryCode"></param>
    /// <param name="ticketPrinterAddress"></param>
    /// <returns></returns>
    protected override Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
    {
        var func = new DesignatePrinterFunction(this);
        return func.DesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, ct);
    }

    /// <summary>
    /// Remove the hardcopy printer.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override bool OnUndesignateHardcopyPrinter(DataContext context)
    {
        // Removal mirrors designation: a new function object per call, with its boolean returned
        // as is.
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateHardcopyPrinter(context);
    }

    /// <summary>
    /// Remove the invoice printer and print trigger.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override bool OnUndesignateInvoicePrinter(DataContext context)
    {
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateInvoicePrinter(context);
    }

    /// <summary>
    /// Remove the ticket printer.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override bool OnUndesignateTicketPrinter(DataContext context)
    {
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateTicketPrinter(context);
    }

    /// <summary>
    /// Remove the hardcopy printer (async).
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override Task<bool> OnUndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
    {
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateHardcopyPrinterAsync(context, ct);
    }

    /// <summary>
    /// Remove the invoice printer and print trigger (async).
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override Task<bool> OnUndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
    {
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateInvoicePrinterAsync(context, ct);
    }

    /// <summary>
    /// Remove the ticket printer (async).
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override Task<bool> OnUndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
    {
        var func = new DesignatePrinterFunction(this);
        return func.UndesignateTicketPrinterAsync(context, ct);
    }

    /// <summary>
    /// Re-read book.
    /// </summary>
    /// <param name="context"></param>
    protected override GdsFunctionResult OnReRead(DataContext context, GdsBooking book)
    {
        // The setting is copied locally and switched off after a failed removal, so at most two
        // reads happen.
        var removeIrrelevantPqs = SabreSettings.RemoveIrrelevantPqs;
        while (true)
        {
            webservices.sabre.TravelItineraryReadRS reply;
            if (!IsAAAFull)
            {
                // Unlike the commit path, this reads by book.PNR only, with no PNRLock fallback.
                reply = GetBookByPnr(context, book.PNR);
                // The session is marked as holding book.PNR right after the read, before the reply
                // is processed and regardless of its outcome.
                AaaFilled(context, book.PNR);
            }
            else
            {
                // We already have a PNR from AAA.
                var func = new TravelItineraryReadFunction(this);
                reply = func.ReRead(context);
            }

            // The async processing is run synchronously here. A null FilledObject skips to the
            // error return below.
            if (AsyncHelpers.RunSyncExclusive(() => ProcessItineraryReadAsync(context, reply, book, CancellationToken.None)).FilledObject != null)
            {
                // HasFlag performs the same FQ test as the mask comparison used in the commit
                // methods.
                if (removeIrrelevantPqs && AwaitedResults.HasFlag(AwaitedResultsEnum.FQ))
                {
                    AwaitedResults = 0;
                    // A successful removal returns its own result and ends the loop.
                    var result = RemoveIrrelevantPqsAndReread(context, book);
                    if (result.OK) return result;
                    var delayBeforeReread = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Transaction);
                    if (delayBeforeReread > 0)
                    {
                        _logger.Debug("Pause between error and re-read: {Delay} seconds", delayBeforeReread);
                        // The policy delay in seconds blocks the calling thread, for example 2
                        // seconds becomes Thread.Sleep(2000).
                        Thread.Sleep(delayBeforeReread * 1000);
                    }
                    removeIrrelevantPqs = false;
                    // continue repeats the read. With removeIrrelevantPqs now false, the next
                    // successful pass returns opCompletedOk.
                    continue;
                }
                else
                    return new(opCompletedOk: true, wasReread: true);
            }

            // A result built from LastCommandError is returned when processing did not fill an
            // object, on either pass.
            return new GdsFunctionResult(LastCommandError);
        }
    }

    /// <summary>
    /// Re-read book (async).
    /// </summary>
    /// <param name="context"></param>
    protected override async Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        var removeIrrelevantPqs = SabreSettings.RemoveIrrelevantPqs;
        while (true)
        {
            webservices.sabre.TravelItineraryReadRS reply;
            if (!IsAAAFull)
            {
                // This is the async twin of OnReRead: it reads by book.PNR and marks the session
                // as holding it before processing.
                reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
                AaaFilled(context, book.PNR);
            }
            else
            {
                // We already have a PNR from AAA.
                var func = new TravelItineraryReadFunction(this);
                reply = await func.ReReadAsync(context, ct).ConfigureAwait(false);
            }

            if ((await ProcessItineraryReadAsync(context, reply, book, ct).ConfigureAwait(false)).FilledObject != null)
            {
                // The FQ flag triggers removal only on the first pass, because removeIrrelevantPqs
                // is cleared afterwards.
                if (removeIrrelevantPqs && AwaitedResults.HasFlag(AwaitedResultsEnum.FQ))
                {
                    AwaitedResults = 0;
                    var result = await RemoveIrrelevantPqsAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    if (result.OK) return result;
                    var delayBeforeReread = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Transaction);
                    if (delayBeforeReread > 0)
                    {
                        _logger.Debug("Pause between error and re-read: {Delay} seconds", delayBeforeReread);
                        // The pause observes ct, so cancellation here throws instead of
                        // re-reading.
                        await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                    }
                    removeIrrelevantPqs = false;
                    continue;
                }
                else
                    return new(opCompletedOk: true, wasReread: true);
            }

            // A result built from LastCommandError is returned whenever the reply fills no object.
            return new GdsFunctionResult(LastCommandError);
        }
    }

    /// <summary>
    /// Undo the FOP.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    protected override async Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct)
    {
        // The method works on the cached itinerary response for CurrentPNR, loading it when it is
        // not cached. A null response throws an ApplicationException.
        var answer = await GetCachedOrLoadBookResponseAsync(context, CurrentPNR, ct);
        if (answer == null)
            throw new ApplicationException("No GDS book read response in the data context.");
        // First, we remove FOPs, FV cannot be delete so easily.
        if (answer.TravelItinerary.OpenReservationElements != null && ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement.Any(x => x.type == "FP"))
        {
            // Only FP elements with displayIndexSpecified contribute an index. If none do, the
            // list stays empty and the remark path below is tried instead.
            var rphList = new List<int>();
            foreach (var fop in ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement.Where(x => x.type == "FP"))
            {
                if (fop.displayIndexSpecified) rphList.Add(fop.displayIndex);
            }
            if (rphList.Count > 0)
            {
                var func = new RemoveFopFunction(this);
                // On success the cached response is patched in place: payment forms are emptied
                // and FP elements filtered out. Later reads of the cache then match the booking
                // without a re-read.
                if (await func.DeleteFop(context, [.. rphList], ct).ConfigureAwait(false))
                {
                    Log.ForContext<SabreSession>().Information("Removed FOP(s) {Fops}", string.Join(", ", rphList.Select(x => x.ToString())));
                    if (answer.TravelItinerary.CustomerInfo?.PaymentInfo?.Payment?.Form != null) answer.TravelItinerary.CustomerInfo.PaymentInfo.Payment.Form = [];
                    ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement = ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement.Where(x => x.type != "FP").ToArray();
                    // A successful FOP delete returns true at once and skips the remark path. A
                    // failed delete only logs a warning and falls through to it.
                    return true;
                }
                else
                    Log.ForContext<SabreSession>().Warning("Cannot remove remark(s) by FOP command: {Rph}", string.Join(", ", rphList.Select(x => x.ToString())));
            }
        }
        // Sometimes we have remark FOP but it seems the FOP is removed.
        if (answer.TravelItinerary.CustomerInfo?.PaymentInfo?.Payment?.Form != null)
        {
            // This second path takes the RPH string of every payment form. A null Form array skips
            // it entirely.
            var rphList = new List<string>();
            foreach (var fop in answer.TravelItinerary.CustomerInfo.PaymentInfo.Payment.Form)
            {
                rphList.Add(fop.RPH);
            }
            // An empty Form array leaves nothing to remove, and the method returns true at the
            // end.
            if (rphList.Count > 0)
            {
                var func = new ModifyRemarkFunction(this);
                // Each RPH is parsed with int.Parse, so a non-numeric RPH throws a FormatException
                // before any remark is removed.
                if (await func.RemoveRemarksAsync(context, [.. rphList.Select(s => int.Parse(s))], ct).ConfigureAwait(false))
                {
                    Log.ForContext<SabreSession>().Information("Removed remark(s) {Rph}", string.Join(", ", rphList));
                    // After removing the remarks, the cache is patched the same way as in the FOP
                    // path: forms emptied and FP elements dropped if present.
                    answer.TravelItinerary.CustomerInfo.PaymentInfo.Payment.Form = [];
                    if (answer.TravelItinerary.OpenReservationElements != null) ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement = ((webservices.sabre.OpenReservationElementsType4)answer.TravelItinerary.OpenReservationElements).OpenReservationElement.Where(x => x.type != "FP").ToArray();
                }
                else
                {
                    Log.ForContext<SabreSession>().Warning("Cannot remove remark(s) {Rph}", string.Join(", ", rphList));
                    // False is returned only when the remark removal fails. A failed FOP delete
                    // followed by successful remark removal still returns true.
                    return false;
                }
            }
        }

        // True is also returned when neither path found anything to remove.
        return true;
    }
}
