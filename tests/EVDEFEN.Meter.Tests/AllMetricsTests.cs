using EVDEFEN.Messaging;
using Xunit;

namespace EVDEFEN.Meter.Tests;

[Collection("Broker")]
public class AllMetricsTests
{
    /// <summary>
    /// The meter's worker keeps retrying StartReceive and logs the feeds GetNonReceivingNames gives
    /// until all receive: with no broker, every feed the producers publish on must be attached and
    /// reported as not receiving, so none is silently left unheard.
    /// </summary>
    [Fact]
    public void Without_a_broker_every_metric_feed_is_reported_not_receiving()
    {
        MqConnectionSupport.DisableMqUse = true;
        using var metrics = new AllMetrics();
        metrics.PrepareEvents();

        Assert.False(metrics.StartReceive(CancellationToken.None));
        Assert.Equal(
            new[]
            {
                "tg_dlm_resource_count", "tg_m_disp_instance_collectors", "tg_m_disp_instance_collectors_new",
                "tg_m_disp_instance_collectors_queued", "tg_m_disp_instance_processors", "tg_m_disp_instance_queue",
                "tg_m_disp_task_executors", "tg_m_sip_error", "tg_m_sip_process_duration", "tg_m_sip_process_start",
                "tg_m_sip_process_start_delay", "tg_soap_call_errors", "tg_soap_calls",
            },
            metrics.GetNonReceivingNames().Order());
    }
}
