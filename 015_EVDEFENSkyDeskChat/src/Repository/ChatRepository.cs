/*
 * Persists and reads chats and their messages through ObjectFabric against a DataContext that the
 * caller supplies. The create methods build a new record, save it and throw if the save reports
 * false, so callers get back only objects that were stored. Find and GetLast lookups return null
 * when nothing matches, while GetMessageAsync and GetChatAsync turn a miss into a
 * ClientInputException. The editMode flag on the Find methods is passed straight to ObjectFabric.
 */
using BelbeRix;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Services.Exceptions;

namespace EVDEFEN.SkyDesk.Chat.Repository;

public class ChatRepository : IChatRepository
{
    /// <summary>
    /// Creates a chat with a fresh random ChatId and a UTC creation time. Author and bookingId must
    /// be non-blank, while workItemId may be null to leave the chat unlinked.
    /// </summary>
    public async Task<Repository.Data.Chat> CreateChatAsync(
        DataContext context,
        string author,
        string bookingId,
        Guid? workItemId,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));
        ArgumentException.ThrowIfNullOrWhiteSpace(author, nameof(author));
        ArgumentException.ThrowIfNullOrWhiteSpace(bookingId, nameof(bookingId));

        var chat = new Repository.Data.Chat(true)
        {
            ChatId = Guid.NewGuid(),
            Author = author,
            BookingId = bookingId,
            Created = DateTime.UtcNow,
            WorkItemId = workItemId
        };

        // A false result from SaveAsync is raised as an exception, so an unsaved chat is never
        // returned.
        if (!await chat.SaveAsync(context, false, ct).ConfigureAwait(false))
            throw new ApplicationException("SaveObjectAsync returned false for Chat.");

        return chat;
    }

    /// <summary>
    /// Only context and entryName are validated. Created comes from the caller rather than the
    /// clock, so the order that GetMessagesAsync returns depends on the timestamps callers pass.
    /// </summary>
    public async Task<ChatMessage> AppendMessageAsync(
        DataContext context,
        Guid sessionId,
        string entryName,
        ChatEntryType entryType,
        string? dataJson,
        ChatMessageDirection direction,
        DateTime created,
        string taskId,
        string author,
        Guid? historySessionId,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));
        ArgumentException.ThrowIfNullOrWhiteSpace(entryName, nameof(entryName));

        var message = new ChatMessage(true)
        {
            SessionId = sessionId,
            EntryName = entryName,
            EntryType = entryType,
            Data = dataJson,
            Direction = direction,
            Created = created,
            TaskId = taskId,
            Author = author,
            HistorySessionId = historySessionId
        };
        // This runs after the initializer, so ShouldShowInChat sees the fully populated message
        // before it is saved.
        message.ShowInChat = message.ShouldShowInChat();

        if (!await message.SaveAsync(context, false, ct).ConfigureAwait(false))
            throw new ApplicationException("SaveObjectAsync returned false for Chat.");

        return message;
    }

    public async Task<IReadOnlyList<ChatMessage>> GetMessagesAsync(
        DataContext context,
        Guid sessionId,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        var searchParams = new List<BackendParameter>
        {
            new(nameof(ChatMessage.SessionId), sessionId)
        };

        // A null search result becomes an empty list, so a session with no messages yields an
        // empty result.
        var results = await ObjectFabric.SearchObjectsAsync<ChatMessage>(
            searchParams, context, false, ct).ConfigureAwait(false) ?? [];

        // Messages with the same Created time are further ordered by Direction.
        return [..results.OrderBy(m=>m.Created).ThenBy(m=>m.Direction)];
    }

    public async Task<ChatMessage> GetMessageAsync(
        DataContext context,
        long messageId,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        // The numeric id is passed in its string form, which ChatMessage.Id parses back into
        // ChatMessageId.
        var message = await ObjectFabric.GetObjectAsync<ChatMessage>(messageId.ToString(), context,ct:ct).ConfigureAwait(false);
        if (message == null)
            throw new ClientInputException($"Message with ID {messageId} not found.");
        return message;
    }

    /// <summary>
    /// Returns the newest Request message by this author across every session. The search sorts by
    /// Created descending and is capped at one row, and an empty result gives null. A null author
    /// throws, but an empty one is still searched.
    /// </summary>
    public async Task<ChatMessage?> GetLastMessageAsync(
        string author,
        DataContext context, 
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(author, nameof(author)); 
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        var searchParams = new List<BackendParameter>
        {
            new(nameof(ChatMessage.Direction), ChatMessageDirection.Request),
            new(nameof(ChatMessage.Author), author),
            new(nameof(ChatMessage.Created), "DESC", BackendParameterCompareEnum.OrderBy),
            new(null, 1, BackendParameterCompareEnum.Top)
        };

        var messages = await ObjectFabric.SearchObjectsAsync<ChatMessage>(
            searchParams, context, false, ct).ConfigureAwait(false) ?? [];

        return messages.Count > 0 ? messages[0] : null;
    }

    public async Task<Repository.Data.Chat?> FindByWorkItemAsync(
        DataContext context,
        Guid workItemId,
        bool editMode,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        var searchParams = new List<BackendParameter>
        {
            new(nameof(Repository.Data.Chat.WorkItemId), workItemId)
        };

        var sessions = await ObjectFabric.SearchObjectsAsync<Repository.Data.Chat>(
            searchParams, context, editMode, ct).ConfigureAwait(false) ?? [];

        // The search has no ordering parameter, so when several chats share a work item, whichever
        // one the search returns first is used.
        return sessions.Count > 0 ? sessions[0] : null;
    }

    public async Task<Repository.Data.Chat?> FindChatAsync(
        DataContext context,
        Guid sessionId,
        bool editMode,
        CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        return await ObjectFabric.GetObjectAsync<Repository.Data.Chat>(
            sessionId.ToString(),
            context,
            editMode,
            ct).ConfigureAwait(false);
    }

    public async Task<Repository.Data.Chat> GetChatAsync(
        DataContext context,
        Guid chatId,
        bool editMode,
        CancellationToken ct)
    {
        var chat = await FindChatAsync(context, chatId, editMode, ct).ConfigureAwait(false);
        return chat ?? throw new ClientInputException($"Unable to get chat with id \"{chatId}\".");
    }
}
