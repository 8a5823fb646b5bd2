using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The public forms of the session functions that the processor's actions and steps call; each
/// checks the session and marks the changed booking part, then calls the GDS's On... function.
/// </summary>
public partial class GdsSession
{
    public Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        // An empty or null remark array returns a failed result without calling the GDS.
        if (remarks == null || remarks.Length == 0)
            return Task.FromResult(new GdsFunctionResult("No remarks to write."));

        // Remark texts are cleaned in place, so the caller sees the written text afterwards.
        foreach (var remark in remarks)
        {
            var newRemarkText = ClearRemarkText(remark.Text);
            if (newRemarkText == remark.Text)
                continue;

            _logger.Debug("Remark text changed from \"{Text}\" to \"{NewText}\"", remark.Text, newRemarkText);
            remark.Text = newRemarkText;
        }

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnWriteRemarkAsync(context, book, remarks, actionEnd, ct);
    }

    public Task<GdsFunctionResult> RemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (remarkTattoos == null || remarkTattoos.Length == 0)
            return Task.FromResult(new GdsFunctionResult("No remarks to remove."));

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnRemoveRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
    }

    /// <summary>
    /// Cancels every segment of the booking's itinerary.
    /// </summary>
    public Task<GdsFunctionResult> CancelEntireItineraryAsync(GdsBooking book, DataContext context, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnCancelEntireItineraryAsync(context, book, ct);
    }

    /// <summary>
    /// Writes the customer (DK) number into the booking.
    /// </summary>
    public Task<GdsFunctionResult> WriteCustomerNumberAsync(DataContext context, GdsBooking book, string customerNumber, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (string.IsNullOrWhiteSpace(customerNumber))
            return Task.FromResult(new GdsFunctionResult("No customer number to write."));

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnWriteCustomerNumberAsync(context, book, customerNumber, actionEnd, ct);
    }

    /// <summary>
    /// Hands the ownership of the current booking over to another office.
    /// </summary>
    public Task<bool> TransferOwnershipAsync(DataContext context, string toOffice, BookOwnershipTypeEnum ownershipType, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (string.IsNullOrWhiteSpace(toOffice))
            return Task.FromResult(false);

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnTransferOwnershipAsync(context, toOffice, ownershipType, ct);
    }

    /// <summary>
    /// Moves the booking from one queue to the given queues.
    /// </summary>
    public Task<GdsFunctionResult> MoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (fromQueue == null || toQueues == null || toQueues.Length == 0)
            return Task.FromResult(new GdsFunctionResult("No queues to move between."));

        return OnMoveFromQueueAsync(context, book, fromQueue, toQueues, ct);
    }

    /// <summary>
    /// Adds the ARUNK (surface) segments the itinerary lacks between its flight segments.
    /// </summary>
    public Task<GdsFunctionResult> AddArunkSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnAddArunkSegmentsAsync(context, book, ct);
    }

    /// <summary>
    /// A GDS that can add ARUNK segments overrides this; otherwise the result says it cannot.
    /// </summary>
    protected virtual Task<GdsFunctionResult> OnAddArunkSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        return Task.FromResult(new GdsFunctionResult($"Adding of ARUNK segments is not supported for {GDSType}"));
    }

    /// <summary>
    /// Adds the infant SSR for the infant on the given segments (on every segment when null).
    /// </summary>
    public Task<bool> AddInfantSsrAsync(DataContext context, GdsBooking book, GdsPassenger infant, GdsFlightSegment[] forSegments, CancellationToken ct)
    {
        if (SessionData == null)
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (infant == null)
            return Task.FromResult(false);

        BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnAddInfantSsrAsync(context, book, infant, forSegments, ct);
    }

    /// <summary>
    /// True when the SSR is the infant SSR (INFT) of this infant: it names no passenger, or names
    /// the infant or the adult the infant travels with.
    /// </summary>
    public virtual bool IsInfantSsr(DataContext context, GdsBooking book, GdsPassenger infant, GdsSsr ssr)
    {
        if (ssr == null || infant == null || !string.Equals(ssr.SsrTypeCode, "INFT", StringComparison.OrdinalIgnoreCase))
            return false;

        var paxRefs = ssr.References?.Where(r => r.RefType == GdsReferenceTypeEnum.Pax).Select(r => r.Tattoo).ToArray() ?? [];
        return paxRefs.Length == 0
               || paxRefs.Contains(infant.PaxIndex)
               || (!string.IsNullOrEmpty(infant.ParentIndex) && paxRefs.Contains(infant.ParentIndex));
    }

    /// <summary>
    /// Converts the money value into the currency by the GDS's own rates; null when the GDS gives
    /// no value.
    /// </summary>
    public Task<MoneyValue> ConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
    {
        if (value == null || string.IsNullOrEmpty(toCurrency))
            return Task.FromResult<MoneyValue>(null);

        if (string.Equals(value.Currency, toCurrency, StringComparison.OrdinalIgnoreCase))
            return Task.FromResult(value);

        return OnConvertMoneyValueAsync(context, value, toCurrency, conversionType, conversionDate, ct);
    }

    /// <summary>
    /// The queue history items still in force: a placement (or future placement) counts unless a
    /// later removal of the same kind names the same office, queue and category.
    /// </summary>
    public IEnumerable<GdsQueueHistoryItem> FilterActualQueueHistoryItems(DataContext context, IEnumerable<GdsQueueHistoryItem> history)
    {
        if (history == null) return [];

        var ordered = history.OrderBy(h => h.OperationTime ?? DateTime.MinValue).ThenBy(h => h.RecordNumber).ToArray();
        return ordered.Where((h, i) =>
        {
            var removal = h.Operation switch
            {
                QueueOperationEnum.QueuePlacement => QueueOperationEnum.RemoveFromQueue,
                QueueOperationEnum.FutureQueuePlacement => QueueOperationEnum.RemoveFutureQueuePlacement,
                _ => (QueueOperationEnum?)null
            };
            if (removal == null) return true;

            return !ordered.Skip(i + 1).Any(r => r.Operation == removal
                                                  && string.Equals(r.OfficeId, h.OfficeId, StringComparison.OrdinalIgnoreCase)
                                                  && r.QueueNumber == h.QueueNumber
                                                  && (r.CategoryNumber == null || r.CategoryNumber == h.CategoryNumber));
        }).ToArray();
    }
}
