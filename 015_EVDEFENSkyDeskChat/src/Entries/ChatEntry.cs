using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Messages.Data;

namespace EVDEFEN.SkyDesk.Chat.Entries;

/// <summary>
/// The common shape of every chat item: a type string, a name within that type, an untyped payload
/// and a UTC creation time.
/// </summary>
public class ChatEntry
{
    public ChatEntry()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ChatEntry"/> class as a copy of another entry.
    /// </summary>
    /// <param name="other">The entry to clone.</param>
    public ChatEntry(ChatEntry other)
    {
        // A shallow copy: Data keeps a reference to the same object, so changes through one entry
        // show in the other.
        Type = other.Type;
        Name = other.Name;
        Data = other.Data;
        // Created is copied rather than reset, so the copy keeps the original timestamp.
        Created = other.Created;
    }

    /// <summary>
    /// The type of the entry ("Command", "Form", "Message", "Event" or "Widget")
    /// </summary>
    [JsonProperty("type")]
    [Required(ErrorMessage = "Request type is required")]
    public string Type { get; init; } = string.Empty;

    /// <summary>
    /// The name of the entry type
    /// </summary>
    [JsonProperty("name")]
    [Required(ErrorMessage = "Request name is required")]
    public string Name { get; init; } = string.Empty;

    /// <summary>
    /// Optional data for the request
    /// </summary>
    [JsonProperty("data")]
    public object? Data { get; set; } = null;

    /// <summary>
    /// The timestamp when the entry was created (UTC)
    /// </summary>
    [JsonProperty("created")]
    public DateTime Created { get; init; } = DateTime.UtcNow;
}
