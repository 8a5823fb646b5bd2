/*
 * Dispatches an incoming chat entry to the handler for its kind. Messages first pass through the
 * message handler, and its result is then switched on by type, so a result of command or form type
 * goes on to that handler. Commands and forms return their handler's result, messages and events
 * come back as they are, and any other type is rejected as client input.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Messages;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Services.Exceptions;

namespace EVDEFEN.SkyDesk.Chat.Services;

public class ChatRequestRouter : IChatRequestRouter {
    public ChatRequestRouter(IChatCommandHandler commandHandler, IChatFormHandler formHandler, IChatMessageHandler messageHandler) {
        this.commandHandler = commandHandler;
        this.formHandler = formHandler;
        this.messageHandler = messageHandler;
    }


    public async Task<ChatEntry> RouteAsync(ChatEntry request, Guid chatId, string bookingId, DataContext context, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentNullException.ThrowIfNull(context);

        // Only this first pass runs the message handler; a message it returns is not handled a
        // second time.
        var processingEntry = request.GetEntryType() == ChatEntryType.Message
            ? await messageHandler.HandleAsync(request, chatId, bookingId, context, ct).ConfigureAwait(false)
            : request;

        return processingEntry.GetEntryType() switch {
            ChatEntryType.Command => await commandHandler.HandleAsync(processingEntry, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Form => await formHandler.HandleAsync(processingEntry, chatId, bookingId, context, ct).ConfigureAwait(false),
            ChatEntryType.Message or ChatEntryType.Event => processingEntry,
            _ => throw new ClientInputException("Unsupported request type: " + processingEntry.Type)
        };
    }


    private readonly IChatCommandHandler commandHandler;
    private readonly IChatFormHandler formHandler;
    private readonly IChatMessageHandler messageHandler;
}
