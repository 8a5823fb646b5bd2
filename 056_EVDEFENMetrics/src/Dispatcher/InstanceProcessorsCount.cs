/*
 * Publishes a per-processor count event with a raise time given by the caller. Send goes through
 * the private Raise into InstanceProcessorsCountData and the base Raise, and ParseDataBuffer
 * decodes received bytes with that type's Parse.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceProcessorsCount: EventBase<InstanceProcessorsCount, InstanceProcessorsCountData>
{
    private const string ExchangeName = "tg_m_disp_instance_processors";
    
    public InstanceProcessorsCount() : base(ExchangeName)
    {
    }
    
    private void Raise(string processorName, int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new InstanceProcessorsCountData(processorName, count, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override InstanceProcessorsCountData ParseDataBuffer(byte[] buffer)
    {
        return InstanceProcessorsCountData.Parse(buffer);
    }

    /// <summary>
    /// The Dispatcher MetricSender calls this with the current UTC time.
    /// </summary>
    public static void Send(string processorName, int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        Default.Raise(processorName, count, raiseTimeUtc, ct);
    }
}
