/*
 * Fills in the IxtarelSession hooks that have no remote host behind them. The connection and
 * post-command hooks return at once, with success or an already completed task. A re-read only
 * discards the queued deferred operations. Every pricing, ticketing, form-of-payment, queue,
 * better-value and optimization hook throws a NotSupportedException built by one helper. Because
 * these expression-bodied methods are not async, the exception leaves the call itself rather than
 * arriving as a faulted Task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Ixtarel;

/// <summary>
/// Ixtarel keeps its bookings in the own database only: there is no remote host to talk to, so the
/// session functions of a remote GDS (pricing, ticketing, form of payment, queues, better-value
/// search) are not supported, and the connection functions have nothing to do.
/// </summary>
public partial class IxtarelSession
{
    /// <summary>
    /// No host hands out message ids, so the id comes from NewTattoo.
    /// </summary>
    public override string GenerateMessageId() => NewTattoo();

    /// <summary>
    /// Terminating always reports success, whatever clearConnection asks for, since no connection
    /// is held that could fail to close.
    /// </summary>
    protected override bool OnTerminate(DataContext context, bool clearConnection) => true;

    /// <summary>
    /// Left empty because there is no host state to refresh after a successful command.
    /// </summary>
    protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart) { }

    /// <summary>
    /// Errors need no follow-up work, and the completed task lets the caller go on at once.
    /// </summary>
    protected override Task OnAfterErrorAsync(DataContext context, string lastCommand) => Task.CompletedTask;

    /// <summary>
    /// The booking is read from the own database, so a re-read only drops the not yet committed
    /// operations.
    /// </summary>
    protected override Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        // Clearing the deferred operations is the whole re-read, because the booking itself is not
        // reloaded here.
        DeferredOperations.Clear();
        // The same fixed result is returned every time, whether or not any operations were
        // waiting.
        return Task.FromResult(new GdsFunctionResult(true, false, false, true));
    }

    /// <summary>
    /// Re-opening has nothing to connect to, so it always succeeds.
    /// </summary>
    protected override Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct) => Task.FromResult(true);

    /// <summary>
    /// Pricing throws synchronously. The caller sees the exception on the call, before any await.
    /// </summary>
    protected override Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
        CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        => throw NotSupported("Pricing");

    protected override Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds,
        string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
        => throw NotSupported("Storing of actual costs");

    /// <summary>
    /// Clearing and setting the form of payment share one message, so the exception text does not
    /// tell the two apart.
    /// </summary>
    protected override Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct) => throw NotSupported("Form of payment");

    protected override Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
        => throw NotSupported("Form of payment");

    /// <summary>
    /// Pre-issue, issue and finalize all throw the same way, so a ticketing flow stops at its first
    /// stage.
    /// </summary>
    protected override Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        => throw NotSupported("Ticketing");

    protected override Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        => throw NotSupported("Ticketing");

    protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct) => throw NotSupported("Ticketing");

    /// <summary>
    /// Queue placement, removal and listing all throw, so no queue work is possible for this
    /// session.
    /// </summary>
    protected override Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        => throw NotSupported("Queues");

    protected override Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
        => throw NotSupported("Queues");

    protected override Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        => throw NotSupported("Queues");

    // CanFindBetterValue... are all false for Ixtarel, so the better-value search is never asked for.
    protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    /// <summary>
    /// The non-ticketing PCC variant throws exactly like the ticketing one.
    /// </summary>
    protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    /// <summary>
    /// The overloads that take GdsCombinedPricing throw the same way as the GdsPricing ones.
    /// </summary>
    protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    /// <summary>
    /// Both pricing overloads of the optimization evaluation throw.
    /// </summary>
    protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Optimization evaluation");

    protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Optimization evaluation");

    /// <summary>
    /// The message joins the function name with the session's GDSType, for example "Queues is not
    /// supported for " followed by GDSType.
    /// </summary>
    private NotSupportedException NotSupported(string what) => new($"{what} is not supported for {GDSType}");
}
