/*
 * Contract for building chat entries by kind; CreateForm with data and result declares no default
 * here, so callers through this interface must pass a FormResult.
 */
using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Models;

public interface IChatEntryFactory {
    ChatEntry CreateCommand(CommandName name);
    ChatEntry CreateCommand<TData>(CommandName name, TData data);
    ChatEntry CreateForm<TData>(FormName name, TData data, FormResult result);
    ChatEntry CreateForm(FormName name);
    ChatEntry CreateMessage<TData>(MessageName name, TData data);
    ChatEntry CreateEvent<TData>(EventName name, TData data);
    ChatEntry CreateGeneralMessage(string text);
    ChatEntry CreateErrorMessage(string text);
    ChatEntry CreateWidget<TData>(WidgetName name, TData data);
}
