using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Queue history of the booking open in the session (where it was placed on and removed from
/// queues). A GDS that cannot read it does not support it.
/// </summary>
public partial class GdsSession
{
    public Task<QueueHistoryItem[]> GetQueueHistoryAsync(DataContext context, CancellationToken ct)
        => OnGetQueueHistoryAsync(context, ct);

    protected virtual Task<QueueHistoryItem[]> OnGetQueueHistoryAsync(DataContext context, CancellationToken ct)
    {
        throw new NotSupportedException($"Queue history is not supported for {GDSType}");
    }
}
