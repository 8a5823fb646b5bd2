/*
 * Stamps a task executors count with the current UTC time and passes it, with the cancellation
 * token, to TaskExecutorsCount.Send.
 */
#nullable disable
namespace EVDEFEN.Metrics.TaskDispatcher;

using System;
using System.Threading;

public static class MetricSender
{
    public static void SendTaskExecutorsCount(
        int count,
        CancellationToken ct)
    {
        TaskExecutorsCount.Send(
            count,
            DateTimeOffset.UtcNow,
            ct);        
    }
}
