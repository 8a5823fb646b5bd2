/*
 * Answers every better-value request Telvonia does not support by recording a history item on the
 * booking and returning "no better value". The same two steps cover the non-ticketing office with
 * a single GDS pricing, both offices with a combined pricing, and the general optimization
 * evaluation. The instance, data, office info and conditions arguments are ignored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession
{
    // Telvonia looks for better values only on the ticketing office and only for GDS pricings
    // (see the CanFindBetterValueIn... flags). The other cases are recorded in the booking
    // history as not supported and give "no better value".

    protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
    {
        // The history item is written first, so the booking shows why no search ran even though
        // the result is the same as a search that found nothing.
        await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
        return FindBetterValueReturn.NoBetter();
    }

    /// <summary>
    /// Disabled here because the pricing is combined; the supported ticketing-office case takes a
    /// single GDS pricing.
    /// </summary>
    protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
    {
        await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
        return FindBetterValueReturn.NoBetter();
    }

    protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
    {
        await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
        return FindBetterValueReturn.NoBetter();
    }

    /// <summary>
    /// The general evaluation entry is disabled too, so no path in this class reaches a Telvonia
    /// fare search for optimization.
    /// </summary>
    protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
        GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
    {
        await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
        return FindBetterValueReturn.NoBetter();
    }
}
