using Newtonsoft.Json;
using EVDEFEN.Processor.WF;
using TaskStatus = EVDEFEN.SkyDesk.Chat.Tasks.TaskStatus;

namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Message data for action status updates.
/// </summary>
public sealed class ActionMessageData : MessageData {
    /// <summary>Task identifier.</summary>
    [JsonProperty("taskId")]
    public required string TaskId { get; init; }

    /// <summary>Progress status.</summary>
    [JsonProperty("status"), JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public required TaskStatus Status { get; init; }

    /// <summary>Message about the status.</summary>
    [JsonProperty("message")]
    public required string Message { get; init; }

    /// <summary>Mood explaining the status.</summary>
    [JsonProperty("mood")]
    public required ProcessingNotificationMoodEnum Mood { get; init; }
}
