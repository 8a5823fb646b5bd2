/*
 * Marks the work-area functions this NDC session does not provide so that each fails at once with
 * a NotSupportedException. The four CanFindBetterValue… properties all report false. Every
 * pricing, cost-storing, form-of-payment, ticketing, queue, better-value and
 * optimization-evaluation override throws the exception built by NotSupported. That exception
 * names the area and the session's GDSType.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.API.Internal;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

/// <summary>
/// The session functions of a GDS work area that this session does not carry out: pricing into the
/// booking, stored costs, form of payment, ticketing, queues and the better-value search. Orders are
/// read, repriced, reshopped and exchanged through the NDC calls of this session instead; the
/// better-value search is never asked for, as its CanFindBetterValue... flags are false.
/// </summary>
public partial class SabreNdcSession
{
    /// <summary>
    /// All four flags are false, so code that checks them before a better-value search never
    /// reaches the overrides below.
    /// </summary>
    public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => false;

    public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

    /// <summary>
    /// These overrides are expression-bodied and not async, so the exception is thrown when the
    /// method is called. The caller never receives a Task holding the fault.
    /// </summary>
    protected override Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
        CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        => throw NotSupported("Pricing");

    /// <summary>
    /// The parameters are not read; the call fails whatever is passed, including null arguments or
    /// a cancelled token.
    /// </summary>
    protected override Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds,
        string[] ticketNumbersToVoid, bool ignoreLastPricings, CancellationToken ct)
        => throw NotSupported("Storing of actual costs");

    /// <summary>
    /// Both form-of-payment overrides, clearing and setting, share one message.
    /// </summary>
    protected override Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct) => throw NotSupported("Form of payment");

    protected override Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
        => throw NotSupported("Form of payment");

    /// <summary>
    /// All three ticketing stages give the same "Ticketing" message, so it does not say which stage
    /// was asked for.
    /// </summary>
    protected override Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        => throw NotSupported("Ticketing");

    protected override Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        => throw NotSupported("Ticketing");

    protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct) => throw NotSupported("Ticketing");

    /// <summary>
    /// Placing, removing and listing queue entries all fail alike; there is no queue state in this
    /// session.
    /// </summary>
    protected override Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        => throw NotSupported("Queues");

    protected override Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
        => throw NotSupported("Queues");

    protected override Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        => throw NotSupported("Queues");

    /// <summary>
    /// There are four better-value overloads: ticketing and non-ticketing office, each with single
    /// or combined pricing. All throw the same "Better value search" message.
    /// </summary>
    protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Better value search");

    /// <summary>
    /// Both optimization-evaluation overloads, single and combined pricing, throw as well.
    /// </summary>
    protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Optimization evaluation");

    protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        => throw NotSupported("Optimization evaluation");

    /// <summary>
    /// Builds the exception without throwing it; each caller throws. The text reads "&lt;area&gt;
    /// is not supported for &lt;GDSType&gt;".
    /// </summary>
    private NotSupportedException NotSupported(string what) => new($"{what} is not supported for {GDSType}");
}
