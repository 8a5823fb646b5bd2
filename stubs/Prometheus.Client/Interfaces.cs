// Stand-in for Prometheus.Client: the metric interfaces its callers use.
namespace Prometheus.Client;

public interface ICounter
{
    double Value { get; }
    void Inc(double increment = 1, DateTimeOffset? timestamp = null);
    void IncTo(double value, DateTimeOffset? timestamp = null);
}

public interface IGauge
{
    double Value { get; }
    void Set(double value, DateTimeOffset? timestamp = null);
    void Inc(double increment = 1, DateTimeOffset? timestamp = null);
    void Dec(double decrement = 1, DateTimeOffset? timestamp = null);
}

public interface IHistogram
{
    void Observe(double value, DateTimeOffset? timestamp = null);
}

public interface IMetricFamily<out TMetric, in TLabels>
{
    string Name { get; }
    TMetric Unlabelled { get; }
    TMetric WithLabels(TLabels labels);
    TMetric WithLabels(params string[] labels);
}
