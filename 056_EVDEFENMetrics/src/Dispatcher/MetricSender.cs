/*
 * Entry points for dispatcher metrics. Each method stamps DateTimeOffset.UtcNow and forwards to
 * the matching event's Send, so callers never pass a raise time themselves.
 */
namespace EVDEFEN.Metrics.Dispatcher;

public static class MetricSender
{
    public static void SendInstanceProcessorsCount(string processorName, int count, CancellationToken ct)
    {
        InstanceProcessorsCount.Send(processorName, count, DateTimeOffset.UtcNow, ct);
    }

    public static void SendInstanceCollectorsCount(int count, CancellationToken ct)
    {
        InstanceCollectorsCount.Send(count, DateTimeOffset.UtcNow, ct);
    }

    /// <summary>
    /// queuePriority becomes the event's Priority field.
    /// </summary>
    public static void SendQueueStates(string queueName, string queuePriority, int queueCount, CancellationToken ct)
    {
        InstanceQueueCount.Send(queueName, queuePriority, queueCount, DateTimeOffset.UtcNow, ct);
    }
}
