/*
 * Accepts only General message entries from the client and passes their text to the AI service
 * with the chat and booking ids. The AI's entry is logged at debug level and returned as the
 * result. Any other entry type or message name is rejected with ClientInputException.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.AI;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Services.Exceptions;
using static EVDEFEN.SkyDesk.Chat.Enums.MessageName;

namespace EVDEFEN.SkyDesk.Chat.Messages;

/// <summary>
/// Processes user chat messages by routing them to AI service.
/// </summary>
public sealed class ChatMessageHandler(
    IAiService aiService,
    IChatCommandHandler commandHandler,
    IChatFormHandler formHandler,
    ILogger<ChatFormHandler> logger) : IChatMessageHandler {

    /// <inheritdoc />
    public async Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, string bookingId, DataContext context, CancellationToken ct) {
        if (entry.GetEntryType() != ChatEntryType.Message)
            throw new ClientInputException($"Invalid entry type, {ChatEntryType.Message} expected.");

        // This runs after the type check, so an entry that is not a message is reported as a type
        // error before its name is examined.
        if (entry.GetName<MessageName>() != General)
            throw new ClientInputException($"Only General messages are allowed from client.");

        var messageData = entry.GetData<GeneralMessageData>();

        var aiResponse = await aiService.ProcessAsync(messageData.Text, chatId, bookingId, ct).ConfigureAwait(false);

        // GetDataAsJson runs as an argument even when debug logging is disabled.
        logger.LogDebug("AI produced intermediate response: Type={Type}, Name={Name}, Data={Data}", aiResponse.Type, aiResponse.Name, aiResponse.GetDataAsJson());
        return aiResponse;
    }
}
