using System.Net;
using System.Net.Sockets;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Messaging;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace EVDEFEN.Meter.Tests;

/// <summary>
/// The meter as its Program joins it (AddMeterWorker), on the RabbitMQ broker that .ci/services
/// starts (127.0.0.1, port EVDEFEN_TEST_RABBIT_PORT, default 5672), fed by the daemons' own metric
/// senders.
/// </summary>
[Collection("Broker")]
public class MeterDaemonTests
{
    [Fact]
    public async Task Metric_events_published_on_the_broker_are_served_on_the_metrics_port()
    {
        MqConnectionSupport.DisableMqUse = false;
        Manager.Default.ApplyInstanceDescriptor(new ConfigurationInstanceDescriptor
        {
            Name = Manager.Default.InstanceName, RabbitHost = "127.0.0.1",
            RabbitPort = int.Parse(Environment.GetEnvironmentVariable("EVDEFEN_TEST_RABBIT_PORT") ?? "5672"),
        });
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var builder = Host.CreateApplicationBuilder();
        builder.Services.UseProcessingProblemDetectors().AddMeterWorker(new ProgramOptions { Port = port });
        using var host = builder.Build();
        await host.StartAsync();
        using var http = new HttpClient();
        var ct = CancellationToken.None;
        async Task<string> MetricsWhenAsync(string expected)
        {
            var text = "";
            for (var i = 0; i < 60 && !text.Contains(expected); i++)
            {
                // gauges are sent until the meter's queues are bound and it shows one; a queue name of its own, as the daemons under test beside it send theirs
                EVDEFEN.Metrics.Dispatcher.MetricSender.SendQueueStates("MeterTest", "High", 7, ct);
                await Task.Delay(500);
                text = await http.GetStringAsync($"http://127.0.0.1:{port}/metrics");
            }
            return text;
        }

        Assert.Contains("queuename=\"MeterTest\",priority=\"High\"} 7 ", await MetricsWhenAsync("queuename=\"MeterTest\",priority=\"High\"} 7"));
        EVDEFEN.Metrics.InstanceCollector.MetricSender.SendInstanceCollectorQueuedCount("Ready", "TicketCheck", 100, 5, 1, 0, ct);
        EVDEFEN.Metrics.InstanceCollector.MetricSender.SendInstanceCollectorQueuedCount("Ready", "TicketCheck", 100, 4, 0, 0, ct);

        // the counters add up what each event reports; the queue limit shows the limit reported, not a sum
        var metrics = await MetricsWhenAsync("schemename=\"TicketCheck\"} 9 ");
        Assert.Matches("ixnotra_instance_collector_added_count\\{[^}]*queuetype=\"Ready\",schemename=\"TicketCheck\"\\} 9 ", metrics);
        Assert.Matches("ixnotra_instance_collector_qlimit_count\\{[^}]*queuetype=\"Ready\",schemename=\"TicketCheck\"\\} 100 ", metrics);
        await host.StopAsync();
    }
}
