/*
 * Runs one chat turn from start to finish. It loads the session, passes the incoming entry through
 * the filter pipeline and routes it to get a response entry. If the response reports a loaded
 * booking, it updates the session, then writes the request and the response to the session history
 * in that order. CreateAsync first creates a session for the author and then runs the same turn
 * against it. The result pairs the response entry with the stored response message id and the
 * session id.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Filters;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.SkyDesk.Chat.Services;

namespace EVDEFEN.SkyDesk.Chat;

/// <summary>
/// Core chat entry generation service implementing request/response pipeline logic.
/// </summary>
public class ChatService : IChatService
{
    private readonly IChatRepository _chatRepository;
    private readonly IChatSessionManager _sessionManager;
    private readonly IChatRequestRouter _requestRouter;
    private readonly ILogger<ChatService> _logger;
    private readonly IEntryFilterPipeline _entryFilterPipeline;

    /// <summary>
    /// Initializes a new instance of the <see cref="ChatService" /> class.
    /// </summary>
    public ChatService(
        IChatRepository chatRepository,
        IChatSessionManager sessionManager,
        IChatRequestRouter requestRouter,
        ILogger<ChatService> logger,
        IEntryFilterPipeline entryFilterPipeline)
    {
        _chatRepository = chatRepository;
        _sessionManager = sessionManager;
        _requestRouter = requestRouter;
        _logger = logger;
        _entryFilterPipeline = entryFilterPipeline;
    }

    /// <inheritdoc />
    public async Task<ChatResponse> CreateAsync(ChatEntry entry, string author, DataContext context, CancellationToken ct)
    {
        // ProcessAsync looks the new session up again by its id, so the first turn runs exactly as
        // it would for an existing chat.
        var chatSession = await _sessionManager.CreateSessionAsync(author, null, context, ct).ConfigureAwait(false);

        return await ProcessAsync(chatSession.ChatSessionId, entry, context, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<ChatResponse> ProcessAsync(Guid chatId, ChatEntry request, DataContext context, CancellationToken ct)
    {
        _logger.LogDebug("Processing chat request: Type={Type}, Name={Name}, ChatId={ChatId}, Data={Data}",
            request.Type, request.Name, chatId, request.GetDataAsJson());

        // An unknown chat id throws here, before any routing or history writes.
        var chatSession = await _sessionManager.GetSessionAsync(chatId, context, throwIfNotFound: true, ct).ConfigureAwait(false);

        // The filtered entry replaces the original from here on, so routing and history both see
        // the filtered version. Only the first debug log shows the raw request.
        request = _entryFilterPipeline.Apply(request);

        var response = await _requestRouter.RouteAsync(request, chatId, chatSession.BookingId, context, ct).ConfigureAwait(false);

        if (response.IsBookingLoaded())
        {
            // The session is replaced by the returned one before history is written, so both
            // history records go under that session's id.
            chatSession = await _sessionManager
                .ActualizeSessionForBookingAsync(response, chatSession, context, ct)
                .ConfigureAwait(false);
        }

        _logger.LogDebug("Append chat request to history: Type={Type}, Name={Name}, Data={Data}",
            request.Type, request.Name, request.GetDataAsJson());

        // History is written only after routing succeeds, so if the router throws, neither the
        // request nor the response is stored.
        await _chatRepository.AppendMessageAsync(
                context: context,
                chatSessionId: chatSession.ChatSessionId,
                entryName: request.Name,
                entryType: request.GetEntryType(),
                entryDataJson: request.GetAsJson(),
                messageDirection: ChatMessageDirection.Request,
                ct: ct)
            .ConfigureAwait(false);

        _logger.LogDebug("Append chat response to history: Type={Type}, Name={Name}, Data={Data}",
            response.Type, response.Name, response.GetDataAsJson());

        var chatResponse = await _chatRepository.AppendMessageAsync(
                context: context,
                chatSessionId: chatSession.ChatSessionId,
                entryName: response.Name,
                entryType: response.GetEntryType(),
                entryDataJson: response.GetAsJson(),
                messageDirection: ChatMessageDirection.Response,
                ct: ct)
            .ConfigureAwait(false);

        return new ChatResponse(response, chatResponse.ChatMessageId, chatSession.ChatSessionId);
    }
}
