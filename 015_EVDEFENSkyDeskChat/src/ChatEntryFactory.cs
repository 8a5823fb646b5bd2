/*
 * Builds the chat entries that the chat code passes around. Each entry stores its kind as the name
 * string of a ChatEntryType value and its specific name as the name string of the enum it was
 * given, plus an optional data payload. Form entries are built as ChatForm so they also carry a
 * FormResult. The text-message helpers go through CreateMessage with a GeneralMessageData, so
 * general and error messages differ only in their name.
 */
using EVDEFEN.SkyDesk.Chat.Commands.Data;
using EVDEFEN.SkyDesk.Chat.Core.Interaction;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Models;

namespace EVDEFEN.SkyDesk.Chat;

/// <summary>
/// Creates <see cref="ChatEntry" /> instances for all chat entry types (commands, forms, messages).
/// </summary>
public class ChatEntryFactory : IChatEntryFactory
{
    /// <inheritdoc />
    public ChatEntry CreateCommand(CommandName name)
    {
        return new ChatEntry
        {
            Type = ChatEntryType.Command.ToString(),
            Name = name.ToString()
        };
    }

    /// <inheritdoc />
    public ChatEntry CreateCommand<TData>(CommandName name, TData data)
    {
        return new ChatEntry
        {
            Type = ChatEntryType.Command.ToString(),
            Name = name.ToString(),
            Data = data
        };
    }

    /// <inheritdoc />
    public ChatEntry CreateForm<TData>(FormName name, TData data, FormResult result = FormResult.Pending)
    {
        // The Pending default applies only when the call is made through the class type. The
        // interface declares no default, so callers holding an IChatEntryFactory must pass a
        // result.
        return new ChatForm
        {
            Type = ChatEntryType.Form.ToString(),
            Name = name.ToString(),
            Data = data,
            Result = result
        };
    }

    /// <inheritdoc />
    public ChatEntry CreateForm(FormName name)
    {
        // The payload comes from FormDataHelper for the given form name rather than from the
        // caller, and the form always starts as Pending.
        var data = FormDataHelper.CreateDefaultData(name);

        return new ChatForm
        {
            Type = ChatEntryType.Form.ToString(),
            Name = name.ToString(),
            Data = data,
            Result = FormResult.Pending
        };
    }

    /// <inheritdoc />
    public ChatEntry CreateMessage<TData>(MessageName name, TData data)
    {
        return new ChatEntry
        {
            Type = ChatEntryType.Message.ToString(),
            Name = name.ToString(),
            Data = data
        };
    }

    /// <inheritdoc />
    public ChatEntry CreateGeneralMessage(string text)
    {
        return CreateMessage(MessageName.General, new GeneralMessageData { Text = text });
    }

    /// <inheritdoc />
    public ChatEntry CreateErrorMessage(string text)
    {
        return CreateMessage(MessageName.Error, new GeneralMessageData { Text = text });
    }

    /// <inheritdoc />
    public ChatEntry CreateEvent<TData>(EventName name, TData data)
    {
        return new ChatEntry
        {
            Type = ChatEntryType.Event.ToString(),
            Name = name.ToString(),
            Data = data
        };
    }
}
