/*
 * Form payload carrying a message, a Gds value and text; Gds defaults to Unknown and Text to
 * empty.
 */
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Chat.Forms.Data;

public sealed class LoadBookingFormData : FormData {
    [JsonProperty("message")]
    public string? Message { get; set; }

    [JsonProperty("gds")]
    public GdsEnum Gds { get; init; } = GdsEnum.Unknown;

    [JsonProperty("text")]
    public string Text { get; init; } = string.Empty;
}
