/*
 * Declares the hooks that each GDS-specific subclass of GdsSession must supply. They cover session
 * settings, creating, switching and ending a session, reading, reopening and committing the PNR,
 * pricing, form of payment, ticketing and queues. Most hooks report success as a bool or a result
 * object. The two virtual hooks here throw NotSupportedException naming GDSType until a subclass
 * overrides them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using VCard;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The session functions every GDS session type implements (creating, switching and closing the
/// session, reading and committing the PNR, ticketing, queues). The public GdsSession methods
/// call them. The few a GDS may lack are virtual and not supported by default.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// These are the lifetimes that the session type defines for a single session and for pooled
    /// sessions.
    /// </summary>
    public abstract TimeSpan SessionTTL { get; }

    public abstract TimeSpan MaxPoolTtl { get; }

    public abstract bool IsGlobalDryRun { get; }

    public abstract string MineSignature { get; }

    public abstract string GenerateMessageId();

    /// <summary>
    /// Checks only the PCC format this GDS accepts, synchronously, and returns a plain bool.
    /// </summary>
    protected abstract bool CheckPccSyntax(string pcc);

    /// <summary>
    /// Builds the per-session state from the conversation id, the PCC the session starts in and the
    /// context id.
    /// </summary>
    protected abstract GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId);

    protected abstract Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct);

    protected abstract Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct);

    /// <summary>
    /// Both the synchronous and the asynchronous terminate hooks are required, and each receives
    /// the caller's clearConnection flag.
    /// </summary>
    protected abstract bool OnTerminate(DataContext context, bool clearConnection);

    protected abstract Task<bool> OnTerminateAsync(DataContext context, bool clearConnection);

    protected abstract Task<bool> OnClearDataAsync(DataContext context);

    /// <summary>
    /// After a successful command, this receives the command text, its function type and the part
    /// of the booking it changed.
    /// </summary>
    protected abstract void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart);

    protected abstract Task OnAfterErrorAsync(DataContext context, string lastCommand);

    protected abstract Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct);

    /// <summary>
    /// Reread, reopen and ignore-and-reread each take the booking to refresh, but only reopen
    /// reports a plain bool.
    /// </summary>
    protected abstract Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct);

    protected abstract Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct);

    protected abstract Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct);

    /// <summary>
    /// closeSession decides whether the session ends after the commit; OnCommitAndRereadAsync
    /// passes false.
    /// </summary>
    protected abstract Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct);

    protected abstract Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
        CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct);

    /// <summary>
    /// Stores the actual costs of the pricings in the PNR; the result is the error text, null on
    /// success.
    /// </summary>
    protected abstract Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds,
        string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct);

    protected abstract Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct);

    protected abstract Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct);

    /// <summary>
    /// Card payment is optional: this overload throws unless it is overridden, while the plain-text
    /// overload above is required. Because the method is not async, the exception comes from the
    /// call itself, not from the task.
    /// </summary>
    protected virtual Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, CardBase card, string creditCardAuthCode, bool setOnAllSegments, CancellationToken ct)
    {
        throw new NotSupportedException($"Card form of payment is not supported for {GDSType}");
    }

    /// <summary>
    /// Ticketing is split into pre-issue, issue and finalize hooks, and only pre-issue receives the
    /// ticket numbers already present.
    /// </summary>
    protected abstract Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct);

    protected abstract Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct);

    protected abstract Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct);

    protected abstract Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct);

    protected abstract Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct);

    /// <summary>
    /// Removing queue history items is optional and throws unless overridden, whereas removing a
    /// single placement above is required.
    /// </summary>
    protected virtual Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
    {
        throw new NotSupportedException($"Removing of queue history items is not supported for {GDSType}");
    }

    /// <summary>
    /// categoryNumber may be null; dateRange and allPnrs are passed through as the caller gives
    /// them.
    /// </summary>
    protected abstract Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct);
}
