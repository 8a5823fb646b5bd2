/*
 * Publishes a message on the "tg_optimization" exchange with the optimized segment keys, PNR and
 * optimization id, and parses incoming buffers back into event data.
 */
using Serilog;
using EVDEFEN.Messaging;

namespace EVDEFEN.Travel.Processor;

public class OptimizationEvent : EventBase<OptimizationEvent, OptimizationEventData>
{
    private const string ExchangeName = "tg_optimization";

    public OptimizationEvent() : base(ExchangeName)
    {
    }

    private void Raise(string hostName, DateTimeOffset timestamp, string[] optimizedSegmentKeys, string pnr, Guid optimizationGuid)
    {
        var data = new OptimizationEventData(timestamp, optimizedSegmentKeys, pnr, optimizationGuid);

        // Raised with no cancellation, then logged at debug level with the data destructured.
        Raise(data, CancellationToken.None);

        Log.ForContext<OptimizationEvent>()
            .Debug("Raised {@Data}", data);
    }
    
    protected override OptimizationEventData? ParseDataBuffer(byte[] buffer)
    {
        return OptimizationEventData.Parse(buffer);
    }
    
    /// <summary>
    /// Uses the shared Default instance and stamps the current UTC time and local machine name.
    /// </summary>
    public static void Send(string[] optimizedSegmentKeys, string pnr, Guid optimizationGuid)
    {
        Default.Raise(Environment.MachineName, DateTimeOffset.UtcNow, optimizedSegmentKeys, pnr, optimizationGuid);
    }
}
