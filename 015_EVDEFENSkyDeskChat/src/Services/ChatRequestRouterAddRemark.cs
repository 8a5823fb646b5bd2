/*
 * Dispatches a client entry by its type. Commands and forms go straight to their handlers, and
 * general messages go to the AI service, whose reply is dispatched once more. A handler's result,
 * or a message or event from the AI, is returned as the response without further routing. Client
 * input of any other type or message name is rejected with ClientInputException.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.AI;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Services.Exceptions;

namespace EVDEFEN.SkyDesk.Chat.Services;

/// <summary>
/// Routes incoming requests to commands, forms or, for messages, to the AI service whose response is routed further.
/// </summary>
public class ChatRequestRouterAddRemark : IChatRequestRouter
{
    private readonly IChatCommandHandler _commandHandler;
    private readonly IChatFormHandler _formHandler;
    private readonly IAiService _aiService;
    private readonly ILogger<ChatRequestRouterAddRemark> _logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="ChatRequestRouterAddRemark" /> class.
    /// </summary>
    public ChatRequestRouterAddRemark(
        IChatCommandHandler commandHandler,
        IChatFormHandler formHandler,
        IAiService aiService,
        ILogger<ChatRequestRouterAddRemark> logger)
    {
        _commandHandler = commandHandler;
        _formHandler = formHandler;
        _aiService = aiService;
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task<ChatEntry> RouteAsync(ChatEntry request, Guid chatId, string? bookingId, DataContext context, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentNullException.ThrowIfNull(context);

        // Events and any other entry types sent by the client fall to the default arm and are
        // rejected.
        return request.GetEntryType() switch
        {
            ChatEntryType.Command => await _commandHandler.HandleAsync(request, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Form => await _formHandler.HandleAsync(request, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Message => await ProcessMessageAsync(request, chatId, bookingId, context, ct).ConfigureAwait(false),
            _ => throw new ClientInputException($"Unsupported request type: {request.Type}")
        };
    }

    private async Task<ChatEntry> ProcessMessageAsync(ChatEntry request, Guid chatId, string? bookingId, DataContext context, CancellationToken ct)
    {
        // Any message name other than General, Error included, is refused before the AI is called.
        if (request.GetName<MessageName>() != MessageName.General)
        {
            throw new ClientInputException("Only General messages are allowed from client.");
        }

        // Only the Text of the message goes to the AI, with chatId and bookingId passed alongside
        // it.
        var message = request.GetData<GeneralMessageData>().Text;

        var aiResponse = await _aiService.ProcessAsync(message, chatId, bookingId, context, ct).ConfigureAwait(false);

        _logger.LogDebug("AI produced intermediate response: Type={Type}, Name={Name}, Data={Data}",
            aiResponse.Type, aiResponse.Name, aiResponse.GetDataAsJson());

        // The AI reply is dispatched only one level deep. A command or form goes to its handler,
        // while a message or event is returned unchanged and never sent back to the AI. An
        // unexpected type is treated as a server fault with InvalidOperationException rather than
        // as a client error.
        return aiResponse.GetEntryType() switch
        {
            ChatEntryType.Command => await _commandHandler.HandleAsync(aiResponse, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Form => await _formHandler.HandleAsync(aiResponse, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Message or ChatEntryType.Event => aiResponse,
            _ => throw new InvalidOperationException($"Unsupported AI response type: {aiResponse.GetEntryType()}")
        };
    }
}
