/*
 * Base outcome of an agent request, serialized by Json.NET under the short names in its
 * attributes. The constructor fixes category, message, title and mood through private setters, so
 * neither subclasses nor callers can change them later.
 */
using Newtonsoft.Json;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Agent.Data;

public class AgentRequestResult
{
    public AgentRequestResult(
        AgentRequestResultCategory category,
        string message,
        string title,
        ProcessingNotificationMoodEnum mood
    )
    {
        Category = category;
        Message = message;
        Title = title;
        Mood = mood;
    }

    [JsonProperty("category")]
    public AgentRequestResultCategory Category { get; private set; }

    [JsonProperty("message")]
    public string Message { get; private set; }

    [JsonProperty("title")]
    public string Title { get; private set; }

    [JsonProperty("mood")]
    public ProcessingNotificationMoodEnum Mood { get; private set; }

    /// <summary>
    /// The only publicly settable member, so it can be filled in after the result is built.
    /// </summary>
    [JsonProperty("workItemId")]
    public string WorkItemId { get; set; }
}
