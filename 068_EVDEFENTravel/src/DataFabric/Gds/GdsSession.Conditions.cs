using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Session functions that the processor's conditions and the better-value search call.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// What a caller is about to do with the booking system.
    /// </summary>
    public enum InteractionTypeEnum
    {
        /// <summary>Read a booking.</summary>
        ReadBooking,
    }

    /// <summary>
    /// True when the booking has an OP (option) element. The booking is read here only when the
    /// session does not hold this PNR already; otherwise the GDS reads the current one itself. A
    /// PNR the GDS cannot find has no OP element.
    /// </summary>
    public async Task<bool> LazyHasOpElementAsync(DataContext context, string pnr, CancellationToken ct)
    {
        object bookReply = null;
        if (!string.IsNullOrWhiteSpace(pnr) && CurrentPNR?.StartsWith(pnr) != true)
        {
            bookReply = await GetBookResponseByPnrAsync(context, pnr, ct).ConfigureAwait(false);
            if (bookReply == null)
                return false;
        }
        return await HasOpElementAsync(context, bookReply, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// True when the session can talk to the booking system for the given kind of work: the
    /// session is ready and the GDS still answers. A failed check is logged and not retried here
    /// (callers reopen the session themselves).
    /// </summary>
    public async Task<bool> CanNetworkConnectionAsync(DataContext context, GdsBooking book, InteractionTypeEnum interactionType, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        var ok = await CheckConnectionAsync(context, false, ct).ConfigureAwait(false);
        if (!ok)
            _logger.Debug("No connection to {Gds} to {InteractionType} {Pnr}", GDSType, interactionType, book?.PNR);
        return ok;
    }
}
