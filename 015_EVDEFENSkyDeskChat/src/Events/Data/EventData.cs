namespace EVDEFEN.SkyDesk.Chat.Events.Data;

/// <summary>
/// Base class for all event data payloads.
/// </summary>
public abstract class EventData
{
    /// <summary>
    /// Null by default, meaning the event carries no display text. Subclasses override this to
    /// supply one.
    /// </summary>
    public virtual string? Message => null;
}
