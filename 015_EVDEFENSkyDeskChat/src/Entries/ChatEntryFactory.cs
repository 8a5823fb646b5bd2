using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Messages.Data;

namespace EVDEFEN.SkyDesk.Chat.Entries;

/// <summary>
/// Factory for creating chat entries with proper type and name values.
/// </summary>
public class ChatEntryFactory : IChatEntryFactory
{
    /// <summary>
    /// Creates a command entry.
    /// </summary>
    /// <param name="name">The command name.</param>
    /// <returns>A chat entry with the specified command.</returns>
    public ChatEntry CreateCommand(CommandName name)
    {
        // Type strings are literals here and must match the ChatEntryType names that
        // ChatEntryTypeHelper.Parse accepts. The name comes from the enum member's text.
        return new ChatEntry
        {
            Type = "Command",
            Name = name.ToString(),
            Data = null
        };
    }

    /// <summary>
    /// Creates a command entry with data.
    /// </summary>
    /// <typeparam name="TData">The type of the data.</typeparam>
    /// <param name="name">The command name.</param>
    /// <param name="data">The command data.</param>
    /// <returns>A chat entry with the specified command and data.</returns>
    public ChatEntry CreateCommand<TData>(CommandName name, TData data)
    {
        // Data is stored as object, so the payload's runtime type decides how it is serialized.
        return new ChatEntry
        {
            Type = "Command",
            Name = name.ToString(),
            Data = data
        };
    }

    /// <summary>
    /// Creates a form entry.
    /// </summary>
    /// <typeparam name="TData">The type of the form data.</typeparam>
    /// <param name="name">The form name.</param>
    /// <param name="data">The form data.</param>
    /// <param name="result">The form result (defaults to Pending).</param>
    /// <returns>A chat entry with the specified form.</returns>
    public ChatEntry CreateForm<TData>(FormName name, TData data, FormResult result = FormResult.Pending)
    {
        // Returns a ChatForm typed as ChatEntry. Callers that need Result must cast it or wrap it
        // with the ChatForm(ChatEntry) constructor.
        return new ChatForm
        {
            Type = "Form",
            Name = name.ToString(),
            Data = data,
            Result = result
        };
    }

    /// <summary>
    /// Creates a form entry with default data.
    /// </summary>
    /// <param name="name">The form name.</param>
    /// <returns>A chat entry with the specified form and default data.</returns>
    public ChatEntry CreateForm(FormName name)
    {
        // The default payload depends on the form name and comes from FormDataHelper.
        var data = FormDataHelper.CreateDefaultData(name);
        // A form with default data always starts as Pending.
        return new ChatForm
        {
            Type = "Form",
            Name = name.ToString(),
            Data = data,
            Result = FormResult.Pending
        };
    }

    /// <summary>
    /// Creates a message entry.
    /// </summary>
    /// <typeparam name="TData">The type of the data.</typeparam>
    /// <param name="name">The message name.</param>
    /// <param name="data">The message data.</param>
    /// <returns>A chat entry with the specified message.</returns>
    public ChatEntry CreateMessage<TData>(MessageName name, TData data)
    {
        // This is the shared path for general and error messages, which differ only in name.
        return new ChatEntry
        {
            Type = "Message",
            Name = name.ToString(),
            Data = data
        };
    }

    /// <summary>
    /// Creates a general text message entry.
    /// </summary>
    /// <param name="text">The message text.</param>
    /// <returns>A chat entry with a general message.</returns>
    public ChatEntry CreateGeneralMessage(string text)
    {
        // General and error messages use the same payload type and differ only in MessageName.
        return CreateMessage(MessageName.General, new GeneralMessageData { Text = text });
    }

    /// <summary>
    /// Creates an error message entry.
    /// </summary>
    /// <param name="text">The error message text.</param>
    /// <returns>A chat entry with an error message.</returns>
    public ChatEntry CreateErrorMessage(string text)
    {
        // ChatCommandHandler uses this to turn command failures into messages shown in the chat.
        return CreateMessage(MessageName.Error, new GeneralMessageData { Text = text });
    }

    /// <summary>
    /// Creates an event entry.
    /// </summary>
    /// <typeparam name="TData">The type of the event data.</typeparam>
    /// <param name="name">The event name.</param>
    /// <param name="data">The event data.</param>
    /// <returns>A chat entry with the specified event.</returns>
    public ChatEntry CreateEvent<TData>(EventName name, TData data)
    {
        // The payload is usually an EventData subclass, but any type is accepted.
        return new ChatEntry
        {
            Type = "Event",
            Name = name.ToString(),
            Data = data
        };
    }

    /// <summary>
    /// Creates a widget entry.
    /// </summary>
    /// <typeparam name="TData">The type of the widget data.</typeparam>
    /// <param name="name">The widget name.</param>
    /// <param name="data">The widget data.</param>
    /// <returns>A chat entry with the specified widget.</returns>
    public ChatEntry CreateWidget<TData>(WidgetName name, TData data)
    {
        // Widget entries have no result, so a plain ChatEntry is used.
        return new ChatEntry
        {
            Type = "Widget",
            Name = name.ToString(),
            Data = data
        };
    }
}
