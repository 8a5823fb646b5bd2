// Stand-in for Prometheus.Client: creates (or returns the already registered) metric family of a name.
using System.Runtime.CompilerServices;

namespace Prometheus.Client;

/// <summary>
/// No metric or label name is checked in this stub, while Prometheus.Client throws an
/// ArgumentException for a name that does not match the Prometheus name pattern.
/// </summary>
public sealed class MetricFactory(CollectorRegistry registry)
{
    public IMetricFamily<IGauge, ValueTuple<string>> CreateGauge(string name, string help, string labelName, bool includeTimestamp = false)
        => registry.GetOrAdd(name, () => new MetricFamily<IGauge, ValueTuple<string>>(name, help, "gauge", [labelName], includeTimestamp, null));

    public IMetricFamily<IGauge, TLabels> CreateGauge<TLabels>(string name, string help, TLabels labelNames, bool includeTimestamp = false)
        where TLabels : struct, ITuple, IEquatable<TLabels>
        => registry.GetOrAdd(name, () => new MetricFamily<IGauge, TLabels>(name, help, "gauge", ToNames(labelNames), includeTimestamp, null));

    public IMetricFamily<ICounter, ValueTuple<string>> CreateCounter(string name, string help, string labelName, bool includeTimestamp = false)
        => registry.GetOrAdd(name, () => new MetricFamily<ICounter, ValueTuple<string>>(name, help, "counter", [labelName], includeTimestamp, null));

    public IMetricFamily<ICounter, TLabels> CreateCounter<TLabels>(string name, string help, TLabels labelNames, bool includeTimestamp = false)
        where TLabels : struct, ITuple, IEquatable<TLabels>
        => registry.GetOrAdd(name, () => new MetricFamily<ICounter, TLabels>(name, help, "counter", ToNames(labelNames), includeTimestamp, null));

    public IMetricFamily<IHistogram, TLabels> CreateHistogram<TLabels>(string name, string help, TLabels labelNames, bool includeTimestamp = false, double[] buckets = null)
        where TLabels : struct, ITuple, IEquatable<TLabels>
        => registry.GetOrAdd(name, () => new MetricFamily<IHistogram, TLabels>(name, help, "histogram", ToNames(labelNames), includeTimestamp,
            buckets ?? [.005, .01, .025, .05, .075, .1, .25, .5, .75, 1, 2.5, 5, 7.5, 10]));

    private static string[] ToNames(ITuple tuple)
        => Enumerable.Range(0, tuple.Length).Select(i => tuple[i]?.ToString() ?? "").ToArray();
}
