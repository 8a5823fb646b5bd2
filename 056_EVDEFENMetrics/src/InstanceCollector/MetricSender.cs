/*
 * Sends InstanceCollector metrics stamped with the current UTC time. Each has a synchronous form
 * and an Async form that runs the same Send on the thread pool through Task.Run.
 */
namespace EVDEFEN.Metrics.InstanceCollector;

public static class MetricSender
{
    public static Task SendInstanceCollectorQueuedCountAsync(string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit, CancellationToken ct)
    {
        // The time is read before Task.Run, so the event records when the method was called, not
        // when the pool thread runs it; exceptions from Send come out through the returned Task.
        var timestamp = DateTimeOffset.UtcNow;
        return Task.Run(()=> InstanceCollectorQueuedCounters.Send(queueType, schemeName, queueLimit, added, reAddAttempts, overLimit, timestamp, ct));
    }
    
    public static void SendInstanceCollectorQueuedCount(string queueType, string schemeName, int queueLimit, int added, int reAddAttempts, int overLimit, CancellationToken ct)
    {
        InstanceCollectorQueuedCounters.Send(queueType, schemeName, queueLimit, added, reAddAttempts, overLimit, DateTimeOffset.UtcNow, ct);
    }
    
    public static Task SendInstanceCollectorNewCountAsync(string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds, CancellationToken ct)
    {
        var timestamp = DateTimeOffset.UtcNow;
        // This follows the same pattern: the timestamp is taken first, then Send runs in the
        // background.
        return Task.Run(()=> InstanceCollectorNewCount.Send(queueType, schemeName, candidateSelectorName, created, run, skip, elapsedMilliseconds, timestamp, ct));
    }
    
    public static void SendInstanceCollectorNewCount(string queueType, string schemeName, string candidateSelectorName, int created, int run, int skip, long elapsedMilliseconds, CancellationToken ct)
    {
        InstanceCollectorNewCount.Send(queueType, schemeName, candidateSelectorName, created, run, skip, elapsedMilliseconds, DateTimeOffset.UtcNow, ct);
    }
}
