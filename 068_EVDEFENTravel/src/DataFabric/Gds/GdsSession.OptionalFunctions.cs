/*
 * Supplies default bodies for GdsSession hooks that only some GDS types implement, so a subclass
 * overrides just what its GDS can do. The defaults come in three kinds. Flags return false and
 * text cleaners return their input unchanged. Probes return null or a message instead of failing.
 * Actions throw NotSupportedException naming GDSType. Most async hooks have a synchronous twin
 * that blocks on the async form with CancellationToken.None, so overriding the async form also
 * makes the synchronous one work. OnCommitAndRereadAsync joins the required commit and reread
 * hooks into a single result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Session functions a GDS may or may not have. Unless a session type overrides them, the async
/// ones are not supported (NotSupportedException, as for the other unsupported functions) and the
/// synchronous forms block on the async ones.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// True when a PCC switch is done by opening a new session rather than inside this one.
    /// </summary>
    public virtual bool PccSwitchByNewSessionCreation => false;

    /// <summary>
    /// True when the pricing must be stored again after a ticket is voided.
    /// </summary>
    public virtual bool NeedNewPqAfterVoid => false;

    /// <summary>
    /// Called before a command is sent; nothing to do by default.
    /// </summary>
    protected virtual void OnBefore(DataContext context, string command)
    {
    }

    /// <summary>
    /// Cleans a remark text for this GDS; kept as given by default.
    /// </summary>
    protected virtual string OnClearRemarkText(string remarkText)
    {
        // The text is returned unchanged, so a GDS without special rules keeps remarks exactly as
        // entered.
        return remarkText;
    }

    /// <summary>
    /// Cleans an OSI text for this GDS; kept as given by default.
    /// </summary>
    protected virtual string OnClearZenbeviaText(string remarkText)
    {
        // This is the same pass-through as for remarks.
        return remarkText;
    }

    /// <summary>
    /// None of these throwing defaults is an async method, so the exception is raised at the call
    /// itself rather than when the returned task is awaited.
    /// </summary>
    protected virtual Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        throw new NotSupportedException($"Writing of remarks is not supported for {GDSType}");
    }

    /// <summary>
    /// Each overload throws on its own, so a GDS that writes both single and multiple remarks must
    /// override both.
    /// </summary>
    protected virtual Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        throw new NotSupportedException($"Writing of remarks is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        throw new NotSupportedException($"Removing of remarks is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnWriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string remarkText, CancellationToken ct)
    {
        throw new NotSupportedException($"Writing of OSI is not supported for {GDSType}");
    }

    /// <summary>
    /// Commits the changes and then reads the booking again; the result carries the commit flags
    /// and the errors of both steps.
    /// </summary>
    protected virtual async Task<GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // Passing false keeps the session open for the reread that follows.
        var commit = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
        // A null or failed commit is returned as it is, and no reread is attempted.
        if (commit == null || !commit.OK) return commit;
        var reread = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
        // Overall OK and the fourth flag come from the reread alone, and a null reread counts as
        // failure; Committed and WasReallyCommitted come from the commit. For example, if the
        // commit succeeds and the reread fails, the result is not OK but still reports Committed.
        // Errors and exceptions list the commit's entries first, then the reread's.
        return new GdsFunctionResult(reread?.OK ?? false, commit.Committed, commit.WasReallyCommitted, reread?.OK ?? false,
            commit.ErrorsAndWarnings.Concat(reread?.ErrorsAndWarnings ?? []).ToArray(),
            commit.Exceptions.Concat(reread?.Exceptions ?? []).ToArray());
    }

    protected virtual GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
    {
        // This blocks the calling thread until the async form finishes, and because it uses
        // CancellationToken.None this path cannot be cancelled.
        return AsyncHelpers.RunSync(() => OnCommitAndRereadAsync(context, book, CancellationToken.None));
    }

    /// <summary>
    /// Whether the flight segments connect; unknown (null) when this GDS cannot check it.
    /// </summary>
    protected virtual Task<(bool?, string)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
    {
        // Returns instead of throwing: null means unknown, and the text gives the reason.
        return Task.FromResult<(bool?, string)>((null, $"Checking of connections is not supported for {GDSType}"));
    }

    /// <summary>
    /// The lowest fare for the pricing; null when this GDS does not search it (callers handle null).
    /// </summary>
    protected virtual Task<GdsPricingResult> OnFindLowestValueAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
    {
        // An unsupported search yields a null result, not an exception.
        return Task.FromResult<GdsPricingResult>(null);
    }

    protected virtual Task<bool> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
    {
        throw new NotSupportedException($"Dropping of pricing masks is not supported for {GDSType}");
    }

    protected virtual Task<bool> OnAcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        throw new NotSupportedException($"Accepting of schedule changes is not supported for {GDSType}");
    }

    /// <summary>
    /// As with every other throwing default, nothing is sent to the GDS before the exception.
    /// </summary>
    protected virtual Task<bool> OnLoadPnrIntoAaaAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
    {
        throw new NotSupportedException($"Loading of a PNR into the work area is not supported for {GDSType}");
    }

    protected virtual Task<GdsQueuePlacementId[]> OnGetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of the queues of a booking is not supported for {GDSType}");
    }

    protected virtual Task<string[]> OnCustomCommandAsync(DataContext context, string command, GdsFunctionTypeEnum functionType, CancellationToken ct)
    {
        throw new NotSupportedException($"Custom commands are not supported for {GDSType}");
    }

    protected virtual Task<bool> OnCallMandatoryCommandAsync(DataContext context)
    {
        throw new NotSupportedException($"Mandatory command is not supported for {GDSType}");
    }

    /// <summary>
    /// A subclass that overrides only the async form gets a working synchronous form too.
    /// </summary>
    protected virtual bool OnCallMandatoryCommand(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnCallMandatoryCommandAsync(context));
    }

    protected virtual object OnGetBookByPNR(DataContext context, string pnr)
    {
        // OnGetBookByPnrAsync is abstract, so unlike the other blocking wrappers, this one always
        // reaches a real implementation.
        return AsyncHelpers.RunSync(() => OnGetBookByPnrAsync(context, pnr, CancellationToken.None));
    }

    protected virtual Task<object> OnGetBookResponseByRereadAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of the booking response by reread is not supported for {GDSType}");
    }

    protected virtual object OnGetBookResponseByReread(DataContext context)
    {
        // This blocks on the async form with no cancellation, so it works once that form is
        // overridden.
        return AsyncHelpers.RunSync(() => OnGetBookResponseByRereadAsync(context, CancellationToken.None));
    }

    protected virtual Task<bool> OnClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission, CancellationToken ct)
    {
        throw new NotSupportedException($"Clearing of commission is not supported for {GDSType}");
    }

    protected virtual bool OnClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
    {
        // The call blocks until the async clearing finishes, with no way to cancel it.
        return AsyncHelpers.RunSync(() => OnClearCommissionAsync(context, toRemoveCommission, CancellationToken.None));
    }

    protected virtual Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Closing of a queue is not supported for {GDSType}");
    }

    protected virtual bool OnQueueClose(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnQueueCloseAsync(context, CancellationToken.None));
    }

    /// <summary>
    /// The designate hooks come in designate and undesignate pairs for ticket, invoice and hardcopy
    /// printers, and each half must be overridden on its own.
    /// </summary>
    protected virtual Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
    {
        throw new NotSupportedException($"Designating of a ticket printer is not supported for {GDSType}");
    }

    protected virtual bool OnDesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
    {
        // This forwards both printer values unchanged to the async form and blocks on it.
        return AsyncHelpers.RunSync(() => OnDesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, CancellationToken.None));
    }

    protected virtual Task<bool> OnUndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Undesignating of a ticket printer is not supported for {GDSType}");
    }

    protected virtual bool OnUndesignateTicketPrinter(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnUndesignateTicketPrinterAsync(context, CancellationToken.None));
    }

    protected virtual Task<bool> OnDesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
    {
        throw new NotSupportedException($"Designating of an invoice printer is not supported for {GDSType}");
    }

    protected virtual bool OnDesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
    {
        // This forwards the printer address unchanged and blocks until the async form finishes.
        return AsyncHelpers.RunSync(() => OnDesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, CancellationToken.None));
    }

    protected virtual Task<bool> OnUndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Undesignating of an invoice printer is not supported for {GDSType}");
    }

    protected virtual bool OnUndesignateInvoicePrinter(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnUndesignateInvoicePrinterAsync(context, CancellationToken.None));
    }

    protected virtual Task<bool> OnDesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
    {
        throw new NotSupportedException($"Designating of a hardcopy printer is not supported for {GDSType}");
    }

    protected virtual bool OnDesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
    {
        // This forwards the printer address unchanged and blocks until the async form finishes.
        return AsyncHelpers.RunSync(() => OnDesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, CancellationToken.None));
    }

    protected virtual Task<bool> OnUndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Undesignating of a hardcopy printer is not supported for {GDSType}");
    }

    protected virtual bool OnUndesignateHardcopyPrinter(DataContext context)
    {
        // Like every blocking wrapper here, this one runs with CancellationToken.None.
        return AsyncHelpers.RunSync(() => OnUndesignateHardcopyPrinterAsync(context, CancellationToken.None));
    }
}
