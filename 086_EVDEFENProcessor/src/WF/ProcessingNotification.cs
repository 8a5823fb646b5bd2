/*
 * Holds an immutable text and mood that either send method raises as a step notification event
 * keyed by the scheme instance's GuidId. Both methods finish synchronously and use none of their
 * other parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using Newtonsoft.Json;

namespace EVDEFEN.Processor.WF;

public class ProcessingNotification
{
    /// <summary>
    /// Both JSON libraries bind through this constructor; the mood is Neutral when it is omitted.
    /// </summary>
    [JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
    public ProcessingNotification(string text, ProcessingNotificationMoodEnum mood = ProcessingNotificationMoodEnum.Neutral)
    {
        Mood = mood;
        Text = text;
    }

    public ProcessingNotificationMoodEnum Mood { get; }
    public string Text { get; }

    public Task SendStepStartNotificationAsync(DataContext context, SchemeInstance schemeInstance, Step runningStep, CancellationToken ct)
    {
        StepNotificationEvent.Send(schemeInstance.GuidId, Mood, Text);

        return Task.CompletedTask;
    }

    public Task SendStepLinkNotificationAsync(DataContext context, SchemeInstance schemeInstance, Step runningStep, StepLink link, CancellationToken ct)
    {
        StepNotificationEvent.Send(schemeInstance.GuidId, Mood, Text);

        return Task.CompletedTask;
    }
}
