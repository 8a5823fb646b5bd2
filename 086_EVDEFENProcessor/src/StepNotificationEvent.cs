/*
 * Publishes free-text notifications about a workflow instance, tagged with a mood, on the
 * "tg_step_notification" exchange.
 */
using EVDEFEN.Messaging;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor;

public class StepNotificationEvent : EventBase<StepNotificationEvent, StepNotificationEventData>
{
    private const string ExchangeName = "tg_step_notification";

    public StepNotificationEvent() : base(ExchangeName)
    {
    }

    /// <summary>
    /// The message is raised with CancellationToken.None, so this call cannot be cancelled.
    /// </summary>
    public void Raise(string hostName, DateTime timestamp, Guid instanceId, ProcessingNotificationMoodEnum mood, string text)
    {
        var eventArgs = new StepNotificationEventData(hostName, timestamp, instanceId, mood, text);
        Raise(eventArgs, CancellationToken.None);
    }

    /// <summary>
    /// Decoding must mirror StepNotificationEventData.GetBody, which Parse reads back.
    /// </summary>
    protected override StepNotificationEventData ParseDataBuffer(byte[] buffer)
    {
        return StepNotificationEventData.Parse(buffer);
    }

    /// <summary>
    /// Uses the shared Default instance and stamps the message with the machine name and UTC time.
    /// </summary>
    public static void Send(Guid instanceId, ProcessingNotificationMoodEnum mood, string text)
    {
        Default.Raise(Environment.MachineName, DateTime.UtcNow, instanceId, mood, text);
    }
}
