/*
 * Base JSON shape of each chat entry: type and name strings, a UTC creation time in ISO form, and
 * an untyped payload.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.SkyDesk.Chat.Models;

public class ChatEntry {
    public ChatEntry() { }

    /// <summary>
    /// Keeps the source's Created time and shares its Data object rather than cloning it.
    /// </summary>
    public ChatEntry(ChatEntry other) {
        Type = other.Type;
        Name = other.Name;
        Data = other.Data;
        Created = other.Created;
    }

    [JsonProperty("type")]
    [Required(ErrorMessage = "Request type is required")]
    public string Type { get; init; } = string.Empty;

    [JsonProperty("name")]
    [Required(ErrorMessage = "Request name is required")]
    public string Name { get; init; } = string.Empty;

    [JsonProperty("created")]
    [JsonConverter(typeof(IsoDateTimeConverter))]
    public DateTime Created { get; init; } = DateTime.UtcNow;

    [JsonProperty("data")]
    public object? Data { get; set; }
}
