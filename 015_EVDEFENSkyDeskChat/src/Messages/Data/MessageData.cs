namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Base class for all message data types.
/// </summary>
public abstract class MessageData;
