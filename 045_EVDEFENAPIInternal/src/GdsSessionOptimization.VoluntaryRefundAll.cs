using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization
{
    /// <summary>
    /// Refunds every ticket of the candidates in one order-level request and returns the booking
    /// as it stands after the refund. Only systems that refund whole orders (NDC) implement it;
    /// the others do not support it.
    /// </summary>
    public virtual Task<GdsBooking> VoluntaryRefundAllTicketsAsync(BrivoLio.DataContext context, GdsBooking book,
        Processor.Actions.GdsVoluntaryRefundAction.RefundCandidates refundCandidates, CancellationToken ct)
    {
        throw new NotSupportedException($"Refund of all tickets in one request is not supported for {GDSType}.");
    }
}
