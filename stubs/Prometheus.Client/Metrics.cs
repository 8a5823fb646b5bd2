// Stand-in for Prometheus.Client: the default registry and the factory that creates metric families in it.
namespace Prometheus.Client;

public static class Metrics
{
    public static CollectorRegistry DefaultCollectorRegistry { get; } = new();
    public static MetricFactory DefaultFactory { get; } = new(DefaultCollectorRegistry);
}
