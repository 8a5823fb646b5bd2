// Stand-in for Prometheus.Client: one named metric with its label sets, written in the Prometheus text format.
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace Prometheus.Client;

internal interface ICollector
{
    void Write(StringBuilder sb);
}

internal sealed class MetricFamily<TMetric, TLabels> : IMetricFamily<TMetric, TLabels>, ICollector
{
    private readonly string _help;
    private readonly string _type;
    private readonly string[] _labelNames;
    private readonly bool _includeTimestamp;
    private readonly double[] _buckets;
    private readonly ConcurrentDictionary<string, Sample> _samples = new();

    public MetricFamily(string name, string help, string type, string[] labelNames, bool includeTimestamp, double[] buckets)
    {
        Name = name;
        _help = help;
        _type = type;
        _labelNames = labelNames;
        _includeTimestamp = includeTimestamp;
        _buckets = buckets?.OrderBy(b => b).ToArray();
    }

    public string Name { get; }

    public TMetric Unlabelled => WithLabels(Enumerable.Repeat("", _labelNames.Length).ToArray());

    public TMetric WithLabels(TLabels labels)
    {
        if (labels is ITuple t)
            return WithLabels(Enumerable.Range(0, t.Length).Select(i => t[i]?.ToString() ?? "").ToArray());
        return WithLabels(labels?.ToString() ?? "");
    }

    public TMetric WithLabels(params string[] labels)
    {
        if (labels.Length != _labelNames.Length)
            throw new ArgumentException($"Metric {Name} takes {_labelNames.Length} label(s), got {labels.Length}.");
        var key = string.Join("\u0001", labels);
        return (TMetric)(object)_samples.GetOrAdd(key, _ => new Sample(labels, _buckets));
    }

    public void Write(StringBuilder sb)
    {
        sb.Append("# HELP ").Append(Name).Append(' ').AppendLine(_help);
        sb.Append("# TYPE ").Append(Name).Append(' ').AppendLine(_type);
        foreach (var s in _samples.Values)
        {
            lock (s)
            {
                var ts = _includeTimestamp && s.Timestamp.HasValue ? " " + s.Timestamp.Value.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture) : "";
                if (_buckets == null)
                {
                    sb.Append(Name).Append(Labels(s.Labels, null)).Append(' ').Append(Num(s.Value)).AppendLine(ts);
                    continue;
                }
                for (var i = 0; i < _buckets.Length; i++)
                    sb.Append(Name).Append("_bucket").Append(Labels(s.Labels, Num(_buckets[i]))).Append(' ').Append(s.BucketCounts[i]).AppendLine(ts);
                sb.Append(Name).Append("_bucket").Append(Labels(s.Labels, "+Inf")).Append(' ').Append(s.Count).AppendLine(ts);
                sb.Append(Name).Append("_sum").Append(Labels(s.Labels, null)).Append(' ').Append(Num(s.Value)).AppendLine(ts);
                sb.Append(Name).Append("_count").Append(Labels(s.Labels, null)).Append(' ').Append(s.Count).AppendLine(ts);
            }
        }
    }

    private string Labels(string[] values, string le)
    {
        var parts = _labelNames.Select((n, i) => $"{n}=\"{Escape(values[i])}\"").ToList();
        if (le != null) parts.Add($"le=\"{le}\"");
        return parts.Count == 0 ? "" : "{" + string.Join(",", parts) + "}";
    }

    private static string Escape(string v) => v.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n");

    private static string Num(double v) => double.IsPositiveInfinity(v) ? "+Inf" : v.ToString("R", CultureInfo.InvariantCulture);

    /// <summary>One label set: a counter/gauge value, or a histogram's sum, count and bucket counts.</summary>
    private sealed class Sample(string[] labels, double[] buckets) : ICounter, IGauge, IHistogram
    {
        public string[] Labels { get; } = labels;
        public double Value { get; private set; }
        public long Count { get; private set; }
        public long[] BucketCounts { get; } = buckets == null ? null : new long[buckets.Length];
        public DateTimeOffset? Timestamp { get; private set; }

        /// <summary>
        /// A negative increment lowers the value here, even through the ICounter interface;
        /// Prometheus.Client's counter rejects a negative increment with an exception, because a
        /// counter may not go down.
        /// </summary>
        public void Inc(double increment = 1, DateTimeOffset? timestamp = null)
        {
            lock (this) { Value += increment; Timestamp = timestamp; }
        }

        /// <summary>Raises the value to the given one; a lower value leaves the value as it is.</summary>
        public void IncTo(double value, DateTimeOffset? timestamp = null)
        {
            lock (this) { if (value > Value) Value = value; Timestamp = timestamp; }
        }

        public void Dec(double decrement = 1, DateTimeOffset? timestamp = null)
        {
            lock (this) { Value -= decrement; Timestamp = timestamp; }
        }

        public void Set(double value, DateTimeOffset? timestamp = null)
        {
            lock (this) { Value = value; Timestamp = timestamp; }
        }

        public void Observe(double value, DateTimeOffset? timestamp = null)
        {
            lock (this)
            {
                Value += value;
                Count++;
                for (var i = 0; i < buckets.Length; i++)
                    if (value <= buckets[i]) BucketCounts[i]++;
                Timestamp = timestamp;
            }
        }
    }
}
