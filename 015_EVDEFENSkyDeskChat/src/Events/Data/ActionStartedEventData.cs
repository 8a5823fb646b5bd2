using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Messages.Data;

namespace EVDEFEN.SkyDesk.Chat.Events.Data;

/// <summary>
/// Event notification when a custom action starts execution.
/// </summary>
public sealed class ActionStartedEventData : EventData
{
    /// <summary>
    /// Unique task identifier assigned to this action execution.
    /// </summary>
    [JsonProperty("taskId")]
    public required string TaskId { get; init; }

    /// <summary>
    /// The action name that was executed.
    /// </summary>
    [JsonProperty("actionName")]
    public required string ActionName { get; init; }

    /// <summary>
    /// Action display title.
    /// </summary>
    [JsonProperty("title")]
    public required string Title { get; init; }

    /// <summary>
    /// Initial progress messages produced at startup.
    /// May be empty when no startup messages are produced.
    /// </summary>
    [JsonProperty("messages")]
    public ActionMessageData[] Messages { get; init; } = Array.Empty<ActionMessageData>();
}
