using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Message data for general messages.
/// </summary>
public sealed class GeneralMessageData : MessageData {
    /// <summary>
    /// Get text.
    /// </summary>
    [JsonProperty("text")]
    public string Text { get; init; } = string.Empty;
}
