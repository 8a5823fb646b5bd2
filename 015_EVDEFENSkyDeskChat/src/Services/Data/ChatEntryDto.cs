/*
 * Builds the client-facing view of a stored ChatMessage by copying its fields onto the ChatEntry
 * shape and unwrapping the "data" value from the stored JSON.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelbeRix;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;

namespace EVDEFEN.SkyDesk.Chat.Services.Data;

// Base DTO for chat entries
public class ChatEntryDto : ChatEntry
{
    /// <summary>
    /// Passing includeData as false skips parsing message.Data and leaves Data null.
    /// </summary>
    public ChatEntryDto(ChatMessage message, bool includeData = true)
    {
        Id = message.ChatMessageId;
        ChatId = message.SessionId;
        Author = message.Author;
        // Type holds the enum member name, not its number.
        Type = message.EntryType.ToString();
        Name = message.EntryName;
        // For stored Data such as {"data":{"a":1}}, the entry's Data becomes {"a":1}. The key
        // match ignores case, and a missing key or JSON that is not an object gives null.
        Data = includeData ? GetEntryData(message.Data) : null;
        Created = message.Created;
        Direction = message.Direction;
    }

    [JsonProperty("id")]
    public long Id { get; set; }

    [JsonProperty("chatId")]
    public Guid ChatId { get; set; }

    [JsonProperty("author")]
    public string? Author { get; set; }

    [JsonProperty("authorFullName")]
    public string? AuthorFullName { get; set; }

    [JsonProperty("direction")]
    public ChatMessageDirection Direction { get; set; }

    // Extracts the "data" field from the ChatMessage.Data JSON wrapper and returns it as a JToken
    private static JToken? GetEntryData(string? messageData) =>
        string.IsNullOrEmpty(messageData)
            ? null
            : ((JsonConvert.DeserializeObject(messageData) as JObject)?.GetValue("data", StringComparison.OrdinalIgnoreCase));

}
