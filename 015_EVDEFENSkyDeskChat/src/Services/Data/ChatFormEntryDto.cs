using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Data;

namespace EVDEFEN.SkyDesk.Chat.Services.Data;

// DTO for forms
public class ChatFormEntryDto : ChatEntryDto
{
    /// <summary>
    /// The base constructor parses the data with includeData left at true, and the "result" field
    /// is then read from the same stored JSON.
    /// </summary>
    public ChatFormEntryDto(ChatMessage message) : base(message)
    {
         Result = GetFormResult(message.Data);
    }

    [JsonProperty("result")]
    public FormResult? Result { get; set; }

    // Extracts the "result" field from the ChatMessage.Data JSON wrapper and parses it as a FormResult enum value
    private static FormResult? GetFormResult(string? messageData) =>
    string.IsNullOrEmpty(messageData)
        ? null
        : (JsonConvert.DeserializeObject(messageData) as JObject)
            ?.GetValue("result", StringComparison.OrdinalIgnoreCase) is { Type: not JTokenType.Null } token
            ? (token.Value<string>().TryParse<FormResult>(out var result) ? result : (FormResult?)null)
            : null;
}

// FormData for loading a booking — adds message, Pcc (Office), GDS and text fields
public sealed class LoadBookingFormData : FormData
{
    [JsonProperty("message")]
    public string? Message { get; set; }

    [JsonProperty("pcc")]
    public string? Pcc { get; init; }

    [JsonProperty("gds")]
    public GdsEnum Gds { get; init; }

    [JsonProperty("text")]
    public string Text { get; init; } = string.Empty;
}
