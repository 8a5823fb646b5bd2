using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;

namespace EVDEFEN.SkyDesk.Chat.Models;

/// <summary>
/// Represents an incoming chat request from a client, containing all necessary information
/// to process a chat entry including session identification and form data.
/// </summary>
public class ChatRequest : ChatForm, IValidatableObject {
    /// <summary>
    /// Gets or sets the session identifier for this chat request.
    /// </summary>
    [JsonProperty("sessionId")]
    public Guid SessionId { get; set; }

    /// <summary>
    /// Converts this chat request to a <see cref="ChatEntry"/> using deep copy to avoid shared references.
    /// </summary>
    /// <returns>A new <see cref="ChatEntry"/> with copied data.</returns>
    public ChatEntry ToChatEntry() =>
        this.GetEntryType() == ChatEntryType.Form
            ? new ChatForm(this)
            : new ChatEntry(this);

    /// <summary>
    /// Validates the chat request beyond Data Annotations.
    /// </summary>
    /// <param name="context">Validation context.</param>
    /// <returns>Sequence of <see cref="ValidationResult"/> for errors detected.</returns>
    public IEnumerable<ValidationResult> Validate(ValidationContext context) {
        // Skip if base attributes already failed
        if (string.IsNullOrWhiteSpace(Type)) yield break;
        // Returning silently when Type or Name is blank leaves those failures to the Data
        // Annotations on the base class, so no second error is reported for the same field.
        if (string.IsNullOrWhiteSpace(Name)) yield break;

        // Validate Type from Data Annotations	
        ValidationResult? typeError = null;
        // The value is only checked for being a ChatEntryType name, case-insensitively; the parsed
        // value is discarded. Numeric strings such as "1" also parse, even though they do not
        // appear in the allowed list.
        if (!Enum.TryParse(Type, ignoreCase: true, out ChatEntryType _)) {
            typeError = new ValidationResult(
                $"Unknown request type '{Type}'. Allowed: {string.Join(", ", GetAllowedTypes())}", [nameof(Type)]);
        }

        if (typeError != null) {
            yield return typeError;
        }
    }

    /// <summary>
    /// This lists every enum member name in declaration order for the error text.
    /// </summary>
    private static IEnumerable<string> GetAllowedTypes() => Enum.GetValues(typeof(ChatEntryType)).Cast<ChatEntryType>().Select(v => v.ToString());
}
