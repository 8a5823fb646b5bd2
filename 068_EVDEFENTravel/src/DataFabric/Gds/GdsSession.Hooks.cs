using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// More GDS functions a session type gives by overriding them: its transport, queue counts,
/// refunds, receipts and the parsing of a booking reply. By default a session has no transport
/// and does not support these functions (NotSupportedException).
/// </summary>
public partial class GdsSession
{
    private IGdsTransport _transport;

    /// <summary>
    /// The transport the session sends its requests through, made on first use.
    /// </summary>
    public IGdsTransport Transport => _transport ??= CreateTransport();

    /// <summary>
    /// Makes the session's transport; a session type that calls its GDS through a client gives
    /// it here. None by default.
    /// </summary>
    protected virtual IGdsTransport CreateTransport() => null;

    /// <summary>
    /// How many sessions of this GDS may be open at once; no limit unless the GDS sets one.
    /// </summary>
    public virtual int MaxAllowedSessions => int.MaxValue;

    public virtual bool SupportGetPnrsWithQueueCategory => false;

    protected virtual Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
    {
        throw new NotSupportedException($"Counting of queues is not supported for {GDSType}");
    }

    protected virtual Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
    {
        throw new NotSupportedException($"Counting of queue categories is not supported for {GDSType}");
    }

    public Task<GdsQueueInfoCounter[]> GetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
        => OnGetAllQueuesCountsAsync(context, pcc, ct);

    public Task<GdsQueueCategoryInfoCounter[]> GetQueueCategoriesCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
        => OnGetQueueCategoriesCountsAsync(context, pcc, queueNumber, ct);

    protected virtual Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(DataContext context, GdsBooking book, string cityCode,
        DateTime retentionSegmentDate, string text, bool useCryptic, DateTime? doNotAddAfter, CancellationToken ct)
    {
        throw new NotSupportedException($"Adding of a retention segment is not supported for {GDSType}");
    }

    protected virtual Task<List<GdsRefundDataRow>> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct,
        EVDEFEN.Guard.Base.Watchdog.Watchdog watchdog = null)
    {
        throw new NotSupportedException($"Reading of refunds is not supported for {GDSType}");
    }

    public Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct,
        EVDEFEN.Guard.Base.Watchdog.Watchdog watchdog = null)
        => OnGetRefundedAsync(context, startDateTime, endDateTime, ct, watchdog);

    protected virtual Task<RefundedTicket> OnRefreshRefundedDataAsync(DataContext context, RefundedTicket refunded, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of refund data is not supported for {GDSType}");
    }

    public Task<RefundedTicket> RefreshRefundedDataAsync(DataContext context, RefundedTicket refunded, CancellationToken ct)
        => OnRefreshRefundedDataAsync(context, refunded, ct);

    protected virtual Task<bool> OnSendTicketReceiptAsync(DataContext context, GdsBooking book, string email, bool useIep,
        SabreEmailNotificationTypeEnum sabreEmailNotificationType, CancellationToken ct)
    {
        throw new NotSupportedException($"Sending of ticket receipts is not supported for {GDSType}");
    }

    /// <summary>
    /// Sends the ticket receipt by the GDS; in test mode nothing is sent and false is returned.
    /// </summary>
    public Task<bool> SendTicketReceiptAsync(DataContext context, GdsBooking book, string email, bool useIep,
        SabreEmailNotificationTypeEnum sabreEmailNotificationType, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot send ticket receipt");
            return Task.FromResult(false);
        }
        return OnSendTicketReceiptAsync(context, book, email, useIep, sabreEmailNotificationType, ct);
    }

    /// <summary>
    /// Sends the open booking to the mid office; null when the GDS has nothing to send.
    /// </summary>
    protected virtual Task<bool?> OnSendBookingInfoToMidOfficeAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Sending of booking info to the mid office is not supported for {GDSType}");
    }

    public Task<bool?> SendBookingInfoToMidOfficeAsync(DataContext context, CancellationToken ct)
        => OnSendBookingInfoToMidOfficeAsync(context, ct);

    /// <summary>
    /// Forgets the GDS answers kept in the context for the open booking (its queues and queue
    /// history), so they are read again.
    /// </summary>
    protected virtual void DropDataContextCachedAnswers(DataContext context)
    {
        context[GdsBookInQueuesContextKey] = null;
        context[GdsBookHistoryResponseContextKey] = null;
    }

    public virtual FlightSegmentDescriptor[] ParseFlightSegmentDescriptors(DataContext context, string pnr, DateTime bookDate, object response)
    {
        throw new NotSupportedException($"Parsing of flight segments is not supported for {GDSType}");
    }

    public virtual string[] ParseAllTicketNumbers(DataContext context, string pnr, object response)
    {
        throw new NotSupportedException($"Parsing of ticket numbers is not supported for {GDSType}");
    }

    public virtual string[] ParseActualTicketNumbers(DataContext context, string pnr, object response)
    {
        throw new NotSupportedException($"Parsing of ticket numbers is not supported for {GDSType}");
    }
}
