using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;

namespace EVDEFEN.SkyDesk.Chat.Repository
{
    /// <summary>
    /// Repository for working with chat sessions and messages.
    /// </summary>
    public interface IChatRepository
    {
        /// <summary>
        /// Creates a new chat session.
        /// </summary>
        /// <param name="author">The author of the chat.</param>
        /// <param name="bookingId">The booking identifier.</param>
        /// <param name="workItemId">The identifier of the related work item.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The created <see cref="Chat.Repository.Data.Chat"/> instance.</returns>
        Task<Chat.Repository.Data.Chat> CreateChatAsync(DataContext context,String author,String bookingId,Guid? workItemId,CancellationToken ct);

        /// <summary>
        /// Appends a message to a chat session.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="entryName">The entry name.</param>
        /// <param name="entryType">The chat entry type.</param>
        /// <param name="dataJson">The serialized message data.</param>
        /// <param name="direction">The message direction.</param>
        /// <param name="created">The message creation timestamp.</param>
        /// <param name="taskId">Connected CH task id</param>
        /// <param name="author">The author of the message.</param>
        /// <param name="historySessionId">The history session identifier.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The created <see cref="ChatMessage"/> instance.</returns>
        Task<ChatMessage> AppendMessageAsync(DataContext context,Guid sessionId,String entryName,ChatEntryType entryType,String dataJson,ChatMessageDirection direction,DateTime created,String taskId,String author,Guid? historySessionId,CancellationToken ct);

        /// <summary>
        /// Gets all messages for a chat session.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The list of chat messages ordered by creation date.</returns>
        Task<IReadOnlyList<ChatMessage>> GetMessagesAsync(DataContext context,Guid sessionId,CancellationToken ct);

        /// <summary>
        /// Gets a specific chat message by identifier.
        /// </summary>
        /// <param name="messageId">The message identifier.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="ChatMessage"/> instance; otherwise null.</returns>
        Task<ChatMessage?> GetMessageAsync(DataContext context,Int64 messageId,CancellationToken ct);

        /// <summary>
        /// Gets the last chat message for an author.
        /// </summary>
        /// <param name="author">The author of the chat.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The latest <see cref="ChatMessage"/> instance; otherwise null.</returns>
        Task<ChatMessage?> GetLastMessageAsync(String author,DataContext context,CancellationToken ct);

        /// <summary>
        /// Finds the non-deleted chat session by identifier.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="editMode">If set to <see langword="true"/>, enables edit mode for the returned session.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="Chat.Repository.Data.Chat"/> instance; otherwise null.</returns>
        Task<Chat.Repository.Data.Chat?> FindChatAsync(DataContext context,Guid sessionId,Boolean editMode,CancellationToken ct);

        /// <summary>
        /// Finds the non-deleted chat session by work item identifier.
        /// </summary>
        /// <param name="workItemId">The work item identifier.</param>
        /// <param name="editMode">If set to <see langword="true"/>, enables edit mode for the returned session.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="Chat.Repository.Data.Chat"/> instance; otherwise null.</returns>
        Task<Chat.Repository.Data.Chat?> FindByWorkItemAsync(DataContext context,Guid workItemId,Boolean editMode,CancellationToken ct);

        /// <summary>
        /// Gets the non-deleted chat session by identifier and throws an exception when it does not exist.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="editMode">If set to <see langword="true"/>, enables edit mode for the returned session.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The found <see cref="Chat.Repository.Data.Chat"/> instance.</returns>
        Task<Chat.Repository.Data.Chat> GetChatAsync(DataContext context,Guid sessionId,Boolean editMode,CancellationToken ct);
    }
}
