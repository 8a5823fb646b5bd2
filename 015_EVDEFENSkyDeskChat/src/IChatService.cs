using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Models;

namespace EVDEFEN.SkyDesk.Chat;

/// <summary>
/// Core service for processing chat entries and orchestrating request/response flow.
/// </summary>
public interface IChatService
{
    /// <summary>
    /// Creates a new chat session and processes the initial chat entry.
    /// </summary>
    /// <param name="entry">Initial chat entry.</param>
    /// <param name="author">Session author(owner user ID).</param>
    /// <param name="context">User context.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Response entry.</returns>
    Task<ChatResponse> CreateAsync(ChatEntry entry, string author, DataContext context, CancellationToken ct);

    /// <summary>
    /// Processes incoming client chat entry.
    /// </summary>
    /// <param name="chatId">Chat identifier.</param>
    /// <param name="entry">Client chat entry.</param>
    /// <param name="context">User context.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Response entry.</returns>
    Task<ChatResponse> ProcessAsync(Guid chatId, ChatEntry entry, DataContext context, CancellationToken ct);
}
