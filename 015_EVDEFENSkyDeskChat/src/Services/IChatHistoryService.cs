using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Services.Data;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    /// <summary>
    /// Выполняет операции по получению данных об истории чатов.
    /// </summary>
    public interface IChatHistoryService
    {
        /// <summary>
        /// Gets chat details by ID.
        /// </summary>
        /// <param name="chatId">The session identifier.</param>
        /// <param name="context">Data feching context</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="Chat.Repository.Data.Chat"/> instance; otherwise null.</returns>
        Task<Chat.Repository.Data.Chat?> GetDetailsAsync(Guid chatId,DataContext context,CancellationToken ct);

        /// <summary>
        /// Gets list of non-deleted chats for the specified user, ordered by creation date, with the most recent ones first.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <param name="context">Data feching context</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The list of <see cref="ChatDto"/> instances.</returns>
        Task<IList<ChatDto>> GetListAsync(String userName,DataContext context,CancellationToken ct);

        /// <summary>
        /// Gets chat history by session identifier, including all chat messages ordered by creation date.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="context">Data feching context</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The list of <see cref="ChatEntryDto"/> instances.</returns>
        Task<List<ChatEntryDto>> GetChatHistoryAsync(Guid sessionId,DataContext context,CancellationToken ct);

        /// <summary>
        /// Gets chat history message by message identifier, including all chat messages ordered by creation date.
        /// </summary>
        /// <param name="messageId">The message identifier.</param>
        /// <param name="context">Data feching context</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="ChatEntryDto"/> instance; otherwise null.</returns>
        Task<ChatEntryDto?> GetChatHistoryMessageAsync(Int64 messageId,DataContext context,CancellationToken ct);
    }
}
