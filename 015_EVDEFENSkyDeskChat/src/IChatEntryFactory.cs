using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Models;

namespace EVDEFEN.SkyDesk.Chat;

/// <summary>
/// Factory for constructing <see cref="ChatEntry" /> instances (commands, forms, messages).
/// </summary>
public interface IChatEntryFactory
{
    /// <summary>
    /// Creates a command chat entry.
    /// </summary>
    /// <param name="name">Command name.</param>
    /// <returns>Chat entry of type Command.</returns>
    ChatEntry CreateCommand(CommandName name);

    /// <summary>
    /// Creates a command chat entry with data payload.
    /// </summary>
    /// <typeparam name="TData">Data payload type.</typeparam>
    /// <param name="name">Command name.</param>
    /// <param name="data">Command data payload.</param>
    /// <returns>Chat entry of type Command.</returns>
    ChatEntry CreateCommand<TData>(CommandName name, TData data);

    /// <summary>
    /// Creates a form chat entry with data payload.
    /// </summary>
    /// <typeparam name="TData">Data payload type.</typeparam>
    /// <param name="name">Form name.</param>
    /// <param name="data">Form data payload.</param>
    /// <param name="result">Form processing result.</param>
    /// <returns>Chat entry of type Form.</returns>
    ChatEntry CreateForm<TData>(FormName name, TData data, FormResult result);

    /// <summary>
    /// Creates a form chat entry with default data.
    /// </summary>
    /// <param name="name">Form name.</param>
    /// <returns>Chat entry of type Form.</returns>
    ChatEntry CreateForm(FormName name);

    /// <summary>
    /// Creates a message chat entry with data payload.
    /// </summary>
    /// <typeparam name="TData">Data payload type.</typeparam>
    /// <param name="name">Message name.</param>
    /// <param name="data">Message data payload.</param>
    /// <returns>Chat entry of type Message.</returns>
    ChatEntry CreateMessage<TData>(MessageName name, TData data);

    /// <summary>
    /// Creates an event chat entry with data payload.
    /// </summary>
    /// <typeparam name="TData">Data payload type.</typeparam>
    /// <param name="name">Event name.</param>
    /// <param name="data">Event data payload.</param>
    /// <returns>Chat entry of type Event.</returns>
    ChatEntry CreateEvent<TData>(EventName name, TData data);

    /// <summary>
    /// Creates a General message entry with text.
    /// </summary>
    /// <param name="text">Message text.</param>
    /// <returns>General message chat entry.</returns>
    ChatEntry CreateGeneralMessage(string text);

    /// <summary>
    /// Creates an Error message entry with text.
    /// </summary>
    /// <param name="text">Error text.</param>
    /// <returns>Error message chat entry.</returns>
    ChatEntry CreateErrorMessage(string text);
}
