using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Entries;

namespace EVDEFEN.SkyDesk.Chat.Models;

/// <summary>
/// Represents a chat response sent to the client, extending <see cref="ChatForm"/>
/// with database-generated identifiers for message tracking.
/// </summary>
public class ChatResponse : ChatForm {

    /// <summary>
    /// Initializes a new instance of <see cref="ChatResponse"/>.
    /// </summary>
    public ChatResponse() { }

    /// <summary>
    /// Initializes a new instance of <see cref="ChatResponse"/> from an existing <see cref="ChatEntry"/>.
    /// </summary>
    /// <param name="other">Source chat entry to copy from.</param>
    /// <param name="messageId">Identifier of the message.</param>
    /// <param name="chatId">Identifier of the chat session.</param>
    /// <param name="sessionId">Identifier of the client session.</param>
    public ChatResponse(ChatEntry other, long messageId, Guid chatId, Guid sessionId) : base(other) {
        // The copy constructor fills the form fields from the entry; the tracking identifiers are
        // set afterwards because ChatEntry does not carry them.
        Id = messageId;
        ChatId = chatId;
        // This SessionId is passed in separately and is not read from the source entry.
        SessionId = sessionId;
    }

    /// <summary>
    /// Gets or sets the unique database identifier for this message within the session.
    /// </summary>
    [JsonProperty("id")]
    public long Id { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the chat session containing this message.
    /// </summary>
    [JsonProperty("chatId")]
    public Guid ChatId { get; set; }

    /// <summary>
    /// Gets or sets the persistent session identifier for the client connection.
    /// </summary>
    [JsonProperty("sessionId")]
    public Guid SessionId { get; set; }
}
