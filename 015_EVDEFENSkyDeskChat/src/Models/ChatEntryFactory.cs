/*
 * Builds ChatEntry objects by pairing a fixed Type string (Command, Form, Message, Event or
 * Widget) with the enum name's ToString text and a payload. Form entries are ChatForm instances
 * that also carry a Result, and the parameterless form overload takes its payload from
 * FormDataHelper. General and error messages both wrap text in GeneralMessageData and differ only
 * in MessageName.
 */
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Messages.Data;

namespace EVDEFEN.SkyDesk.Chat.Models;

public class ChatEntryFactory : IChatEntryFactory {
    /// <summary>
    /// Data is left null, so consumers must not expect a payload on parameterless commands.
    /// </summary>
    public ChatEntry CreateCommand(CommandName name) {
        return new() {
            Type = "Command",
            Name = name.ToString(),
            Data = null
        };
    }


    public ChatEntry CreateCommand<TData>(CommandName name, TData data) {
        return new() {
            Type = "Command",
            Name = name.ToString(),
            Data = data
        };
    }


    /// <summary>
    /// Returns a ChatForm typed as ChatEntry, so callers need a cast to read Result.
    /// </summary>
    public ChatEntry CreateForm<TData>(FormName name, TData data, FormResult result = FormResult.Pending) {
        return new ChatForm() {
            Type = "Form",
            Name = name.ToString(),
            Data = data,
            Result = result
        };
    }


    /// <summary>
    /// Uses the per-name default payload and always starts Pending.
    /// </summary>
    public ChatEntry CreateForm(FormName name) {
        var data = FormDataHelper.CreateDefaultData(name);

        return new ChatForm() {
            Type = "Form",
            Name = name.ToString(),
            Data = data,
            Result = FormResult.Pending
        };
    }


    public ChatEntry CreateMessage<TData>(MessageName name, TData data) {
        return new() {
            Type = "Message",
            Name = name.ToString(),
            Data = data
        };
    }


    public ChatEntry CreateGeneralMessage(string text) {
        return CreateMessage(
            MessageName.General,
            new GeneralMessageData {
                Text = text
            });
    }


    public ChatEntry CreateErrorMessage(string text) {
        return CreateMessage(
            MessageName.Error,
            new GeneralMessageData {
                Text = text
            });
    }


    public ChatEntry CreateEvent<TData>(EventName name, TData data) {
        return new() {
            Type = "Event",
            Name = name.ToString(),
            Data = data
        };
    }


    public ChatEntry CreateWidget<TData>(WidgetName name, TData data) {
        return new() {
            Type = "Widget",
            Name = name.ToString(),
            Data = data
        };
    }
}
