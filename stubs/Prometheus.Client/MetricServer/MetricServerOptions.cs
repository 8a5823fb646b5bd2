// Stand-in for Prometheus.Client.MetricServer: where the metric server listens.
namespace Prometheus.Client.MetricServer;

public class MetricServerOptions
{
    public string Host { get; set; } = "127.0.0.1";
    public int Port { get; set; } = 5000;
    public string MapPath { get; set; } = "/metrics";
    public CollectorRegistry CollectorRegistry { get; set; }
}
