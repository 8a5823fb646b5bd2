// Stand-in for Prometheus.Client: holds the metric families by name and writes them all out.
using System.Collections.Concurrent;
using System.Text;

namespace Prometheus.Client;

public sealed class CollectorRegistry
{
    private readonly ConcurrentDictionary<string, object> _families = new();

    internal T GetOrAdd<T>(string name, Func<T> create) where T : class
        => _families.GetOrAdd(name, _ => create()) as T
           ?? throw new InvalidOperationException($"Metric {name} is already registered with other labels or type.");

    /// <summary>All metrics in the Prometheus text exposition format.</summary>
    public string Export()
    {
        var sb = new StringBuilder();
        foreach (var family in _families.Values.OfType<ICollector>())
            family.Write(sb);
        return sb.ToString();
    }
}
