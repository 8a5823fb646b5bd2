/*
 * Publishes a queue count tagged with a queue name and a priority. Send passes the caller's raise
 * time through the private Raise into InstanceQueueCountData, and ParseDataBuffer turns received
 * bytes back into that data.
 */
using EVDEFEN.Messaging;

namespace EVDEFEN.Metrics.Dispatcher;

public class InstanceQueueCount: EventBase<InstanceQueueCount, InstanceQueueCountData>
{
    private const string ExchangeName = "tg_m_disp_instance_queue";
    
    public InstanceQueueCount() : base(ExchangeName)
    {
    }

    private void Raise(string queueName, string priority, int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        var data = new InstanceQueueCountData(queueName, priority, count, raiseTimeUtc);
        Raise(data, ct);
    }

    protected override InstanceQueueCountData ParseDataBuffer(byte[] buffer)
    {
        return InstanceQueueCountData.Parse(buffer);
    }

    /// <summary>
    /// Priority is a free string and is carried as text, not as a number.
    /// </summary>
    public static void Send(string queueName, string priority, int count, DateTimeOffset raiseTimeUtc, CancellationToken ct)
    {
        Default.Raise(queueName, priority, count, raiseTimeUtc, ct);
    }
}
