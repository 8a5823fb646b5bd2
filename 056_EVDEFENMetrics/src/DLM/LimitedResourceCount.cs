/*
 * Publishes a limited-resource count as an event. Send stamps the current UTC time and passes the
 * name and count through Raise into a LimitedResourceCountData for the base class, and
 * ParseDataBuffer rebuilds that data from received bytes.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.DLM;

public class LimitedResourceCount : EventBase<LimitedResourceCount, LimitedResourceCountData>
{
    private const string ExchangeName = "tg_dlm_resource_count";
    
    public LimitedResourceCount() : base(ExchangeName)
    {
    }

    private void Raise(string resourceName, int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new LimitedResourceCountData(resourceName, count, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override LimitedResourceCountData ParseDataBuffer(byte[] buffer)
    {
       return LimitedResourceCountData.Parse(buffer);
    }

    public static void Send(string resourceName, int count, CancellationToken ct)
    {
        Default.Raise(resourceName, count, DateTimeOffset.UtcNow, ct);
    }
}
