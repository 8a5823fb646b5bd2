// Stand-in for Telegram's Bot API server: one sendMessage call as the stand-in received it.
namespace TelegramBotApi;

/// <summary>
/// What a sendMessage call carried (chat id and text exactly as sent) and the message id the
/// stand-in answered with.
/// </summary>
public sealed record ReceivedMessage(
    string Token,
    string ChatId,
    string Text,
    string? ParseMode,
    int? ReplyToMessageId,
    int MessageId,
    DateTime ReceivedUtc);
