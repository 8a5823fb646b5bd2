/*
 * Publishes the number of instance collectors as an event, with the caller choosing the raise
 * time. Send forwards through the private Raise to the base class, and ParseDataBuffer decodes
 * received bytes with InstanceCollectorsCountData.Parse.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceCollectorsCount : EventBase<InstanceCollectorsCount, InstanceCollectorsCountData>
{
    private const string ExchangeName = "tg_m_disp_instance_collectors";
    
    public InstanceCollectorsCount() : base(ExchangeName)
    {
    }

    private void Raise(int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new InstanceCollectorsCountData(count, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override InstanceCollectorsCountData ParseDataBuffer(byte[] buffer)
    {
        return InstanceCollectorsCountData.Parse(buffer);
    }

    public static void Send(int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        Default.Raise(count, raiseTimeUtc, ct);
    }
}
